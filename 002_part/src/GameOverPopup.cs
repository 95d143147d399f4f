/*
 * Shows a 384x288-pixel game-over card with a score line; Prep builds it left of the screen and
 * Update then eases it toward a point 284 pixels from the left edge.
 */
using UnityEngine;

public class GameOverPopup : MonoBehaviour {
	
	private bool prepped;
	
	void Update() {
		// Moving by 10 times deltaTime of the remaining gap each frame gives a quick slide that
		// slows near the end.
		if (prepped) transform.position = MathS.Vector3Lerp(transform.position, new Vector3(284f / Screen.width, 0.75f, 10f), 10f * Time.deltaTime);
	}
	
	public void Prep(Texture t, string sc) {
		GUITexture background = gameObject.AddComponent<GUITexture>();
		background.texture = t;
		background.transform.localScale = new Vector3(384f / Screen.width, 288f / Screen.height, 0f);
		background.transform.localPosition = new Vector3(-0.5f, 0.75f, 0f);
		prepped = true;
		
		GameObject scoreObject = new GameObject("score");
		GUIText score = scoreObject.AddComponent<GUIText>();
		score.text = sc;
		score.font = Global.G().zekton30;
		score.transform.parent = transform;
		score.alignment = TextAlignment.Left;
		score.anchor = TextAnchor.MiddleLeft;
		score.transform.localPosition = new Vector3(0.195f, -0.34f, 100f);
	}
	
	public void FixDimensions(float d) {
	}
}
