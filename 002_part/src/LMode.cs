/*
 * Serializable enum of four LMode values, from MAP at zero to REF at three.
 */
using System;

[Serializable()]
public enum LMode
{
	MAP,
	NODE,
	OPTIONS,
	REF
}
