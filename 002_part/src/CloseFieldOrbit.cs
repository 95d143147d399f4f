/*
 * Slowly rotates the object toward a random target orientation, and picks a new random target once
 * it gets within three degrees of the current one.
 */
using UnityEngine;

[System.Serializable]
public class CloseFieldOrbit : MonoBehaviour{
public float ease = 0.0075f;
private Quaternion targRot;
public virtual void Awake () {
	transform.rotation = Random.rotation;
	targRot = Random.rotation;
}
public virtual void Update () {
	transform.rotation= Quaternion.Slerp(transform.rotation, targRot, ease*Time.deltaTime);
	if (Quaternion.Angle (transform.rotation, targRot) < 3) {
		targRot = Random.rotation;
	}
}
public virtual void Main(){}}
