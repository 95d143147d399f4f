/*
 * Serializable enum of nine info message codes, valued zero through eight in declared order.
 */
using System;

[Serializable()]
public enum InfoMessage
{
	NSCASH,
	NSRAM,
	NSSPACE,
	NUMLIMIT,
	BLOCKPATH,
	OCCUPIED,
	LIFELOW,
	RAMLOW,
	RAMOVER
}
