/*
 * Serializable enum with lowercase members status, resource, info and menus, valued zero through
 * three.
 */
using System;

[Serializable()]
public enum InterfaceLoc
{
	status,
	resource,
	info,
	menus
}
