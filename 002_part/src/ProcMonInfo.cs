/*
 * Builds a status overlay that slides down from just above the top edge of the screen and shows
 * six population bars and six wave-preview icons. Prep stores the Stuff, works out the hidden and
 * shown positions from a 256x64 pixel panel, then MainStatus creates the panel and its child
 * textures and starts the polling coroutine. While the overlay is on and the Stuff is OPERATING,
 * that coroutine turns wave census counts into bar widths and preview counts into textures, and
 * Update eases each bar toward its width. On and Off slide the panel in and out, and Off destroys
 * it if nothing turns it back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ProcMonInfo : MonoBehaviour {
	public Texture statusPanel = null;
	public Texture bossFlag = null;
	public Texture popSplat = null;
	public Texture[] previewSplats = null;
	
	ArrayList guiTextures = new ArrayList();
	
	/// <summary>
	/// Bar width per counted unit in viewport terms: a count of 40 gives 0.3, and counts of 54 or
	/// more reach the 0.4 cap.
	/// </summary>
	float perCrit = 0.0075f;
	
	float[] popTargets = null;
	
	Stuff stuff = null;
	
	public GUITexture[] populations = null;
	public GUITexture[] previews = null;
	
	Vector3 storage;
	Vector3 display;
	
	bool on = false;
	
	
	// OVERLAY //
	
	public virtual void Prep(Stuff s) {
		stuff = s;
		
		populations = new GUITexture[6];
		previews = new GUITexture[6];
		popTargets = new float[6];
		

		Vector2 dim = Dim(256,64);
		// Positions are viewport fractions of the panel's centre, so adding half the panel height
		// puts the whole panel just above the top edge, and subtracting it puts the panel's top
		// edge at the top of the screen.
		storage = new Vector3(0.5f, 1.001f + dim.y/2, 0);
		display = new Vector3(0.5f, 1.001f - dim.y/2, 0);
		
		transform.position = storage;
		
		MainStatus();
	}
	
	public virtual void MainStatus() {
		Vector2 dim = Dim(256,64);
		GUITexture comp = gameObject.AddComponent<GUITexture>();
		comp.texture = statusPanel;
		comp.transform.localScale = new Vector3(dim.x,dim.y,0);
		
		populations = new GUITexture[6];
		Vector3 popStart = new Vector3(-0.31f, 0.2f, 1);
		Vector3 previewStart = new Vector3(0.255f, 0.2f, 1);
		Vector3 spacer = new Vector3(0.0f,-0.1f,0.0f);
		for (int i = 0; i < 6; i ++) {
			GameObject popO = new GameObject("ProcMonitor Population");
			GUITexture popC = popO.AddComponent<GUITexture>();
			
			popC.texture = popSplat;
			Color popColor = Monitor.vecColors[i];
			popColor.a = 0.5f;
			popC.color = popColor;
			popC.transform.parent = transform;
			// Bars start with zero width; Update grows them toward popTargets.
			popC.transform.localScale = new Vector3(0.00f,0.05f,0.00f);
			popC.transform.localPosition = popStart + (i*spacer);
			
			populations[i] = popC;
			
			GameObject pO = new GameObject("Wave Preview");
			GUITexture pC = pO.AddComponent<GUITexture>();
			
			pC.texture = previewSplats[0];
			Color previewColor = Monitor.vecColors[i];
			previewColor.a = 0.5f;
			pC.color = previewColor;
			pC.transform.parent = transform;
			pC.transform.localScale = new Vector3(0.19f,0.05f,0.00f);
			pC.transform.localPosition = previewStart + (i*spacer);
			
			previews[i] = pC;
		}
		StartCoroutine(UpdatePopulations());
	}
	
	public virtual IEnumerator UpdatePopulations() {
		while (true) {
			if (on && stuff.GetStatus() == StuffStatus.OPERATING) {
				int[] census = ScriptDepot.waveManager.GetCensus();
				for (int i = 0; i < 6; i ++) {
					int sc = census[i];
					float rat = Mathf.Clamp(sc * perCrit, 0f, 0.4f);
					Debug.Log(rat);
					popTargets[i] = rat;
				}
				
				int[] previewCounts = new int[6];
				int[] preview1 = ScriptDepot.waveManager.GetPreview(1);
				int[] preview2 = ScriptDepot.waveManager.GetPreview(2);
				int[] preview3 = ScriptDepot.waveManager.GetPreview(3);
				
				for (int i = 0; i < 6; i ++) {
					// Preview waves are weighted by how far ahead they are: the next wave adds 4
					// per unit, the second adds 2 only above level 0, and the third adds 1 only
					// above level 1. For example, counts 1, 1, 0 at level 1 give 4 + 2 = 6, which
					// selects previewSplats[6].
					if (stuff.currentModel.level > 1)
						previewCounts[i] += 1 * preview3[i];
					if (stuff.currentModel.level > 0)
						previewCounts[i] += 2 * preview2[i];
					previewCounts[i] += 4 * preview1[i];
				}
				
				for (int i = 0; i < 6; i ++) {
					previews[i].texture = previewSplats[previewCounts[i]];
				}
			}
			
			// Polls about sixteen times a second, while Update smooths the bars every frame.
			yield return new WaitForSeconds(0.063f);
		}
	}
	
	public virtual void Update() {
		for (int i = 0; i < 6; i ++) {
			float val = MathS.Lerp(populations[i].transform.localScale.x, popTargets[i], 5f * Time.deltaTime);
			Vector3 scale = populations[i].transform.localScale;
			scale.x = val;
			populations[i].transform.localScale = scale;
			// Shifts the centre by half the width so the bar's left edge stays at -0.31; a width
			// of 0.2 gives a centre x of -0.21.
			float x = -0.31f + populations[i].transform.localScale.x/2;
			Vector3 pos = populations[i].transform.localPosition;
			pos.x = x;
			populations[i].transform.localPosition = pos;
		}
	}
	
	public virtual Vector2 Dim(float x, float y) {
		return new Vector2(x/Screen.width, y/Screen.height);
	}
	
	public virtual bool IsOn() {
		return on;
	}
	
	public virtual IEnumerator On() {
		on = true;
		
		Vector3 start = transform.position;
		Vector3 end = display;
		
		var t = 0f;
		// Scales the 0.35 s slide by the distance left, so starting halfway takes about 0.175 s.
		// The loop stops early if Off clears `on`, so Off can take over from the current position.
		float timer = 0.35f * ((transform.position.y - display.y) / (storage.y-display.y));
		
		while(t < 1.0f && on) {
			t += Time.deltaTime * (1/timer);
			transform.position =  MathS.Vector3Lerp(start, end, t);
			yield return null;
		}
	}
	
	public virtual IEnumerator Off() {
		on = false;
		
		Vector3 start = transform.position;
		Vector3 end = storage;
		
		var t = 0f;
		float timer = 0.35f * ((storage.y - transform.position.y) / (storage.y - display.y));
		
		while(t < 1.0f && !on) {
			t += Time.deltaTime * (1/timer);
			transform.position =  MathS.Vector3Lerp(start, end, t);
			yield return null;
		}
		// If On ran during the slide the overlay is kept; otherwise it is destroyed.
		if (!on)
			Destroy(gameObject);
	} 
	
	public virtual void Main() {
	
	}
	
}
