/*
 * Serializable enum of five damage kinds, valued zero through four in declared order.
 */
using System;

[Serializable()]
public enum DamageType
{
	NORMAL,
	STUN,
	SLOW,
	POISON,
	BOUNTY
}
