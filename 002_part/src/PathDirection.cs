/*
 * Serializable two-value enum in which Forward is zero and Backward is one.
 */
using System;

[Serializable()]
public enum PathDirection
{
	Forward,
	Backward
}
