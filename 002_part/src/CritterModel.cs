using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The numbers of one kind of virus, shared by every critter spawned with it (Wave.critterModels,
/// Critter.myCritterModels).
/// </summary>
[Serializable]
public class CritterModel : UnityEngine.Object
{
	/// <summary>Hit points; for Refurb viruses, the number of hits it takes.</summary>
	public float hp = 10;
	/// <summary>World units a second.</summary>
	public float speed = 1;
	/// <summary>Cache paid when killed.</summary>
	public float reward = 1;
	/// <summary>Score paid when killed, times the wave's score modifier; WaveManager sums these for the maximum score.</summary>
	public float pointReward = 1;
	/// <summary>Damage deflected from every hit (Armor viruses).</summary>
	public float armor;
	/// <summary>Hit points restored a second (Regen viruses), once undamaged for regenDelay seconds.</summary>
	public float regen;
	public float regenDelay = 3;
	/// <summary>Bosses cost two integrity at the core and are immune to Sudo Kill and Honey Pots.</summary>
	public bool boss;
}
