/*
 * Component whose SlideOut and SlideIn methods have empty bodies.
 */
using UnityEngine;

[System.Serializable]
public class ProcDash : MonoBehaviour {
	
	public virtual void SlideOut () {
	}

	public virtual void SlideIn() {
	}
	
	public virtual void Main () {}
}
