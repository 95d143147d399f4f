/*
 * Drives one hotkey tab: its texture idles at alpha 0.1 and brightens to 0.5 while a GameAction is
 * bound, with a tinted preview of the action on top. SetAction swaps bindings and starts fade
 * coroutines that yield to one another through the on flag. Act runs the bound action and adds an
 * HKGlow flash. Validity recolours the tab and the preview without touching their alpha. Init must
 * run first, since it creates the tab's GUITexture.
 */
using UnityEngine;
using System.Collections;

public class HotKey : MonoBehaviour {
	
	private Texture hkTab;
	private GUITexture guiT;
	private GUITexture previewT;
	private Texture nullText;
	private HK hk;
	private bool on;
	private GameAction myAction;
	private float slide = 12.5f;
	private Color valCol;
	private Color invalCol = new Color(0.3f, 0.1f, 0.1f);
	private float alphaTime = 0.125f;
	
	public void Init(HK h, GameAction da) {
		hk = h;
		gameObject.AddComponent<GUITexture>();
		guiT = gameObject.GetComponent<GUITexture>();
		hkTab = Global.hkTabs[(int)h];
		guiT.texture = hkTab;
		SetAlpha(guiT, 0.1f);
	}
	
	public void Prep(Vector3 loc) {
		float size = 64f;
		float ratio = 1.25f;
		transform.localPosition = loc;
		transform.localScale = new Vector3(size / Screen.width, size * ratio / Screen.height, 0f);
	}
	
	public void MakePreview(Texture t, Color tint) {
		GameObject go = new GameObject("Hotkey Preview");
		previewT = go.AddComponent<GUITexture>();
		previewT.transform.parent = transform;
		previewT.transform.localScale = new Vector3(0.75f, 0.5f, 0f);
		previewT.transform.localPosition = new Vector3(0f, 0.05f, -1.1f);
		previewT.texture = t;
		valCol = tint;
		previewT.color = valCol;
		SetAlpha(previewT, 0f);
		StartCoroutine(FadeInPrev());
	}
	
	public void Act(MapNode here) {
		if (myAction) {
			myAction.Act(here);
			GameObject glow = new GameObject("glow");
			glow.AddComponent<HKGlow>();
			glow.transform.parent = transform;
			glow.transform.localPosition = new Vector3(0f, 0f, -1.05f);
			glow.transform.localRotation = Quaternion.identity;
			glow.transform.localScale = Vector3.one;
		}
	}
	
	public void SetAction(GameAction ga) {
		if (ga) ga.SetHotKeyTab(null);
		myAction = ga;
		if (myAction) {
			ga.SetHotKeyTab(this);
			// Starting FadeOutPrev captures the current preview before MakePreview below replaces
			// previewT, so the old preview fades and is destroyed while the new one fades in.
			if (previewT) StartCoroutine(FadeOutPrev());
			if (myAction.previewTx) MakePreview(myAction.previewTx, myAction.previewTxTint);
			else MakePreview(nullText, Color.black);
			on = true;
			StartCoroutine(FadeInMain());
		} else {
			on = false;
			StartCoroutine(FadeOutMain());
			StartCoroutine(FadeOutPrev());
		}
	}
	
	public IEnumerator FadeInMain() {
		float start = guiT.color.a;
		// Duration scales with the alpha still to cover: starting from the idle 0.1, the fade
		// takes 0.8 x 0.125 = 0.1 seconds.
		float timer = (1 - guiT.color.a / 0.5f) * alphaTime;
		float t = 0;
		while (t < 1f) {
			// If the binding was cleared meanwhile, t jumps past 1 and FadeOutMain alone drives
			// the alpha.
			if (on) {
				t += Time.deltaTime * (1f / timer);
				SetAlpha(guiT, MathS.Lerp(start, 0.5f, t));
			} else t = 2f;
			yield return null;
		}
	}
	
	public IEnumerator FadeOutMain() {
		float start = guiT.color.a;
		float timer = guiT.color.a / 0.5f * alphaTime;
		float t = 0;
		while (t < 1f) {
			if (!on) {
				t += Time.deltaTime * (1f / timer);
				SetAlpha(guiT, MathS.Lerp(start, 0.1f, t));
			} else t = 2f;
			yield return null;
		}
	}
	
	public IEnumerator FadeInPrev() {
		GUITexture obj = previewT;
		float start = 0f;
		float timer = alphaTime;
		float t = 0;
		// Stops early if the preview is destroyed during the fade.
		while (t < 1f && obj != null) {
			t += Time.deltaTime * (1f / timer);
			SetAlpha(obj, MathS.Lerp(start, 0.4f, t));
			yield return null;
		}
	}
	
	public IEnumerator FadeOutPrev() {
		GUITexture obj = previewT;
		float start = obj != null ? obj.color.a : 0f;
		float timer = start / 0.5f * alphaTime;
		float t = 0;
		while (t < 1f && obj != null) {
			t += Time.deltaTime * (1f / timer);
			SetAlpha(obj, MathS.Lerp(start, 0f, t));
			yield return null;
		}
		// Restores the valid tint on whatever preview is current once the old one has faded.
		Validity(true);
		if (obj) Destroy(obj.gameObject);
	}
	
	public void Validity(bool v) {
		if (previewT) {
			Color col = v ? valCol : invalCol;
			SetRgb(previewT, col);
			SetRgb(guiT, col);
		}
	}
	
	public GameAction GetAction() {
		return myAction;
	}
	
	static void SetAlpha(GUITexture target, float alpha) {
		Color col = target.color;
		col.a = alpha;
		target.color = col;
	}
	
	/// <summary>
	/// Copies only the colour channels, so a tint change leaves a running alpha fade alone.
	/// </summary>
	static void SetRgb(GUITexture target, Color source) {
		Color col = target.color;
		col.r = source.r;
		col.g = source.g;
		col.b = source.b;
		target.color = col;
	}
}
