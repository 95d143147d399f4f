/*
 * Drives the lobby screen, where behaviour each frame depends on the current mode. In map mode the
 * mouse is raycast onto layer 9 to find a LobbyNode: hovering shows a fading name label, and
 * clicking zooms the camera onto that node. Coroutines move and rotate the camera and fade the
 * alpha of the label and the options button. Paired coroutines share a flag (nameOn, zoomingIn,
 * optionsIn), so a newly started partner ends the older loop early. OpenOptions saves the mode in
 * prior, and CloseOptions restores it.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[System.Serializable]
public class LobbyMousescan : MonoBehaviour {
	public Camera cam;
	public GUISkin lSkin;
	public HelpCluster quickRef;
	private HelpCluster curHelp;
	private Vector3 cameraDefault;
	private Vector3 cameraZoom;
	private Quaternion orientFar;
	private Quaternion orientClose;
	private LMode mode = LMode.MAP;
	private LobbyNode curNode;
	private LobbyFunctions options;
	private LobbyNameDisplay lnd;
	private bool nameOn;
	private float curA;
	private bool zoomingIn;
	private Vector3 curTarg;
	private LMode prior;
	private bool optionsIn = true;
	public virtual void Awake () 
	{
		ScriptDepot.lobbyInterface = this;
		cameraDefault = cam.transform.position;
		orientFar = cam.transform.rotation;
		// The fraction (width/2000)^2 is the Lerp parameter between 1 and 0. For example, a
		// 1000-pixel-wide screen gives 0.25.
		float sideOffset = MathS.Lerp(1.0f, 0f, (float)Screen.width/2000f*(float)Screen.width/2000f);
		cameraZoom = new Vector3(sideOffset, 2.25f, -1f);
		orientClose = Quaternion.Euler(70f,0f,0f);

		options = new LobbyFunctions();
		options.Skin = lSkin;
		Color quitColor = options.QuitButton.Color;
		quitColor.a = 0.5f;
		options.QuitButton.Color = quitColor;
		Color optionsColor = options.OptionsButton.Color;
		optionsColor.a = 0.5f;
		options.OptionsButton.Color = optionsColor;
		options.QuitButton.ClickEvent = (sender, data) => Quit();
		options.OptionsButton.ClickEvent = (sender, data) => OpenOptions();
		options.RefButton.ClickEvent = (sender, data) => OpenRef();

		// Rect is a struct, so each coordinate is changed on a copy and written back. This pins
		// the panel to the bottom-left corner.
		Rect r = options.Rect;
		r.x = 0f;
		options.Rect = r;
		r = options.Rect;
		r.y = Screen.height - options.Rect.height;
		options.Rect = r;

		VideoManager.SubscribeMe(this);
	}
	
	/// <summary>
	/// Repeats the placement from Awake so that the panel follows a changed Screen.height.
	/// </summary>
	public virtual void UpdateResolution()
	{
		Rect r = options.Rect;
		r.x = 0f;
		options.Rect = r;
		r = options.Rect;
		r.y = Screen.height - options.Rect.height;
		options.Rect = r;
	}
	
	public virtual void UpdateDiff()
	{
		if(curNode) curNode.RefreshScores();
	}
	
	public virtual void Update () 
	{
		if(mode == LMode.MAP)
		{
			if(Input.GetKeyDown(KeyCode.Escape)) OpenOptions();
			RaycastHit cast = new RaycastHit();
			// Only colliders on layer 9, within 100 units of the camera, can be hit.
			int nodLay = (1 << 9);
			LobbyNode hNode = null;
			if(Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out cast, 100f, nodLay) && cast.collider) 
				hNode = (LobbyNode)cast.collider.gameObject.GetComponent(typeof(LobbyNode));
			if(hNode)
			{
				if(Input.GetMouseButtonDown(0)) 
				{
					Focus(hNode);
					mode = LMode.NODE;
					// The hover label is hidden as soon as a node is selected.
					DisplayLevelName(false, string.Empty);
				}
				else DisplayLevelName(true, hNode.GetName());
			}
			else DisplayLevelName(false, string.Empty);
		}
		else if(mode == LMode.NODE) 
		{
			if(Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Escape)) DropFocus();
		}
		else if(mode == LMode.OPTIONS)
		{
			if(Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Escape)) ManuallyCloseOptions();
		}
		else if(mode == LMode.REF)
		{
			if(Input.GetKeyDown(KeyCode.Space)) OpenRef();
		}
	}
	
	public virtual void DisplayLevelName(bool on, string nam)
	{
		if(on)
		{
			// Reuses the existing label. Fading in again does nothing while nameOn is already set.
			if(lnd != null) 
			{
				lnd.Label.Text = nam;
				StartCoroutine(FadeInNameDisplay(lnd));
			}
			else
			{
				// On first use, builds the label with custom style 1 and places it 10 pixels in
				// from the bottom-right corner.
				lnd = new LobbyNameDisplay();
				lnd.Label.Text = nam;
				lnd.Skin = lSkin;
				lnd.Label.Style = lnd.Skin.customStyles[1];
				Rect r = lnd.Rect;
				r.x = Screen.width - lnd.Rect.width - 10;
				lnd.Rect = r;
				r = lnd.Rect;
				r.y = Screen.height - lnd.Rect.height - 10;
				lnd.Rect = r;
				StartCoroutine(FadeInNameDisplay(lnd));
			}
		}
		else
		{
			if(lnd != null) StartCoroutine(KillNameDisplay(lnd));
		}
	}
	
	public virtual IEnumerator FadeInNameDisplay(LobbyNameDisplay disp)
	{
		// The duration scales with the alpha still to gain. Starting at 0 takes 0.25 s, and
		// starting at 0.6 takes 0.1 s. The loop stops early if KillNameDisplay clears nameOn.
		if(nameOn) yield break;
		nameOn = true;
		LobbyNameDisplay targ = disp;
		float start = curA;
		float end = 1f;
		float t = 0;
		float timer = 0.25f*(1f-curA);
		while (t < 1f && nameOn) 
		{
			t += Time.deltaTime / timer;
			curA = MathS.Lerp(start, end, t);
			foreach(GUIX.ElementBase e in targ.GetElementList()) 
			{
				Color c = e.Color;
				c.a = curA;
				e.Color = c;
			}
			yield return null;

		}
	}
	
	public virtual IEnumerator KillNameDisplay(LobbyNameDisplay disp)
	{
		// Mirrors the fade-in: the duration is 0.25 s times the current alpha, and the loop stops
		// if a fade-in sets nameOn again.
		if(!nameOn) yield break;
		LobbyNameDisplay targ = disp;
		nameOn = false;
		float start = curA;
		float end = 0f;
		float t = 0;
		float timer = 0.25f*curA;
		while (t < 1f && !nameOn) 
		{
			t += Time.deltaTime / timer;
			curA = MathS.Lerp(start, end, t);
			foreach(GUIX.ElementBase e in targ.GetElementList()) 
			{
				Color c = e.Color;
				c.a = curA;
				e.Color = c;
			}
			yield return null;

		}
	}
	
	public virtual void OnGUI()
	{
		if(lnd != null) lnd.Draw();
		if(options != null) options.Draw();
	}
	
	public virtual IEnumerator ZoomIn()
	{
		if(zoomingIn) yield break;
		zoomingIn = true;
		// curTarg is stored so that ZoomOut can scale its own duration later.
		curTarg = curNode.transform.position + cameraZoom;
		Vector3 startPos = cam.transform.position;
		Vector3 endPos = curTarg;
		Quaternion startOr = cam.transform.rotation;
		Quaternion endOr = orientClose;
		float totTime = 0.35f;
		// The time is 0.35 s scaled by how far the camera still has to travel, compared with the
		// full trip from its default position. Halfway there, it takes about 0.175 s.
		float timer = Vector3.Distance(startPos, endPos)/Vector3.Distance(cameraDefault, endPos)*totTime;
		float t = 0;
		while (t < 1f && zoomingIn) 
		{
			t += Time.deltaTime / timer;
			cam.transform.position = MathS.Vector3Lerp(startPos, endPos, t);
			cam.transform.rotation = Quaternion.Slerp(startOr, endOr, t);
			yield return null;
		}
	}
	
	public virtual IEnumerator ZoomOut()
	{
		// Clearing zoomingIn ends a running ZoomIn loop. The return trip is timed against the
		// distance from curTarg, not from the node.
		if(!zoomingIn) yield break;
		zoomingIn = false;
		Vector3 startPos = cam.transform.position;
		Vector3 endPos = cameraDefault;
		Quaternion startOr = cam.transform.rotation;
		float totTime = 0.35f;
		float timer = Vector3.Distance(startPos, endPos)/Vector3.Distance(curTarg, endPos)*totTime;
		float t = 0;
		while (t < 1f && !zoomingIn) 
		{
			t += Time.deltaTime / timer;
			cam.transform.position = MathS.Vector3Lerp(startPos, endPos, t);
			cam.transform.rotation = Quaternion.Slerp(startOr, orientFar, Mathf.Min(t, 1));
			yield return null;
		}
	}
	
	public virtual void OpenRef()
	{
		// Toggles between the reference view and the map, relabelling the button to match.
		if(mode == LMode.REF) 
		{
			options.RefButton.Text = "Quick Reference";
			if(curHelp) curHelp.StartCoroutine(curHelp.Close());
			StartCoroutine(PanToMain());
			mode = LMode.MAP;
		}
		else
		{
			options.RefButton.Text = "Back To Lobby";
			mode = LMode.REF;
			StartCoroutine(PanToRef());
		}
	}
	
	public virtual IEnumerator PanToRef()
	{
		float t = 0;
		Quaternion start = cam.transform.rotation;
		// Turns 90 degrees about the far orientation's local y axis. The help cluster appears only
		// after the pan finishes.
		Quaternion end = orientFar*Quaternion.Euler(0f, 90f, 0f);
		float timer = 0.45f;
		while (t < 1f) 
		{
			t += Time.deltaTime / timer;
			cam.transform.rotation = Quaternion.Slerp(start, end, t);
			yield return null;
		}
		OpenHelp();
	}
	
	public virtual void OpenHelp()
	{
		// Destroys any previous instance first, so this script keeps at most one help cluster
		// alive.
		if(curHelp) Destroy(curHelp.gameObject);
		curHelp = (HelpCluster)Instantiate(quickRef);
	}
	
	public virtual void CloseHelp()
	{
		if(curHelp) curHelp.StartCoroutine(curHelp.Close());
	}
	
	public virtual IEnumerator PanToMain()
	{
		// Starts closing the help before rotating back over 0.45 s.
		CloseHelp();
		float t = 0;
		Quaternion start = cam.transform.rotation;
		Quaternion end = orientFar;
		float timer = 0.45f;
		while (t < 1f) 
		{
			t += Time.deltaTime / timer;
			cam.transform.rotation = Quaternion.Slerp(start, end, t);
			yield return null;
		}
	}
	
	public virtual void Focus(LobbyNode ln)
	{
		curNode = ln;
		curNode.StartCoroutine(curNode.Display());
		StartCoroutine(ZoomIn());
	}
	
	public virtual void DropFocus()
	{
		if(curNode) 
		{
			curNode.StartCoroutine(curNode.UnDisplay());
			// Clearing curNode is safe before the zoom-out, because ZoomOut only uses curTarg and
			// cameraDefault.
			curNode = null;
			StartCoroutine(ZoomOut());
			mode = LMode.MAP;
		}
	}
	
	public virtual void Quit()
	{
		Application.Quit();
	}
	
	public virtual void OpenOptions()
	{
		// prior holds the mode to return to. Once it holds OPTIONS, further calls return
		// immediately.
		if(prior == LMode.OPTIONS) return;
		OptionSelect o = (OptionSelect)GetComponent(typeof(OptionSelect));
		if(prior != LMode.OPTIONS) prior = mode;
		mode = LMode.OPTIONS;
		o.Open(true);
		StartCoroutine(FadeOutOptions());
		// Hides the focused node's display while options are open. CloseOptions shows it again.
		if(curNode) curNode.StartCoroutine(curNode.UnDisplay());
	}
	
	public virtual void ManuallyCloseOptions()
	{
		OptionSelect o = (OptionSelect)GetComponent(typeof(OptionSelect));
		// Only asks OptionSelect to close. The mode is restored in CloseOptions.
		o.CloseUp();
	}
	
	public virtual void CloseOptions()
	{
		mode = prior;
		StartCoroutine(FadeInOptions());
		if(curNode) curNode.StartCoroutine(curNode.Display());
	}
	
	public virtual IEnumerator FadeOutOptions()
	{
		// Disables the button before fading. The duration is 0.25 s times the starting alpha, so
		// 0.125 s from the usual 0.5.
		if(!optionsIn) yield break;
		options.OptionsButton.IsEnabled = false;
		optionsIn = false;
		float start = options.OptionsButton.Color.a;
		float end = 0f;
		float timer = start*0.25f;
		float t = 0;
		while (t < 1f && !optionsIn) 
		{
			t += Time.deltaTime / timer;
			Color c = options.OptionsButton.Color;
			c.a = Mathf.Lerp(start, end, t);
			options.OptionsButton.Color = c;
			yield return null;
		}
	}
	
	public virtual IEnumerator FadeInOptions()
	{
		if(optionsIn) yield break;
		optionsIn = true;
		float start = options.OptionsButton.Color.a;
		float end = 0.5f;
		// The duration scales with the alpha still missing, so 0.125 s from fully transparent. The
		// button is enabled again once the loop ends.
		float timer = (0.5f-start)*0.25f;
		float t = 0;
		while (t < 1f && optionsIn) 
		{
			t += Time.deltaTime / timer;
			Color c = options.OptionsButton.Color;
			c.a = Mathf.Lerp(start, end, t);
			options.OptionsButton.Color = c;
			yield return null;
		}
		options.OptionsButton.IsEnabled = true;
	}
}
