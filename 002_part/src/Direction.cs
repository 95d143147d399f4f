/*
 * Serializable enum of four directions, but in a different order from Dir, so casting between the
 * two enums does not match members by name.
 */
using System;

[Serializable()]
public enum Direction
{
	Left,
	Right,
	UP,
	DOWN
}
