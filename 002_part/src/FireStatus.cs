/*
 * Serializable enum of four firing states, valued zero through three in declared order.
 */
using System;

[Serializable()]
public enum FireStatus
{
	CHARGING,
	CHARGED,
	FIRING,
	RELOADING
}
