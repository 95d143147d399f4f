/*
 * Empty MonoBehaviour; its Update runs every frame and does nothing.
 */
using UnityEngine;

[System.Serializable]
public class MouseScanner : MonoBehaviour {
	

	public virtual void Update () {
	}
	public virtual void Main () {}
}
