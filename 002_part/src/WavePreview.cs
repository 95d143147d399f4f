/*
 * Component whose per-frame Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class WavePreview : MonoBehaviour {
	public virtual void Update  () {

	}
}
