/*
 * Serializable enum of four info states, from WAITING at zero to FADEOUT at three.
 */
using System;

[Serializable()]
public enum InfoStatus
{
	WAITING,
	FADEIN,
	HOLD,
	FADEOUT
}
