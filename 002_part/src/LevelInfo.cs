/*
 * Builds three screen-space GUITextures for one level: a text panel holding the wrapped
 * description, a backing frame, and the level's movie in front of the frame. It slides them in
 * from the right and back out. Positions are viewport fractions, and Dimensions converts pixel
 * sizes into those fractions. AddPanelCount and SubPanelCount keep a counter, so OpenPanel runs on
 * each add and ClosePanel runs only when the count reaches zero. The shared open flag lets a
 * running slide stop as soon as the opposite one begins. Both coroutines scale their duration by
 * the distance left, so a reversed slide keeps a steady speed.
 */
using UnityEngine;
using System.Collections;
using GUIX;
using System.Collections.Generic;
using System;
[Serializable]
public class LevelInfo : MonoBehaviour {

	public string levelName;
	public string levelDescription;
	public Texture levelScreen;
	public string levelLoadName;
	private GUITexture panel, movie, textPanel;
	/// <summary>
	/// An x of 1.5 lies past the right edge of the viewport, and .5 is its centre.
	/// </summary>
	private Vector3 offScreen = new Vector3(1.5f,.45f,0);
	private Vector3 onScreen = new Vector3(.5f,.45f,0);
	private Vector3 panelOff;
	private Vector3 panelOn;
	private Vector3 movieOffset = new Vector3(0,0,.1f);
	private bool open = false;
	private int panelCount = 0;
	public virtual void Awake() {
		var go = new GameObject(levelName + " Description");
		// Example: 500x125 pixels on a 1000x500 screen gives a scale of (.5, .25, 0).
		var panelDimensions = Dimensions(500,125);
		textPanel = go.AddComponent(typeof(GUITexture)) as GUITexture;
		textPanel.enabled = false;
		textPanel.texture = Global.levelPanelBack;
		textPanel.transform.localScale = new Vector3(panelDimensions.x,panelDimensions.y,0);
		// The text panel's y equals half its own scaled height, in both the shown and the hidden
		// position.
		panelOn = new Vector3(onScreen.x,textPanel.transform.localScale.y/2,0);
		panelOff = new Vector3(offScreen.x,textPanel.transform.localScale.y/2,0);
		textPanel.transform.localPosition = panelOff;

		var tpGO = new GameObject(levelName + " Text");
		var text = tpGO.AddComponent(typeof(GUIText)) as GUIText;
		text.font = Global.zekton15;
		text.transform.parent = textPanel.transform;
		// As a child of the text panel, the text is positioned in the panel's space, near its
		// upper left.
		text.transform.localPosition = new Vector3(-.46f,.42f,0.1f);
		WrapText(text as GUIText, levelDescription);
		
		// The picture: a backing frame and the level's movie in front of it, parked off screen.
		var frameDimensions = Dimensions(520,300);
		panel = new GameObject(levelName + " Panel").AddComponent(typeof(GUITexture)) as GUITexture;
		panel.enabled = false;
		panel.texture = Global.levelPanelBack;
		panel.transform.localScale = new Vector3(frameDimensions.x,frameDimensions.y,0);
		panel.transform.localPosition = offScreen;
		var movieDimensions = Dimensions(480,270);
		movie = new GameObject(levelName + " Movie").AddComponent(typeof(GUITexture)) as GUITexture;
		movie.enabled = false;
		movie.texture = levelScreen;
		movie.transform.localScale = new Vector3(movieDimensions.x,movieDimensions.y,0);
		movie.transform.localPosition = offScreen+movieOffset;

	}
	public virtual Vector3 Dimensions(float x, float y) {
		return new Vector3(x/Screen.width,y/Screen.height,0);
	}
	public virtual  IEnumerator OpenPanel() {
		// Awake always creates panel, so this guard only stops the coroutine when the panel no
		// longer exists.
		if (!panel) yield break;
		panel.enabled = true;
		movie.enabled = true;
		textPanel.enabled = true;
		((MovieTexture)movie.texture).Play();
		open = true;
		var t = 0f;
		var startO = panel.transform.localPosition;
		var endO = onScreen;
		var curDist = Vector3.Distance(startO,endO);
		var maxDist = Vector3.Distance(onScreen,offScreen);
		var startP = textPanel.transform.localPosition;
		// Example: if a close was halfway done, curDist is half of maxDist, so the slide back
		// takes .175s instead of .35s.
		var timer = .35f*(curDist/maxDist);
		// The loop ends early once ClosePanel clears open.
		while (t < 1 && open) {
			t += Time.deltaTime/timer;
			panel.transform.localPosition = MathS.Vector3Lerp(startO,endO,t);
			movie.transform.localPosition = MathS.Vector3Lerp(startO+movieOffset,endO+movieOffset,t);
			textPanel.transform.localPosition = MathS.Vector3Lerp(startP,panelOn,t);
			var pc = panel.color;
			// Alpha climbs only to .5, reached when t is 1.
			pc.a = t/2;
			panel.color = pc;
			var mc = movie.color;
			mc.a = t/2;
			movie.color = mc;
			var tc = textPanel.color;
			tc.a = t/2;
			textPanel.color = tc;
			yield return null;
		}
	}

