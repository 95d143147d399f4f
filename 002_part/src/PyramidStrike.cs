/*
 * Drives one pyramid projectile. Launch moves it over about one unpaused second toward its target,
 * following the target's last valid position. It then spawns an explosion, damages each valid
 * critter gathered through AddCritter, and destroys itself half a second later. SetBlast sets the
 * blast radius and damage, and SetSize scales the particles. Update switches the particle
 * material's render queue by distance to the camera.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PyramidStrike : MonoBehaviour
{
	public GameObject pyramidExplosion;
	private ParticleEmitter pe;
	private ParticleAnimator pa;
	private ParticleRenderer pr;

	private Critter target;
	private bool launched;

	private ArrayList critters;
	private float damage;

	private Vector3 checkPoint;

	public PyramidStrike()
	{
		critters = new ArrayList ();
	}

	public virtual void Awake()
	{
		pe = (ParticleEmitter)GetComponent (typeof(ParticleEmitter));
		pa = (ParticleAnimator)GetComponent (typeof(ParticleAnimator));
		pr = (ParticleRenderer)GetComponent (typeof(ParticleRenderer));

		// Computed once in Awake, so it stays at the spawn point while the object moves.
		checkPoint = transform.TransformPoint (new Vector3 (0.0f, 0.5f, 0.0f));
	}

	public virtual void SetBlast( float f, float dam )
	{
		((SphereCollider)collider).radius = f;
		damage = dam;
	}

	public virtual void SetSize( float f )
	{
		pe.minSize = 0.05f * f;
		pe.maxSize = 0.1f * f;
	}

	public virtual void Update()
	{
		// When the fixed check point is nearer the camera than the object, queue 3002 draws it
		// after the default 3000.
		if( Vector3.Distance( checkPoint, Camera.main.transform.position ) < Vector3.Distance( transform.position,Camera.main.transform.position ))
		{
			pr.material.renderQueue = 3002;
		} else
		{
			pr.material.renderQueue = 3000;
		}
	}

	public virtual IEnumerator Launch( Critter c )
	{
		// A second call does nothing once launched.
		if (launched)
			yield break;
		
		if( ScriptDepot.stats )
			ScriptDepot.stats.ShotFired( ProgramType.Pyr );
		target = c;
		launched = true;
		Vector3 lastPosition = Vector3.zero;
		
		if (target)
			lastPosition = target.transform.position;

		float timer = 1.0f;
		float t = 0;
		bool switched = false;
		while( t < 1.0f )
		{
			if( !GameState.paused )
			{
				// t advances only while unpaused; at 60 fps it grows by about 0.0167 per frame and
				// reaches 1 after roughly 60 frames.
				t += Time.deltaTime / timer;
				
				if (!target)
				{
					if ( switched == false )
					{
						Debug.Log( "Target gone; defaulting to last known position: " + lastPosition );
						switched = true;
					}
				} else
				{
					if (target.ValidTarget())
						lastPosition = target.transform.position;
				}
				
				// Lerping from the current position with a growing t closes more of the remaining
				// gap each frame.
				transform.position = MathS.Vector3Lerp( transform.position, lastPosition, t );
				if( target ) transform.rotation = target.transform.rotation;
			}
			yield return null;
		}

		if( target )
		{
			Instantiate( pyramidExplosion, target.transform.position, target.transform.rotation );
		} else {
			Instantiate( pyramidExplosion, transform.position, transform.rotation );
		}

		Damage d = new Damage();
		d.SetBasicDamage( damage );
		d.source = ProgramType.Pyr;

		Damage d2 = new Damage();
		d2.SetBasicDamage( damage * 1.75f );
		d2.source = ProgramType.Pyr;

		// The loop runs backwards; critters with ignoreTraps take 1.75 times the damage, e.g. 40
		// becomes 70.
		for (int i = critters.Count - 1; i > -1; i--)
			if (((Critter)critters [i]).ValidTarget ()) {	
				int hp = 10;
				
				if (((Critter)critters [i]).ignoreTraps)
					hp = ((Critter)critters [i]).TakeDamage (d2);
				else
					hp = ((Critter)critters [i]).TakeDamage (d);
				
				// An hp below zero after the hit counts as a pyramid kill.
				if (hp < 0 && ScriptDepot.achMon)
					ScriptDepot.achMon.RegisterPyramidKill ();
			}

		yield return new WaitForSeconds( 0.5f );

		Destroy( gameObject );
	}

	public virtual void AddCritter( Critter c )
	{
		critters.Add( c );
	}

	public virtual void RemoveCritter( Critter c )
	{
		// Removes every copy, since AddCritter allows duplicates.
		while( critters.Contains( c ) )
			critters.Remove( c );
	}

	public virtual void Main () {}
}
