using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The level's main camera. Registers itself in ScriptDepot and keeps the glow effect switched by
/// the Performance options ("NoGlow").
/// </summary>
[Serializable]
public class MainCamera : MonoBehaviour
{
	public bool glow = true;

	/// <summary>
	/// Applies the stored preference: "NoGlow" 1 turns the glow off, anything else (a missing key
	/// reads 0) leaves it on.
	/// </summary>
	public virtual void Awake()
	{
		ScriptDepot.mCamera = this;
		SetGlow(PlayerPrefs.GetInt("NoGlow") != 1);
	}

	public virtual void SetGlow(bool on)
	{
		glow = on;
	}

	public virtual void Main()
	{
	}
}
