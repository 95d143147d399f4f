/*
 * Serializable enum where HIGH is zero and LOW is two, so numeric order runs opposite to the
 * names.
 */
using System;

[Serializable()]
public enum FXPriority
{
	HIGH,
	MED,
	LOW
}
