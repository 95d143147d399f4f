/*
 * Serializable enum of four interface effects, from SWEEP at zero to MOVE at three.
 */
using System;

[Serializable()]
public enum InterfaceEffect
{
	SWEEP,
	ACCEPT,
	ERROR,
	MOVE
}
