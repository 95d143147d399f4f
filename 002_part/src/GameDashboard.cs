/*
 * Builds a heads-up panel in the top-left corner from a GUITexture and seven GUIText labels, and
 * other scripts call the Push methods to rewrite single labels. Awake creates the panel and labels
 * and registers the component with ScriptDepot. Start then reads the life and wave totals that
 * PushLives and PushWave print after the slash. In demo mode no labels are made, so the Push calls
 * find null labels and do nothing.
 */
using UnityEngine;
using System.Collections;

public class GameDashboard : MonoBehaviour {
	
	public Texture dashText;
	private GUITexture dashboard;
	private GUIText levelText;
	private GUIText waveText;
	private GUIText scoreText;
	private GUIText livesText;
	private GUIText ramFreeText;
	private GUIText cacheText;
	private GUIText timeText;
	public Font koratakiB;
	public Font koratakiL;
	public Font zekton;
	public Font larabie;
	public Font larabiesm;
	private Level level;
	private int numWavesTotal;
	private int maxLives;
	private HotKey[] hks;
	private bool ramPulse;
	
	void Start() {
		if (GameObject.FindWithTag("Level").GetComponent<Level>().demoMode) return;
		// Reading these totals in Start rather than in Awake means every Awake in the scene has
		// already run.
		maxLives = ScriptDepot.gameState.GetMaxLives();
		numWavesTotal = ScriptDepot.waveManager.numPackets;
	}
	
	void Awake() {
		// With Global.mouse set, the component removes itself before registering, so
		// ScriptDepot.dashboard stays unset.
		if (Global.mouse) {
			Destroy(this);
			return;
		}
		ScriptDepot.dashboard = this;
		if (GameObject.FindWithTag("Level").GetComponent<Level>().demoMode) {
			enabled = false;
			return;
		}
		
		transform.position = Vector3.zero;
		level = GameObject.FindWithTag("Level").GetComponent<Level>();
		float width = 256f;
		float height = width;
		
		GameObject core = new GameObject("Dashboard Core");
		dashboard = core.AddComponent<GUITexture>();
		dashboard.enabled = false;
		dashboard.transform.parent = transform;
		dashboard.texture = dashText;
		// Sizes are viewport fractions: the panel is 256 pixels square and its centre is 128
		// pixels in from the left and top edges, so on 1024x768 the scale is (0.25, 0.333) and the
		// position is (0.125, 0.833).
		dashboard.transform.localScale = new Vector3(width / Screen.width, height / Screen.height, 0f);
		dashboard.transform.localPosition = new Vector3(width / 2f / Screen.width, 1f - height / 2f / Screen.height, 0f);
		
		levelText = MakeText("Level Name", koratakiB, level.levelName, TextAlignment.Center, TextAnchor.UpperCenter, new Vector3(0f, 0.46f, 0.5f), new Color(0.25f, 0.45f, 0.9f));
		waveText = MakeText("Wave Progress", koratakiL, "Wave 7 of 15", TextAlignment.Center, TextAnchor.UpperCenter, new Vector3(0f, 0.375f, 0.5f), new Color(0.5f, 0.6f, 0.9f));
		cacheText = MakeText("Cache Text", larabiesm, "1510.25", TextAlignment.Right, TextAnchor.MiddleRight, new Vector3(0.435f, 0.245f, 0.5f), new Color(0.9f, 0.8f, 0f));
		livesText = MakeText("Lives Text", larabiesm, "18 / 20", TextAlignment.Right, TextAnchor.MiddleRight, new Vector3(0.435f, 0.12f, 0.5f), new Color(0.9f, 0.1f, 0.05f));
		ramFreeText = MakeText("RAM Text", larabiesm, "24.768µ", TextAlignment.Right, TextAnchor.MiddleRight, new Vector3(0.435f, -0.005f, 0.5f), new Color(0.6f, 0.6f, 0.6f));
		scoreText = MakeText("Score Text", larabiesm, "102.78%", TextAlignment.Right, TextAnchor.MiddleRight, new Vector3(0.435f, -0.13f, 0.5f), new Color(0.05f, 0.6f, 0.1f));
		timeText = MakeText("Time Text", larabie, "0.0s", TextAlignment.Right, TextAnchor.MiddleRight, new Vector3(0.435f, -0.29f, 0.5f), new Color(0.25f, 0.5f, 1f));
		
		dashboard.enabled = true;
	}
	
