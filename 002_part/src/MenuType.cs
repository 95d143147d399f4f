/*
 * Serializable enum of three menu types, Mouse, Vert and Click, valued zero through two.
 */
using System;

[Serializable()]
public enum MenuType
{
	Mouse,
	Vert,
	Click
}
