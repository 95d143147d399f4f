/*
 * Keeps an object slowly tumbling toward random rotations, tinted with color in Awake.
 */
using UnityEngine;

[System.Serializable]
public class Scenery : MonoBehaviour
{
	public float ease;
	private Quaternion targRot;
	public Color color;

	public Scenery()
	{
		ease = 0.0075f;
	}

	public virtual void Awake()
	{
		transform.rotation = Random.rotation;
		targRot = Random.rotation;
		renderer.material.color = color;
	}

	public virtual void Update()
	{
		transform.rotation = Quaternion.Slerp( transform.rotation, targRot, ease * Time.deltaTime );
		
		// Once within 3 degrees of the target, a new random target is picked, so the motion never
		// settles.
		if( Quaternion.Angle( transform.rotation, targRot ) < 3.0f )
			targRot = UnityEngine.Random.rotation;
	}

	public virtual void Main () {}
}
