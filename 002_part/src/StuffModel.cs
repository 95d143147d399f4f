/*
 * Holds one level's tunable data for a Stuff, such as prices, RAM footprint, timings, range scale,
 * combat values and replacement meshes, and Stuff looks these up by level.
 */
using UnityEngine;
[System.Serializable]
public class StuffModel : MonoBehaviour {
public int level;
public string versNumber = "v 1.0";
public string codeName;
public float cost = 10;
public float sell = 4;
public float ramFP = 2.5f;
public float buildTime = 5;
public float sellTime = 3;
public Vector3 rangeScale = new Vector3(1,1,1);
public float cooldown = 1;
public float basicDamage = 1;
public float pierceDamage;
public DamageType specialEffect;
public float specialEffectChance;
public float specialEffectStrength;
public float specialEffectDuration;
public int extraInt;
public float extraFloat;
//VARIABLE MODELS
public Mesh[] newModelComponents;

}
