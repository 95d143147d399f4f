using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The shock ring of a Compressor strike: a flat ring of particles thrown outward from this
/// object, wider and faster the fuller the charge.
/// </summary>
[Serializable]
public class ParticleRing : MonoBehaviour
{
	public int count = 32;
	public float speed = 2;
	public float size = 0.1f;
	public Color color = new Color(0.4f, 0.6f, 0.8f, 0.5f);
	private ParticleEmitter emit;

	public virtual void Awake()
	{
		emit = (ParticleEmitter)GetComponent(typeof(ParticleEmitter));
	}

	/// <summary>
	/// Adds one ring to the emitter's particles; charge 0..1 scales its speed and size, so a half
	/// charge gives a ring half as fast.
	/// </summary>
	public virtual void SpawnRing(float charge)
	{
		if (!emit) return;
		ArrayList particleList = new ArrayList(emit.particles);
		for (int i = 0; i < count; i++)
		{
			float a = i * 2 * Mathf.PI / count;
			// A flat ring in this object's horizontal plane.
			Vector3 dir = transform.TransformPoint(new Vector3(Mathf.Cos(a), 0, Mathf.Sin(a))) - transform.position;
			Particle p = new Particle();
			p.position = transform.position;
			p.velocity = dir * speed * charge;
			p.startEnergy = 1;
			p.energy = 1;
			p.size = size * (0.5f + charge);
			p.color = color;
			particleList.Add(p);
		}
		emit.particles = (Particle[])particleList.ToArray(typeof(Particle));
	}

	public virtual void Main()
	{
	}
}
