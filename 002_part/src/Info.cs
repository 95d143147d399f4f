using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*
	Provides scripted information pop-ups about the game.  Informational messages include:
	- RAM
	- Cache
	- Location of the player's ship
	- Scripted information about the boss
*/

[System.Serializable]
public class Info : MonoBehaviour {
	//Var & Data Container declarations
	private InfoPopup curMsg;
	private ArrayList queue;
	private GameState game;
	public Texture ramPopT, cachePopT, bossPopT, locPopT;
	private GUITexture ramPOP, cachePOP, bossPOP, locPOP;
	float duration = 0.5f, fadeInDur = 0.15f, fadeOutDur = 0.25f, maxAlph = 0.4f, minAlph;
	private int ramInd, cacheInd, bossInd, locInd;
	
	//Awake function definition
	public virtual void Awake() {
		// Queued items are InfoPopup components; Update launches them one at a time, oldest first.
		queue = new ArrayList();
		// Msg finds this object by this tag, so it must be set before any Msg call.
		tag = "Info";
		// Keeps this object across scene loads; each pop-up texture below is kept the same way.
		DontDestroyOnLoad(this);
	}//Awake
	
	//Script Functionality
	//FixDim function definition
  	public virtual Vector3 FixDim(float w, float h) {
    	// Converts a pixel size to screen fractions, e.g. 120 px on a 1200 px wide screen gives
    	// 0.1.
    	return new Vector3(w/Screen.width, h/Screen.height, 0);
  	}//FixDim
	
	//Start function definition
	public virtual void Start() {
		// The four pop-ups form a 2x2 grid of 120x60 px cells whose top-left corner is 260 px from
		// the left and 84 px from the top.
		Vector2 size = new Vector2(120, 60);
		Vector3 scale = FixDim(size.x, size.y);
		GameObject po = new GameObject("RAM Pop-Up");
		ramPOP = (GUITexture)po.AddComponent(typeof(GUITexture));
		ramPOP.enabled = false;
		ramPOP.texture = ramPopT;
		Color newc = ramPOP.color; newc.a = minAlph; ramPOP.color = newc;
		ramPOP.transform.localScale = scale;
		Vector3 newpos = FixDim(260 + size.x/2.0f, 84 + size.y/2.0f);
		// GUITexture positions count up from the bottom, so y is flipped to measure from the top.
		// Here the cell center is (320, 114) px.
		ramPOP.transform.localPosition = new Vector3(newpos.x, 1-(newpos.y), 0);
		DontDestroyOnLoad(ramPOP);
		
		po = new GameObject("Cache Pop-Up");
		cachePOP = (GUITexture)po.AddComponent(typeof(GUITexture));
		cachePOP.enabled = false;
		cachePOP.texture = cachePopT;
		newc = cachePOP.color; newc.a = minAlph; cachePOP.color = newc;
		cachePOP.transform.localScale = scale;
		// This is the lower left cell, centered at (320, 174) px.
		newpos = FixDim(260 + size.x/2.0f, 84 + 3*(size.y/2.0f));
		cachePOP.transform.localPosition = new Vector3(newpos.x, 1-(newpos.y), 0);
		DontDestroyOnLoad(cachePOP);
		
		po = new GameObject("Loc Pop-Up");
		locPOP = (GUITexture)po.AddComponent(typeof(GUITexture));
		locPOP.enabled = false;
		locPOP.texture = locPopT;
		newc = locPOP.color; newc.a = minAlph; locPOP.color = newc;
		locPOP.transform.localScale = scale;
		// This is the upper right cell, centered at (440, 114) px.
		newpos = FixDim(260 + 3*(size.x/2.0f), 84 + size.y/2.0f);
		locPOP.transform.localPosition = new Vector3(newpos.x, 1-(newpos.y), 0);
		DontDestroyOnLoad(locPOP);
		
		po = new GameObject("Boss Pop-Up");
		bossPOP = (GUITexture)po.AddComponent(typeof(GUITexture));
		bossPOP.enabled = false;
		bossPOP.texture = bossPopT;
		newc = bossPOP.color; newc.a = minAlph; bossPOP.color = newc;
		bossPOP.transform.localScale = scale;
		// This is the lower right cell, centered at (440, 174) px.
		newpos = FixDim(260 + 3*(size.x/2.0f), 84 + 3*(size.y/2.0f));
		bossPOP.transform.localPosition = new Vector3(newpos.x, 1-(newpos.y), 0);
		DontDestroyOnLoad(bossPOP);
	}//Start
	
