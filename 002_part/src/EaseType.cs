/*
 * Serializable enum of easing modes None, In, Out and InOut, valued zero through three.
 */
using System;

[Serializable()]
public enum EaseType
{
	None,
	In,
	Out,
	InOut
}
