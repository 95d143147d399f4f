/*
 * Serializable enum of six critter kinds, valued zero through five in declared order.
 */
using System;

[Serializable()]
public enum CritterType
{
	Normal,
	Fast,
	Armor,
	Regen,
	Stealth,
	Refurb
}
