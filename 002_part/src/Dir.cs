/*
 * Serializable enum of four directions and a trailing NULL member, valued zero through four.
 */
using System;

[Serializable()]
public enum Dir
{
	UP,
	LEFT,
	DOWN,
	RIGHT,
	NULL
}