	//InfoRAM function definition
	//Description: Displays RAM info popup to top
	public virtual IEnumerator InfoRAM() {
		// This is the only place game is set, so Update launches nothing from the queue until one
		// of these notices has run.
		if(!game) game = GameState.G;
		// A newer call raises ramInd. Every loop below then fails its ram == ramInd check, so the
		// older run stops and leaves the pop-up to the newer one.
		ramInd += 1; int ram = ramInd; //Increment the info popup indicator to be the most recent
		ramPOP.enabled = true;
		float t = 0;
		float start = ramPOP.color.a, end = maxAlph;
		// The fade-in time scales with the alpha still to gain: from 0 it takes 0.5 * 0.4 = 0.2 s.
		// If alpha is already at maxAlph, timeIn is zero, t becomes infinite and the fade-in ends
		// after one frame.
		float timeIn = duration * (maxAlph - ramPOP.color.a);
		// The fade-out lasts 0.75 s.
		float timeOut = duration * 1.5f;
		while(t < 1 && ram == ramInd && !game.over) {
			t += Time.deltaTime/timeIn;
			float a = MathS.Lerp(start, end, t);
			Color c = ramPOP.color;
			c.a = a;
			ramPOP.color = c;
			yield return null;
		}
		t = 0;
		// Holds at full alpha for 0.5 s.
		while(t < 1 && ram == ramInd && !game.over) {
			t += Time.deltaTime/0.5f;
			yield return null;
		}
		t = 0;
		while(t < 1 && ram == ramInd && !game.over) {
			t += Time.deltaTime/timeOut;
			float a = MathS.Lerp(end, 0, t);
			Color c = ramPOP.color;
			c.a = a;
			ramPOP.color = c;
			yield return null;
		}
		// Only the latest run hides the pop-up, so an older run that stops early can't hide the
		// newer one. The same applies if the game ends.
		if(ram == ramInd) ramPOP.enabled = false;
	}//InfoRAM
	
	//InfoCache function definition
	//Description: Displays Cache info popup to top
	public virtual IEnumerator InfoCache() {
		if(!game) game = GameState.G;
		// Works the same way as the RAM notice: a newer call cuts off this run.
		cacheInd += 1; int cac = cacheInd; //Increment the info popup indicator to be the most recent
		cachePOP.enabled = true;
		float t = 0;
		float start = cachePOP.color.a, end = maxAlph;
		float timeIn = duration * (maxAlph - cachePOP.color.a);
		float timeOut = duration * 1.5f;
		while(t < 1 && cac == cacheInd && !game.over) {
			t += Time.deltaTime/timeIn;
			float a = MathS.Lerp(start, end, t);
			Color c = cachePOP.color;
			c.a = a;
			cachePOP.color = c;
			yield return null;
		}
		t = 0;
		while(t < 1 && cac == cacheInd && !game.over) {
			t += Time.deltaTime/0.5f;
			yield return null;
		}
		t = 0;
		while(t < 1 && cac == cacheInd && !game.over) {
			t += Time.deltaTime/timeOut;
			float a = MathS.Lerp(end, 0, t);
			Color c = cachePOP.color;
			c.a = a;
			cachePOP.color = c;
			yield return null;
		}
		if(cac == cacheInd) cachePOP.enabled = false;
	}//InfoCache
	
	//InfoBoss function definition
	//Description: Displays Boss info popup to top
	public virtual IEnumerator InfoBoss() {
		if(!game) game = GameState.G;
		// Works the same way as the RAM notice: a newer call cuts off this run.
		bossInd += 1; int bos = bossInd; //Increment the info popup indicator to be the most recent
		bossPOP.enabled = true;
		float t = 0;
		float start = bossPOP.color.a, end = maxAlph;
		float timeIn = duration * (maxAlph - bossPOP.color.a);
		float timeOut = duration * 1.5f;
		while(t < 1 && bos == bossInd && !game.over) {
			t += Time.deltaTime/timeIn;
			float a = MathS.Lerp(start, end, t);
			Color c = bossPOP.color;
			c.a = a;
			bossPOP.color = c;
			yield return null;
		}
		t = 0;
		while(t < 1 && bos == bossInd && !game.over) {
			t += Time.deltaTime/0.5f;
			yield return null;
		}
		t = 0;
		while(t < 1 && bos == bossInd && !game.over) {
			t += Time.deltaTime/timeOut;
			float a = MathS.Lerp(end, 0, t);
			Color c = bossPOP.color;
			c.a = a;
			bossPOP.color = c;
			yield return null;
		}
		if(bos == bossInd) bossPOP.enabled = false;
	}//InfoBoss
	
