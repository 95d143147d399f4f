/*
 * Plain enumerations of modes, stages, statuses and categories; they hold no behaviour, and each
 * member has an explicit integer value.
 */
using System;
using UnityEngine;

[System.SerializableAttribute]
public enum PlayerInputMode
{
	/// <summary>
	/// Unity saves enum fields by their integer, so renumbering or reordering members changes what
	/// already saved scenes and prefabs mean.
	/// </summary>
	ENTRY = 0,
	SWOOPIN = 1,
	SWOOPOUT = 2,
}

[System.SerializableAttribute]
public enum ProgramDisplay
{
	Totals = 0,
	Shot = 1,
	Instance = 2,
}

[System.SerializableAttribute]
public enum ProgramType
{
	Ping = 0,
	Mult = 1,
	Comp = 2,
	Pyr = 3,
	Sudo = 4,
	Honey = 5,
	Scan = 6,
	Code = 7,
	Cap = 8,
	Wal = 9,
	Ram = 10,
	Pro = 11,
}

[System.SerializableAttribute]
public enum RotateAxis
{
	X = 0,
	Y = 1,
	Z = 2,
}

[System.SerializableAttribute]
public enum Snippet
{
	SLOW = 0,
	POISON = 1,
	BOUNTY = 2,
}

[System.SerializableAttribute]
public enum SnippetState
{
	SPAWNING = 0,
	PRIMED = 1,
	DEAD = 2,
}

[System.SerializableAttribute]
public enum StuffStatus
{
	BUILDING = 0,
	SELLING = 1,
	UPGRADING = 2,
	OPERATING = 3,
	BUSY = 4,
}

[System.SerializableAttribute]
public enum StuffType
{
	TURRET = 0,
	TRAP = 1,
	STRUCTURE = 2,
}

[System.SerializableAttribute]
public enum SudoStage
{
	CHARGING = 0,
	CHARGED = 1,
	BEAM = 2,
}

[System.SerializableAttribute]
public enum TxMode
{
	/// <summary>
	/// NILL is 2, not 0, so an unassigned TxMode field defaults to IN.
	/// </summary>
	IN = 0,
	OUT = 1,
	NILL = 2,
}

[System.SerializableAttribute]
public enum TxType
{
	BUILD = 0,
	UPGRADE = 1,
	SELL = 2,
}

[System.SerializableAttribute]
public enum VMStatus
{
	/// <summary>
	/// An unassigned VMStatus field defaults to WAITING, the zero value.
	/// </summary>
	WAITING = 0,
	OPENING = 1,
	ON = 2,
	CLOSING = 3,
}
