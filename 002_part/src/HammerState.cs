/*
 * Serializable enum of three hammer states, from PRIMED at zero to FALLING at two.
 */
using System;

[Serializable()]
public enum HammerState
{
	PRIMED,
	CHARGING,
	FALLING
}