	public virtual IEnumerator ClosePanel() {
		if (!panel) yield break;
		((MovieTexture)movie.texture).Pause();
		open = false;
		var t = 0f;
		var start = panel.transform.localPosition;
		var end = offScreen;
		var curDist = Vector3.Distance(start,end);
		var maxDist = Vector3.Distance(onScreen,offScreen);
		var startP = textPanel.transform.localPosition;
		var timer = .35f*(curDist/maxDist);
		while (t < 1 && !open) {
			t += Time.deltaTime/timer;
			panel.transform.localPosition = MathS.Vector3Lerp(start,end,t);
			movie.transform.localPosition = MathS.Vector3Lerp(start+movieOffset,end+movieOffset,t);
			textPanel.transform.localPosition = MathS.Vector3Lerp(startP,panelOff,t);
			yield return null;
			var pc = panel.color;
			pc.a = (1-t)/2;
			panel.color = pc;
			var mc = movie.color;
			mc.a = (1-t)/2;
			movie.color = mc;
			var tc = textPanel.color;
			tc.a = (1-t)/2;
			textPanel.color = tc;
		}
		// The textures are hidden only if no OpenPanel has set open again in the meantime.
		if (!open) {
			panel.enabled = false;
			movie.enabled = false;
			textPanel.enabled = false;
		}
	}


	

	public virtual void AddPanelCount() {
		panelCount += 1;
		// Every add starts a fresh OpenPanel, even when the panel is already showing.
		if (panelCount > 0) StartCoroutine(OpenPanel());
	}
		public virtual void SubPanelCount() {
			panelCount -= 1;
		// Only an exact return to zero closes the panel, so a count pushed below zero never
		// triggers a close.
		if (panelCount == 0)
			StartCoroutine(ClosePanel());
		}

	public virtual void WrapText(GUIText gText, string text) {
		// The wrap width is in screen pixels, as measured by GetScreenRect.
		var pixelWidth = 465;
		var parts = new string[0] as string[];
		var ltxt = string.Empty;
		var sRect = new Rect();
		// The description is split on single spaces, taken from the first character of the
		// literal.
		parts = text.Split(" "[0]);
		ltxt = string.Empty;
		for (var i = 0; i < parts.Length; i++) {
			var word = parts[i].Trim();
			if (i == 0) {
				ltxt = parts[0];
				gText.text = ltxt;
			}
			if (i > 0) {
			ltxt = ltxt + " " + word;
			gText.text = ltxt;
			}
			sRect = gText.GetScreenRect();
			if (sRect.width > pixelWidth) {
				// This drops the word just appended but keeps the space before it, then restarts
				// the word on a new line. Example: if "a b" is too wide, it becomes "a " followed
				// by a newline and "b".
				ltxt = ltxt.Substring(0,ltxt.Length-word.Length); //Remove Word
				ltxt += "\n" + word; //Next Line
				gText.text = ltxt;
			}
		}
	}
}