	/// <summary>
	/// Labels are children of the panel, so each local position is an offset from its centre in
	/// units of the panel's size; the text passed in shows only until a Push call replaces it.
	/// </summary>
	GUIText MakeText(string objectName, Font font, string content, TextAlignment alignment, TextAnchor anchor, Vector3 localPos, Color color) {
		GameObject go = new GameObject(objectName);
		GUIText label = go.AddComponent<GUIText>();
		label.font = font;
		label.text = content;
		label.alignment = alignment;
		label.anchor = anchor;
		label.transform.parent = dashboard.transform;
		label.transform.localPosition = localPos;
		label.material.color = color;
		return label;
	}
	
	public void PushCache(float c) {
		if (cacheText) {
			// Fewer decimals as the value grows: 12345.6 shows as 12,346, 2000.44 as 2,000.4 and
			// 42.5 as 42.50, with separators from the current culture.
			if (c > 10000) cacheText.text = c.ToString("N0");
			else if (c > 1000) cacheText.text = c.ToString("N1");
			else cacheText.text = c.ToString("N2");
		}
	}
	
	public void PushScore(float s) {
		if (scoreText) scoreText.text = s.ToString("P2");
	}
	
	public void PushLives(int l) {
		if (livesText) livesText.text = l + " / " + maxLives;
	}
	
	public void PushTime(float t) {
		if (timeText) timeText.text = t.ToString("N1");
	}
	
	public void PushRam(int free, int max) {
		if (livesText) ramFreeText.text = free + "/" + max;
	}
	
	/// <summary>
	/// Runs as a coroutine until a later call sets ramPulse false; the green channel follows a
	/// one-second sine between 0.15 and 0.85, so the label swings between red-orange and
	/// yellow-orange.
	/// </summary>
	public IEnumerator PulseRam(bool on) {
		ramPulse = on;
		while (ramPulse) {
			float flux = Mathf.Sin(Time.time * Mathf.PI * 2f);
			ramFreeText.material.color = new Color(1f, 0.5f - 0.35f * flux, 0f);
			yield return null;
		}
	}
	
	public void PushWave(int w) {
		if (waveText) waveText.text = "Wave " + w + " of " + numWavesTotal;
	}
	
	void FixedUpdate() {
	}
	
	public void FinalWave() {
	}
	
	public void AdjustDimension() {
	}
	
	/// <summary>
	/// Turns a length given as a fraction of screen height into the same pixel length as a fraction
	/// of width: on 1024x768, 0.1 becomes 0.075.
	/// </summary>
	public float FixDimensions(float d) {
		return d * (float)Screen.height / (float)Screen.width;
	}
	
	public void PrepHotKeys(HotKey[] h) {
		if (GameObject.FindWithTag("Level").GetComponent<Level>().demoMode) return;
		float tabHeight = 72f;
		float tabWidth = 64f;
		float step = tabWidth / Screen.width;
		hks = h;
		
		// keys 1..9 first, key 0 goes in the tenth slot
		for (int i = 1; i <= 10; i++) {
			HotKey key = h[i % 10];
			key.transform.parent = transform;
			// Tabs are 64-pixel steps; tab i is centred half a step past the panel's right edge
			// plus i-1 steps, so on a 1024-wide screen tab 1 is at 0.28125 and tab 10 at 0.84375,
			// and every centre is 41 pixels below the top.
			key.Prep(new Vector3(dashboard.transform.localScale.x - step / 2f + step * i, 1f - (tabHeight / 2f + 5f) / Screen.height, -1.5f));
		}
	}
}