	//InfoLoc function definition
	//Description: Displays Location info popup to top
	public virtual IEnumerator InfoLoc() {
		if(!game) game = GameState.G;
		// Works the same way as the RAM notice: a newer call cuts off this run.
		locInd += 1; int loc = locInd; //Increment the info popup indicator to be the most recent
		locPOP.enabled = true;
		float t = 0;
		float start = locPOP.color.a, end = maxAlph;
		float timeIn = duration * (maxAlph - locPOP.color.a);
		float timeOut = duration * 1.5f;
		while(t < 1 && loc == locInd && !game.over) {
			t += Time.deltaTime/timeIn;
			float a = MathS.Lerp(start, end, t);
			Color c = locPOP.color;
			c.a = a;
			locPOP.color = c;
			yield return null;
		}
		t = 0;
		while(t < 1 && loc == locInd && !game.over) {
			t += Time.deltaTime/0.5f;
			yield return null;
		}
		t = 0;
		while(t < 1 && loc == locInd && !game.over) {
			t += Time.deltaTime/timeOut;
			float a = MathS.Lerp(end, 0, t);
			Color c = locPOP.color;
			c.a = a;
			locPOP.color = c;
			yield return null;
		}
		if(loc == locInd) locPOP.enabled = false;
	}//InfoLoc
	
	//*Interface*
	public static void Msg(string disp) {//Sends the string disp to the info object (this is the interface to access info)
		// Needs an active object tagged "Info" that has this component.
		GameObject.FindWithTag("Info").GetComponent(typeof(Info)).SendMessage("PopMessage", disp);
	}//Msg
	
	//Update function definition
	public virtual void Update() {
		if(!game) return;
		if(GameState.paused) return;
		// A destroyed popup compares false in Unity, so the next one launches only after the
		// current one has destroyed itself.
		if(curMsg) return;
		if(queue.Count>0) {
			curMsg = (InfoPopup)queue[0];
			queue.RemoveAt(0);
			curMsg.Launch();
		}
	}//Update
}//Info class

[System.Serializable]
public class InfoPopup : MonoBehaviour {
	//Var declarations
	private Texture backing;
	private GUITexture guiT;
	/// <summary>
	/// Stays idle until Launch is called.
	/// </summary>
	InfoStatus status = InfoStatus.WAITING;
	/// <summary>
	/// Alpha rises at 2 per second and passes 0.3 in about 0.15 s. It falls at 3 per second, so it
	/// drops back below 0 in about 0.1 s.
	/// </summary>
	float fadeLevel, fadeIn = 2, fadeOut = 3, fadeMax = 0.3f, holdTime = 0.5f, holdCount;
	
	//Script Functionality
	//Prep function definition
	public virtual void Prep(Texture t, Vector3 p) {
		gameObject.AddComponent(typeof(GUITexture));
		guiT = (GUITexture)gameObject.GetComponent(typeof(GUITexture));
		guiT.texture = t;
		guiT.color = new Color(1,1,1,0);
		transform.localScale = new Vector3(2*Global.Fix(0.2f), 0.2f, 0);
		transform.localPosition = new Vector3(.5f, .5f, 0);
	}//Prep
	
	//Update function definition
	public virtual void Update() {
		if(status == InfoStatus.WAITING) {
			return;
		} else if(status == InfoStatus.FADEIN) { //will loop until conditions are met - increment fade in during Update
			float a = guiT.color.a + fadeIn*Time.deltaTime;
			Color c = guiT.color;
			c.a = a;
			guiT.color = c;
			// The check is strict, so alpha overshoots fadeMax by one frame's step.
			if(guiT.color.a > fadeMax) status = InfoStatus.HOLD;
		} else if(status == InfoStatus.HOLD) {
			holdCount += Time.deltaTime;
			if(holdCount > holdTime) {
				status = InfoStatus.FADEOUT;
			}
		} else if(status == InfoStatus.FADEOUT) { //the fadeout - continue until conditions met, then destroy the pop up
			float a = guiT.color.a - fadeOut*Time.deltaTime;
			Color c = guiT.color;
			c.a = a;
			guiT.color = c;
			// Destroying the object clears Info's curMsg, which lets the next queued popup launch.
			if(guiT.color.a < 0) Destroy(gameObject);
		}
	}//Update
	
	//SetMsg function definition
	public virtual void SetMsg(string s) {
	}//SetMsg
	
	//Launch function definition
	//Description: Begins the info popup sequence
	public virtual void Launch() {
		status = InfoStatus.FADEIN;
	}//Launch
}//Info Pop-up class
