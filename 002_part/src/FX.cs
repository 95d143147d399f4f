/*
 * Serializable enum of ten effect names, valued zero through nine in declared order.
 */
using System;

[Serializable()]
public enum FX
{
	PING,
	COMP,
	CAP,
	MULT,
	SCAN,
	HONEY,
	SUDO,
	BEAM,
	CODE,
	ALARM
}
