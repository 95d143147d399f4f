/*
 * MonoBehaviour with empty Start and Main, holding no state or behavior.
 */
#pragma warning disable
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class OrphanedNode : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Main()
	{

	}

}
