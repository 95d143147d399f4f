using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// One attack on a critter: a direct hit, with an optional stun, poison (damage over time) and
/// slow. Built by the programs and handed to Critter.TakeDamage.
/// </summary>
[Serializable]
public class Damage
{
	public ProgramType source;
	public float damage;
	/// <summary>Seconds the critter stands still.</summary>
	public float stunLength;
	/// <summary>x: total damage dealt over y seconds. Only applied when usePoison is set.</summary>
	public Vector2 overTime;
	/// <summary>x: fraction of speed taken away (0.25 = a quarter slower) for y seconds.</summary>
	public Vector2 slow;
	public bool usePoison;

	public virtual void SetBasicDamage(float d)
	{
		damage = d;
	}

	public virtual void SetStun(float length)
	{
		stunLength = length;
	}

	public virtual void SetDOTEffect(float total, float time)
	{
		overTime = new Vector2(total, time);
		usePoison = true;
	}

	public virtual void SetSlowEffect(float amount, float time)
	{
		slow = new Vector2(amount, time);
	}

	/// <summary>
	/// Marks the attack as fired: counts one shot for its program. Programs that count their own
	/// shots (Pyramid, Scan Bomb, Multiplexer) do not call it.
	/// </summary>
	public virtual void Trigger()
	{
		if (ScriptDepot.stats) ScriptDepot.stats.ShotFired(source);
	}
}
