/*
 * Serializable enum with explicit values that do not follow declaration order: MUSIC is zero,
 * LOBBY is ten and RANDOM is one hundred.
 */
using System;

[Serializable()]
public enum Music
{
	RANDOM = 100,
	MUSIC = 0,
	LOBBY = 10
}
