/*
 * Plays each one-shot from the position of the object tagged Selector.
 */
using UnityEngine;

[System.Serializable]
public class InterfaceChannel : AudioChannel{
	public override void PlayOne (AudioClip a){
		transform.position = GameObject.FindWithTag("Selector").transform.position;
		base.PlayOne (a);
	}
}
