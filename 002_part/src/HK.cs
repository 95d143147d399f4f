/*
 * Serializable enum in which each digit member equals its own digit, so it casts straight to a
 * number; NONE (100) and PENDING (200) lie outside that range.
 */
using System;

[Serializable()]
public enum HK
{
	ONE = (1),
	TWO = (2),
	THREE = (3),
	FOUR = (4),
	FIVE = (5),
	SIX = (6),
	SEVEN = (7),
	EIGHT = (8),
	NINE = (9),
	ZERO = (0),
	NONE = (100),
	PENDING = (200)
}
