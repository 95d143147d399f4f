/*
 * Flashes a hotkey glow: alpha follows t - 128t^4, peaking near 0.094 at 0.125 seconds and
 * returning to zero near 0.2; the object is destroyed after 0.3155 seconds.
 */
using UnityEngine;

public class HKGlow : MonoBehaviour {
	
	private GUITexture guiT;
	private float startTime;
	
	void Awake() {
		gameObject.AddComponent<GUITexture>();
		guiT = gameObject.GetComponent<GUITexture>();
		guiT.texture = Global.HKGlow;
		Color col = guiT.color;
		col.a = 0f;
		guiT.color = col;
		startTime = Time.time;
	}
	
	void Update() {
		float elapsed = Time.time - startTime;
		Color col = guiT.color;
		col.a = elapsed - 128 * Mathf.Pow(elapsed, 4f);
		guiT.color = col;
		if (elapsed > 0.3155f) Destroy(gameObject);
	}
}
