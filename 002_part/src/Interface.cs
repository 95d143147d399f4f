/*
 * Moves a camera rig and a selection marker across a graph of map nodes in response to mouse or
 * keyboard input. Keyboard input is routed between the main controls, a system menu and a node
 * menu. Awake picks a starting node, builds a dolly object with this transform and a pivot
 * parented to it, and fills the zoom presets. Move and Turn change the current node, path and
 * direction, then call SetTarget, which writes position and rotation targets that FixedUpdate
 * eases toward every physics step. Pan, shake and selector-slide coroutines write the same
 * targets, and each uses a shared flag or counter so that a newer run ends an older one.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Interface : MonoBehaviour {
	/// <summary>
	/// Camera local offset used instead of a zoom preset when autoPan is set in Awake.
	/// </summary>
	public Vector3 autopanTarget = new Vector3(0, 2.75f, -4);
	public Color demoWashColor = Color.white;
	/// <summary>
	/// Static, so the mode is shared by every instance and survives scene objects; ToggleColors
	/// flips it between TYPE and DEST.
	/// </summary>
	public static ColorMode colors = ColorMode.TYPE;
	public static bool lobbyLoadReady = true;
	/// <summary>
	/// While true, Update returns at once; only Lock and Unlock change it.
	/// </summary>
	private bool IntLocked;
	private bool mouseOn;
	public Camera cam;
	public bool interiorCam;
	private bool topDown;
	private MapNode startingNode;
	private Quaternion targetRot = Quaternion.Euler(0, 0, 0);
	/// <summary>
	/// Set by SysMenu so that the Escape press that opened the system menu is not read again by
	/// SysGUIInput or SysGUIMouseInput in the same frame; whichever runs next clears it.
	/// </summary>
	private bool escapeDelay;
	public bool demoMode;
	public bool autoPan;
	public bool demoWash;
	public bool gameOver;
	private bool playerEntry;
	/// <summary>
	/// The "Camera Dolly" object created in Awake; its position and rotation follow the current
	/// node.
	/// </summary>
	private GameObject target;
	private MapNode currentSelection;
	private Quaternion currentRotationTarget;
	private Vector3 currentPositionTarget;
	private GameObject rotationTarget;
	/// <summary>
	/// Used as a per-step lerp fraction, speed × deltaTime: at 10 with a 0.02 s step the dolly
	/// covers 20% of the remaining gap each step.
	/// </summary>
	private float trackSpeed = 10f;
	private float rotSpeed = 7.5f;
	private NodePath curPath;
	private PathDirection pathDir;
	private float keyDownTime;
	private float keyLeftTime;
	private float keyUpTime;
	private float keyRightTime;
	/// <summary>
	/// Repeat interval in seconds for held movement keys; multiplied by boost (0.5), a held key
	/// repeats every 0.075 s instead of 0.15 s.
	/// </summary>
	private float keySkipDelay = 0.15f;
	private float keySkip = 0.25f;
	private float boost = 0.5f;
	private bool keyDownStream;
	private bool keyLeftStream;
	private bool keyUpStream;
	private bool keyRightStream;
	/// <summary>
	/// The over-the-shoulder (OTS) and top-down (TD) camera offsets and angles; Awake scales these
	/// into three zoom levels each.
	/// </summary>
	private Vector3 otsDefault = new Vector3(0, 2, -4.25f);
	private Vector3 tdDefault = new Vector3(0, 5, 0);
	private Quaternion otsRot = Quaternion.Euler(35, 0, 0);
	private Quaternion tdRot = Quaternion.Euler(90, 0, 0);
	private Vector3 curCam;
	private Quaternion curRot;
	private Vector3 camShake = new Vector3(0, 0, 0);
	private CameraMode camMode = CameraMode.OTS;
	/// <summary>
	/// Index into ots or td; Zoom clamps it to 0..2, and 0 is the closest (0.5×) preset.
	/// </summary>
	private int camZoom = 1;
	/// <summary>
	/// Each list holds exactly three Vector3 offsets, added in Awake in near-to-far order.
	/// </summary>
	private UnityScript.Lang.Array ots = new UnityScript.Lang.Array();
	private UnityScript.Lang.Array td = new UnityScript.Lang.Array();
	private Vector3 camTargPos;
	private Quaternion camTargRot;
	private float camTrackSpeed = 5f;
	private float camRotSpeed = 5f;
	/// <summary>
	/// selectMan wraps the selector so that SelectSlide can move the wrapper while the selector
	/// keeps its 0.1 lift.
	/// </summary>
	private Selector selector;
	private GameObject selectMan;
	private bool setHotKey;
	/// <summary>
	/// Indexed with (int)hk in the hotkey methods, so the HK values used here must fall in 0..9.
	/// </summary>
	private HotKey[] hotkeyActions;
	private bool skip1 = true;
	/// <summary>
	/// Generation counter for SelectSlide: each run increments it, and older loops stop once it no
	/// longer matches their copy.
	/// </summary>
	private int selInd;
	/// <summary>
	/// Keyed by MapNode; Teleport stores the path and direction held when leaving a node and
	/// restores them on a later visit.
	/// </summary>
	private Hashtable pastPath = new Hashtable();
	private Hashtable pastDir = new Hashtable();
	private Quaternion targetStore;
	/// <summary>
	/// Shared by StartPausePan and GameOverPan, so only one of the two pans runs at a time;
	/// EndPausePan stops either one.
	/// </summary>
	private bool pausePanOn;
	/// <summary>
	/// Generation counter for ShakeCam, used the same way as selInd.
	/// </summary>
	private int camInd;
	/// <summary>
	/// Starting at -10 lets the first wheel tick pass the zoomDel check at once.
	/// </summary>
	private float zoomInTime = -10f;
	private float zoomOutTime = -10f;
	private float zoomDel = 0.15f;
	/// <summary>
	/// Width in pixels of the screen-edge band that triggers mouse panning.
	/// </summary>
	private int panTolerance = 25;
	/// <summary>
	/// When true, edge panning needs the pointer strictly inside the screen; when false, positions
	/// at or past the edge also pan.
	/// </summary>
	private bool reqOnScreen = true;
	private float panYTime = -10f;
	private float panXTime = -10f;
	private float panDel = 0.15f;
	/// <summary>
	/// Repeat timers for menu navigation, kept apart from the main movement timers.
	/// </summary>
	private float intKeyUpTime = -1f;
	private float intKeyDownTime = -1f;
	public virtual GameObject GetSelectMan () { return selectMan; }
	/// <summary>
	/// Registers itself in ScriptDepot, finds the selector and menu, builds the zoom presets, picks
	/// a starting node, then builds the dolly and pivot and snaps them into place so that the first
	/// frames do not ease in from the origin.
	/// </summary>
	public virtual void Awake () {
		lobbyLoadReady = true;
		ScriptDepot.theInterface = this;
		GameObject selectOb = GameObject.FindWithTag("Selector");
		if(selectOb) selector = (Selector)selectOb.GetComponent(typeof(Selector));
		GameObject menuGUIOb = GameObject.FindWithTag("MenuGUI");
		if(menuGUIOb) {
			object menuGUIComp = menuGUIOb.GetComponent(typeof(MenuGUI));
			// Stores the MenuGUI component in ScriptDepot.menuGUI; later input code calls it
			// without a null check.
			ScriptDepot.menuGUI = (MenuGUI)Boo.Lang.Runtime.RuntimeServices.Coerce(menuGUIComp, typeof(MenuGUI));
		}
		if(selector) {
			selectMan= new GameObject("Selector");
			selector.transform.parent = selectMan.transform;
			selector.transform.localPosition = new Vector3(0f, 0.1f, 0f);
		}
		colors = ColorMode.TYPE;
		// Interior view uses a nearer, steeper shoulder offset: ots[0] is (0, 1, -1.25) here
		// against (0, 1, -2.125) outside, and top-down zoom spans 0.65–1.35 instead of 0.5–1.5.
		if(interiorCam) {
			otsDefault = new Vector3(0, 2, -2.5f);
			tdDefault = new Vector3(0, 5, 0);
			otsRot = Quaternion.Euler(45, 0, 0);
			ots.Add(otsDefault * 0.5f);
			ots.Add(otsDefault * 1f);
			ots.Add(otsDefault * 1.5f);
			td.Add(tdDefault * 0.65f);
			td.Add(tdDefault * 1f);
			td.Add(tdDefault * 1.35f);
		} else {
			ots.Add(otsDefault * 0.5f);
			ots.Add(otsDefault * 1f);
			ots.Add(otsDefault * 1.5f);
			td.Add(tdDefault * 0.5f);
			td.Add(tdDefault * 1f);
			td.Add(tdDefault * 1.5f);
		}
		mouseOn = Global.mouse;
		// Takes the first MapNode-tagged object whose startNode property is truthy, and otherwise
		// falls back to any MapNode-tagged object.
		if(!startingNode) {
			GameObject[] nodes = GameObject.FindGameObjectsWithTag("MapNode");
			for (int i = 0; i < nodes.Length; i = checked(i + 1)) {
				if (Boo.Lang.Runtime.RuntimeServices.ToBool(UnityScript.Lang.UnityRuntimeServices.GetProperty((MapNode)nodes[i].GetComponent(typeof(MapNode)), "startNode"))) {
					startingNode = (MapNode)nodes[i].GetComponent(typeof(MapNode));
					break;
				}
			}
		}
		if(!startingNode) startingNode = (MapNode)GameObject.FindWithTag("MapNode").GetComponent(typeof(MapNode));
		target = new GameObject("Camera Dolly");
		if(startingNode) {
			currentSelection = startingNode;
			if(!mouseOn) {
				if(selector) selector.StartUp(startingNode, demoMode);
			} else {
				if(selector) selector.StartUp(startingNode, demoMode);
			}
		}
		// SetTarget below reads curPath and pathDir, so both need values before it is called.
		if(!curPath) curPath = currentSelection.GetAnyPath();
		// Zero is the enum's default value, so an unset direction becomes Forward.
		if(pathDir == 0) pathDir = PathDirection.Forward;
		SetTarget(currentSelection, PathDirection.Forward);
		// Hangs this transform 2 units above the dolly, so it follows every dolly move.
		transform.transform.parent = target.transform;
		transform.transform.localPosition = new Vector3(0, 2, 0);
		transform.transform.localRotation = Quaternion.identity;
		// The pivot carries the AudioListener, so sound is heard from the dolly's position rather
		// than from the camera offset.
		rotationTarget = new GameObject("Camera Pivot");
		rotationTarget.AddComponent(typeof(AudioListener));
		rotationTarget.transform.parent = target.gameObject.transform;
		rotationTarget.transform.localPosition = new Vector3(0, 0, 0);
		rotationTarget.transform.localRotation = Quaternion.identity;
		// Fills camTargPos and camTargRot from zoom level 1; the snaps below read them.
		UpdateCamera();
		// In auto-pan mode, the camera is placed at autopanTarget and the dolly at the same height
		// formula that Pan uses, so the coroutine continues without a jump.
		if(autoPan) {
			GameObject demoGUIBackground = new GameObject();
			// Builds a full-screen GUITexture: viewport centre (0.5, 0.5), z −100, scale 1.5. Each
			// transform change is read, edited and written back because the position and scale
			// values are structs. The last line sets its colour to dark grey with alpha 0.
			if(demoWash) {
				object washTexture = demoGUIBackground.AddComponent(typeof(GUITexture));
				Boo.Lang.Runtime.RuntimeServices.SetProperty(washTexture, "texture", Global.white);
				Boo.Lang.Runtime.RuntimeServices.SetProperty(washTexture, "color", demoWashColor);
				Vector3 washPos = new Vector3(0.5f, 0.5f, -100);
				object washPosTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(washTexture, "transform");
				Boo.Lang.Runtime.RuntimeServices.SetProperty(washPosTransform, "position", washPos);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(washTexture, "transform", washPosTransform)});
				Vector3 washScale = new Vector3(1.5f, 1.5f, 0f);
				object washScaleTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(washTexture, "transform");
				Boo.Lang.Runtime.RuntimeServices.SetProperty(washScaleTransform, "localScale", washScale);
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(washTexture, "transform", washScaleTransform)});
				Boo.Lang.Runtime.RuntimeServices.SetProperty(washTexture, "color", new Color(0.125f, 0.125f, 0.125f, 0f));
			}
			cam.transform.localRotation = camTargRot;
			camTargPos = autopanTarget;
			cam.transform.localPosition = camTargPos;
			// Height is 4 + 1.75·sin(t/5), so it swings between 2.25 and 5.75 over a period of
			// about 31.4 s.
			target.transform.position = new Vector3(0, 4 + 1.75f * Mathf.Sin(Time.time / 5), 0);
			currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, 90, 0);
			target.transform.rotation = currentRotationTarget;
			cam.transform.localPosition = camTargPos;
			rotationTarget.transform.localRotation = targetRot;
		} else if(currentSelection) {
			target.transform.position = currentPositionTarget;
			target.transform.rotation = currentRotationTarget;
			cam.transform.localPosition = camTargPos;
			cam.transform.localRotation = camTargRot;
			rotationTarget.transform.localRotation = targetRot;
		}
		// Keyboard mode gets ten slots. In demoMode none are created, so the array keeps ten null
		// entries.
		if(!mouseOn) {
			hotkeyActions = new HotKey[10];
			if(!demoMode) {
				int i = 0;
				while(i < 10) {
					GameObject hkGO = new GameObject(Boo.Lang.Runtime.RuntimeServices.op_Addition("Hotkey ", i));
					hkGO.AddComponent(typeof(HotKey));
					object hotKeyComp = hkGO.GetComponent(typeof(HotKey));
					// Calls HotKey.Init(i, null) by name, giving each slot its index and no action
					// yet.
					UnityScript.Lang.UnityRuntimeServices.Invoke(hotKeyComp, "Init", new object[] {i,null}, typeof(MonoBehaviour));
					hotkeyActions[i] = (HotKey)Boo.Lang.Runtime.RuntimeServices.Coerce(hotKeyComp, typeof(HotKey));
					i = checked(i + 1);
				}
			}
		}
	}
	/// <summary>
	/// Runs after Awake. Demo mode starts only the auto-pan, while normal play points the menu at
	/// the start node and, in keyboard mode, hands the hotkey slots to the dashboard.
	/// </summary>
	public virtual void Start () {
		if(demoMode) { if(autoPan) StartCoroutine_Auto(Pan()); }
		else {
			ScriptDepot.menuGUI.SetNode(startingNode);
			if(mouseOn) return;
			ScriptDepot.dashboard.PrepHotKeys(hotkeyActions);
		}
	}
	/// <summary>
	/// Never ends on its own. Each frame it rewrites the position target on the sine height and
	/// adds 12.5 degrees per second of local X rotation, and FixedUpdate eases the dolly after it.
	/// </summary>
	public virtual IEnumerator Pan () {
		while(true) {
			currentPositionTarget = new Vector3(0, 4 + 1.75f * Mathf.Sin(Time.time / 5), 0);
			currentRotationTarget = currentRotationTarget * Quaternion.Euler(12.5f * Time.deltaTime, 0, 0);
			yield return null;
		}
	}
	public virtual MapNode Selected () {
		return currentSelection;
	}
	/// <summary>
	/// Copies the preset for the current mode and camZoom into the camera targets; camZoom must
	/// already be in 0..2.
	/// </summary>
	public virtual void UpdateCamera () {
		if(camMode == CameraMode.OTS) {
			camTargPos = (Vector3)ots[camZoom];
			camTargRot = otsRot;
		} else {
			camTargPos = (Vector3)td[camZoom];
			camTargRot = tdRot;
		}
	}
	/// <summary>
	/// Variant that sets path and direction explicitly and aims along the neighbours. It does not
	/// update the menu or the selector and does not start SelectSlide. With no neighbours it leaves
	/// the rotation as it was.
	/// </summary>
	public virtual void SetTarget (MapNode here, NodePath path, PathDirection dir2Use) {
		currentSelection = here;
		curPath = path;
		pathDir = dir2Use;
		currentPositionTarget = currentSelection.transform.position;
		MapNode upNode = curPath.GetNext(currentSelection, pathDir);
		MapNode backNode = curPath.GetPrev(currentSelection, pathDir);
		// Facing runs from the previous neighbour to the next: back (0,0,0) and up (2,0,2) give
		// direction (1,0,1), a 45° yaw, using the node's up vector.
		if(upNode && backNode) currentRotationTarget = Quaternion.LookRotation(upNode.transform.position - backNode.transform.position, currentSelection.transform.up);
		else if(!upNode && backNode) currentRotationTarget = Quaternion.LookRotation(currentSelection.transform.position - backNode.transform.position, currentSelection.transform.up);
		else if(upNode && !backNode) currentRotationTarget = Quaternion.LookRotation(upNode.transform.position - currentSelection.transform.position, currentSelection.transform.up);
	}
	/// <summary>
	/// Main retargeting path: uses the current curPath and pathDir, updates menu and selector, then
	/// slides the selector. oldDir matters only when the node has no neighbour on the path.
	/// </summary>
	public virtual void SetTarget (MapNode here, PathDirection oldDir) {
		currentSelection = here;
		if(ScriptDepot.menuGUI) ScriptDepot.menuGUI.SetNode(currentSelection);
		if(!mouseOn && selector) selector.UpdatePosition(here);
		currentPositionTarget = currentSelection.transform.position;
		MapNode upNode = curPath.GetNext(currentSelection, pathDir);
		MapNode backNode = curPath.GetPrev(currentSelection, pathDir);
		if(upNode && backNode) currentRotationTarget = Quaternion.LookRotation(upNode.transform.position - backNode.transform.position, currentSelection.transform.up);
		else if(!upNode && backNode) currentRotationTarget = Quaternion.LookRotation(currentSelection.transform.position - backNode.transform.position, currentSelection.transform.up);
		else if(upNode && !backNode) currentRotationTarget = Quaternion.LookRotation(upNode.transform.position - currentSelection.transform.position, currentSelection.transform.up);
		else if(!upNode && !backNode) {
			// On an isolated node the dolly turns 90° instead: −90° for a Z node when the
			// direction is unchanged, +90° when it flipped, and the reverse for other nodes.
			if(pathDir == oldDir) {
				if (here.isZNode) currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, -90, 0);
				else currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, 90, 0);
			} else {
				if (here.isZNode) currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, 90, 0);
				else currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, -90, 0);
			}
		}
		StartCoroutine_Auto(SelectSlide());
	}
	public virtual void AlignOnPath () {}
	/// <summary>
	/// Slides the selector wrapper to the current node over 0.1 s: at 60 fps t grows by about 0.167
	/// per frame, so it takes about 6 frames. A newer call stops this loop through selInd.
	/// </summary>
	public virtual IEnumerator SelectSlide () {
		if(!selector) yield break;
		selInd = checked(selInd + 1);
		int selectInd = selInd;
		float t = 0f;
		float timer = 0.1f;
		Vector3 startP = selectMan.transform.position;
		Quaternion startR = selectMan.transform.rotation;
		Vector3 endP = currentSelection.transform.position;
		Quaternion endR = currentSelection.transform.rotation;
		while(t < 1 && selInd == selectInd) {
			t += Time.deltaTime / timer;
			selectMan.transform.position = MathS.Vector3Lerp(startP, endP, t);
			selectMan.transform.rotation = Quaternion.Slerp(startR, endR, t);
			yield return null;
		}
	}
	/// <summary>
	/// After 0.05 s, stores the path and direction for the node being left, then either restores
	/// the destination's saved path and direction or starts it on any path, optionally switched to
	/// its turn path.
	/// </summary>
	public virtual IEnumerator Teleport (MapNode to, bool switchP) {
		yield return new WaitForSeconds(0.05f);
		if(!pastPath.ContainsKey(currentSelection)) {
			pastPath.Add(currentSelection, curPath);
			pastDir.Add(currentSelection, pathDir);
		} else {
			pastPath[currentSelection] = curPath;
			pastDir[currentSelection] = pathDir;
		}
		curPath = to.GetAnyPath();
		pathDir = PathDirection.Forward;
		if(pastPath.ContainsKey(to)) {
			// The 3-argument SetTarget is used here, so a revisit does not move the selector or
			// update the menu.
			SetTarget(to, (NodePath)Boo.Lang.Runtime.RuntimeServices.Coerce(pastPath[to], typeof(NodePath)), (PathDirection)pastDir[to]);
		} else {
			if(switchP) curPath = to.GetTurnPath(curPath);
			// Backward is passed as oldDir while pathDir stays Forward, so on an isolated node the
			// direction-changed rotation branch is taken.
			SetTarget(to, PathDirection.Backward);
		}
	}
	/// <summary>
	/// Carries the path's index on the current node over to the same index on the destination, and
	/// keeps pathDir.
	/// </summary>
	public virtual void Teleport (MapNode to) {
		int pathNum = currentSelection.GetPathNumber(curPath);
		curPath = to.GetPathNumber(pathNum);
		SetTarget(to, pathDir);
	}
	/// <summary>
	/// Exponential easing of the dolly, camera and pivot toward their targets. camShake is added
	/// after the lerp, so it jitters around the eased camera position.
	/// </summary>
	public virtual void FixedUpdate () {
		if(currentSelection) {
			target.transform.position = MathS.Vector3Lerp(target.transform.position, currentPositionTarget, trackSpeed * Time.deltaTime);
			target.transform.rotation = Quaternion.Slerp(target.transform.rotation, currentRotationTarget, trackSpeed * Time.deltaTime);
			cam.transform.localPosition = MathS.Vector3Lerp(cam.transform.localPosition, camTargPos, camTrackSpeed * Time.deltaTime) + camShake;
			cam.transform.localRotation = Quaternion.Slerp(cam.transform.localRotation, camTargRot, camRotSpeed * Time.deltaTime);
			rotationTarget.transform.localRotation = Quaternion.Slerp(rotationTarget.transform.localRotation, targetRot, rotSpeed * Time.deltaTime);
		}
	}
	/// <summary>
	/// Sways yaw ±10° around the rotation stored at start. The counter grows 0.5 per second, so one
	/// sway cycle takes about 12.6 s. It runs until EndPausePan clears the flag.
	/// </summary>
	public virtual IEnumerator StartPausePan () {
		if(pausePanOn) yield break;
		pausePanOn = true;
		targetStore = currentRotationTarget;
		float counter = 0;
		while(pausePanOn) {
			counter += Time.deltaTime * 0.5f;
			currentRotationTarget = targetStore * Quaternion.Euler(0, 10f * Mathf.Sin(counter), 0);
			yield return null;
		}
	}
	/// <summary>
	/// Spins at 20 degrees per second in a random direction, or at 10 degrees per second with an
	/// endless 0.01 shake on a loss. The flag makes it a no-op while any pan is already running.
	/// </summary>
	public virtual IEnumerator GameOverPan (bool lose) {
		if(pausePanOn) yield break;
		pausePanOn = true;
		targetStore = currentRotationTarget;
		float mod = 1;
		if(UnityEngine.Random.value > 0.5f) mod = -1;
		float sp = 20f;
		if(lose) {
			sp = 10f;
			StartCoroutine_Auto(ShakeCam(0f, 0.01f, 0f, true));
		}
		while(pausePanOn) {
			// Compounds onto the current target rather than targetStore, so the spin keeps
			// accumulating.
			currentRotationTarget = currentRotationTarget * Quaternion.Euler(0, mod * sp * Time.deltaTime, 0);
			yield return null;
		}
	}
	/// <summary>
	/// Restores the rotation saved when the pan began. An endless shake started by GameOverPan
	/// keeps going until another ShakeCam call replaces it.
	/// </summary>
	public virtual void EndPausePan () {
		if(!pausePanOn) return;
		pausePanOn = false;
		currentRotationTarget = targetStore;
	}
	/// <summary>
	/// Default shake: 0.35 s, with amplitude fading from 0.035 to 0.
	/// </summary>
	public virtual void ShakeCam () {
		StartCoroutine_Auto(ShakeCam(0.35f, 0.035f, 0f, false));
	}
	/// <summary>
	/// Takes a new generation number so that any older shake stops. Timed shakes scale amplitude
	/// linearly: with timer 0.35 at 60 fps, t rises about 0.048 per frame, for about 21 frames.
	/// Only the newest shake resets camShake to zero.
	/// </summary>
	public virtual IEnumerator ShakeCam (float timer, float start, float end, bool eternal) {
		if(demoMode) yield break;
		camInd = checked(camInd + 1);
		int index = camInd;
		float t = 0f;
		if(eternal) {
			while(camInd == index) {
				camShake = UnityEngine.Random.insideUnitSphere * start;
				yield return null;
			}
		} else {
			while(t < 1 && camInd == index) {
				t += Time.deltaTime / timer;
				float sca = MathS.Lerp(start, end, t);
				camShake = UnityEngine.Random.insideUnitSphere * sca;
				yield return null;
			}
		}
		if(camInd == index) camShake = new Vector3(0, 0, 0);
	}
	public virtual void GameOver () {
		ScriptDepot.menuGUI.FullyBackOut();
		gameOver = true;
	}
	public virtual void PlayerEntry (bool on) {
		playerEntry = on;
	}
	/// <summary>
	/// Order matters: a lock or demo mode suppresses all input before the mouse/keyboard choice.
	/// </summary>
	public virtual void Update () {
		if(IntLocked) return;
		if(demoMode) return;
		if(mouseOn) MouseProcessing();
		else KeyboardProcessing();
	}
	/// <summary>
	/// Wheel zoom is limited to one step per zoomDel (0.15 s). Starting a zoom in one direction
	/// resets the other timer to −10, so reversing takes effect at once. Edge panning along X and Y
	/// is limited on separate timers.
	/// </summary>
	public virtual void MouseProcessing () {
		if(!ScriptDepot.sysGUI.isOn && !gameOver) {
			if(Input.GetAxis("MouseWheel") > 0) { 
				if(Time.time - zoomDel > zoomInTime) {
					zoomInTime = Time.time;
					zoomOutTime = -10f;
					Zoom(true);
				}
			} else if(Input.GetAxis("MouseWheel") < 0) {
				if(Time.time - zoomDel > zoomOutTime) {
					zoomOutTime = Time.time;
					zoomInTime = -10f;
					Zoom(false);
				}
			}
			if(Input.mousePosition.x > Screen.width - panTolerance) {
				if(Input.mousePosition.x < Screen.width || !reqOnScreen) { if(Time.time - panDel > panXTime) {
					panXTime = Time.time;
					Move(global::Direction.Right);
					PlaySweep();
				}}
			} else if(Input.mousePosition.x < panTolerance) {
				if(Input.mousePosition.x > 0 || !reqOnScreen) { if(Time.time - panDel > panXTime) {
					panXTime = Time.time;
					Move(global::Direction.Left);
					PlaySweep();
				}}
			}
			if(Input.mousePosition.y > Screen.height - panTolerance) {
				if(Input.mousePosition.y < Screen.height || !reqOnScreen) { if(Time.time - panDel > panYTime) {
					panYTime = Time.time;
					Move(global::Direction.UP);
					PlaySweep();
				}}
			} else if(Input.mousePosition.y < panTolerance && DashboardGUI.dashCount < 1) {
				if(Input.mousePosition.y > 0 || !reqOnScreen) { if(Time.time - panDel > panYTime) {
					panYTime = Time.time;
					Move(global::Direction.DOWN);
					PlaySweep();
				}}
			}
			// Opens the system menu only when MouseBackOut returns true.
			if(Input.GetKeyDown(KeyCode.Escape)) if(ScriptDepot.menuGUI.MouseBackOut()) SysMenu();
		}
		// Main controls still run in mouse mode, so keyboard buttons also work there.
		if(ScriptDepot.sysGUI.isOn) SysGUIMouseInput();
		else {
			if(gameOver) return;
			PrimaryControlInput();
		}
	}
	public virtual void KeyboardProcessing () {
		if(!ScriptDepot.sysGUI.isOn) {
			if(Input.GetKeyDown(KeyCode.Escape)) {
				if(ScriptDepot.menuGUI.isOn) {
					// With the node menu open, Escape follows the EscapeBehavior preference; any
					// other stored value makes Escape do nothing.
					if(PlayerPrefs.GetString("EscapeBehavior") == "Pause") SysMenu();
					else if(PlayerPrefs.GetString("EscapeBehavior") == "Close") ScriptDepot.menuGUI.FullyBackOut();
					else if(PlayerPrefs.GetString("EscapeBehavior") == "Back") ScriptDepot.menuGUI.BackOut();
				} else {
					SysMenu();
				}
			}
		}
		if(ScriptDepot.sysGUI.isOn) SysGUIInput();
		else {
			if(gameOver) return;
			// The main controls and hotkeys run only with no menu open; an open menu gets
			// hotkey-assignment or navigation input instead.
			if(!ScriptDepot.menuGUI.isOn) {
				PrimaryControlInput();
				HotkeyActionInput();
			} else {
				if(ScriptDepot.menuGUI.HK) HKAssignInput();
				else MenuGUIInput();
			}
		}
	}
	/// <summary>
	/// Plays the move sound only in keyboard mode, so the mouse-pan calls stay silent.
	/// </summary>
	public virtual void PlaySweep () {
		if(!mouseOn) ScriptDepot.audioManager.IntSound(InterfaceEffect.MOVE);
	}
	/// <summary>
	/// Holding opposite buttons together cancels both. A held direction repeats once per
	/// keySkipDelay, or twice as fast with Boost, each with its own timer.
	/// </summary>
	public virtual void PrimaryControlInput () {
		if(Input.GetButtonDown("Hurry")) ScriptDepot.dashGUI.HurryWave();
		if(Input.GetButton("Forward") && !Input.GetButton("Backward")) {
			if(Input.GetButton("Boost")) {
				if(Time.time > keyUpTime + keySkipDelay * boost) {
					keyUpTime = Time.time;
					Move(global::Direction.UP);
					PlaySweep();
				}
			} else {
				if(Time.time > keyUpTime + keySkipDelay) {
					keyUpTime = Time.time;
					Move(global::Direction.UP);
					PlaySweep();
				}
			}
		}
		if(Input.GetButton("Backward") && !Input.GetButton("Forward")) {
			if(Input.GetButton("Boost")) {
				if(Time.time > keyDownTime + keySkipDelay * boost) {
					keyDownTime = Time.time;
					Move(global::Direction.DOWN);
					PlaySweep();
				}
			} else {
				if(Time.time > keyDownTime + keySkipDelay) {
					keyDownTime = Time.time;
					Move(global::Direction.DOWN);
					PlaySweep();
				}
			}
		}
		if(Input.GetButton("Left") && !Input.GetButton("Right")) {
			if(Input.GetButton("Boost")) {
				if(Time.time > keyLeftTime + keySkipDelay * boost) {
					keyLeftTime = Time.time;
					Move(global::Direction.Left);
					PlaySweep();
				}
			} else {	
				if(Time.time > keyLeftTime + keySkipDelay) {
					keyLeftTime = Time.time;
					Move(global::Direction.Left);
					PlaySweep();
				}
			}
		}
		if(Input.GetButton("Right") && !Input.GetButton("Left")) {
			if(Input.GetButton("Boost")) {
				if(Time.time > keyRightTime + keySkipDelay * boost) {
					keyRightTime = Time.time;
					Move(global::Direction.Right);
					PlaySweep();				
				}
			} else {
				if(Time.time > keyRightTime + keySkipDelay) {
					keyRightTime = Time.time;
					Move(global::Direction.Right);
					PlaySweep();
				}
			}
		}
		// Rotation, camera toggle and zoom fire once per press rather than repeating while held.
		if(Input.GetButtonDown("RotateRight")) {
			Turn(global::Direction.Right);
			PlaySweep();
		}
		if(Input.GetButtonDown("RotateLeft")) {
			Turn(global::Direction.Left);
			PlaySweep();
		}
		if(Input.GetButtonDown("CamToggle")) {
			if(camMode == CameraMode.OTS) camMode = CameraMode.TD;
			else camMode = CameraMode.OTS;
			UpdateCamera();
		}
		if(Input.GetButtonDown("ZoomIn")) Zoom(true);
		if(Input.GetButtonDown("ZoomOut")) Zoom(false);
		if(Input.GetButtonDown("Toggle Colors")) ToggleColors();
		if(!mouseOn && Input.GetButtonDown("Menu")) ScriptDepot.menuGUI.OpenMenu(currentSelection);
	}
	/// <summary>
	/// Only the first pressed hotkey in 0..9 acts in a given frame.
	/// </summary>
	public virtual void HotkeyActionInput () {
		if(Input.GetButtonDown("HotKey0")) hotkeyActions[0].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey1")) hotkeyActions[1].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey2")) hotkeyActions[2].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey3")) hotkeyActions[3].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey4")) hotkeyActions[4].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey5")) hotkeyActions[5].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey6")) hotkeyActions[6].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey7")) hotkeyActions[7].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey8")) hotkeyActions[8].Act(currentSelection);
		else if(Input.GetButtonDown("HotKey9")) hotkeyActions[9].Act(currentSelection);
	}
	/// <summary>
	/// Closes an open node menu in keyboard mode before opening the system menu.
	/// </summary>
	public virtual void SysMenu () {
		if(!mouseOn && ScriptDepot.menuGUI.isOn) ScriptDepot.menuGUI.FullyBackOut();
		ScriptDepot.sysGUI.OpenSystemMenu();
		escapeDelay = true;
	}
	/// <summary>
	/// Escape with Close or Pause closes the whole system menu, and any other value steps left. Up
	/// and down repeat on their own timers, and the movement timers are stamped as well, so a key
	/// still held after the menu closes waits before moving.
	/// </summary>
	public virtual void SysGUIInput () {
		if(!escapeDelay) {
			if(Input.GetKeyDown(KeyCode.Escape)) {
				if(PlayerPrefs.GetString("EscapeBehavior") == "Close") ScriptDepot.sysGUI.FullyBackOut();
				else if(PlayerPrefs.GetString("EscapeBehavior") == "Pause") ScriptDepot.sysGUI.FullyBackOut();
				else ScriptDepot.sysGUI.Direction(Dir.LEFT);
			}
		}
		if(escapeDelay) escapeDelay = false;
		else if(Input.GetButton("Forward") && Time.time > intKeyUpTime + keySkipDelay) {
			intKeyUpTime = Time.time;
			ScriptDepot.sysGUI.Direction(Dir.UP);
			keyUpTime = Time.time;
		}
		else if(Input.GetButton("Backward") && Time.time > intKeyDownTime + keySkipDelay) {
			intKeyDownTime = Time.time;
			ScriptDepot.sysGUI.Direction(Dir.DOWN);
			keyDownTime = Time.time;
		}
		else if(Input.GetButtonDown("Left")) {
			ScriptDepot.sysGUI.Direction(Dir.LEFT);
			keyLeftTime = Time.time;
		} else if(Input.GetButtonDown("Right")) {
			ScriptDepot.sysGUI.Direction(Dir.RIGHT);
			keyRightTime = Time.time;
		} else if(Input.GetButtonDown("Accept")) ScriptDepot.sysGUI.Direction(Dir.RIGHT);
		else if(Input.GetButtonDown("Menu")) ScriptDepot.sysGUI.BackOut();
	}
	public virtual void SysGUIMouseInput () {
		if(!escapeDelay && Input.GetKeyDown(KeyCode.Escape)) {
			ScriptDepot.sysGUI.BackOut();
		}
		if(escapeDelay) escapeDelay = false;
	}
	/// <summary>
	/// Switches the static mode and sends the matching message to every Critter-tagged object; any
	/// mode other than TYPE or DEST changes nothing.
	/// </summary>
	public virtual void ToggleColors () {
		GameObject[] critters = GameObject.FindGameObjectsWithTag("Critter");
		if(colors == ColorMode.DEST) {
			colors = ColorMode.TYPE;
			int i = 0;
			while(i < critters.Length) {
				critters[i].SendMessage("TypeColor");
				i = checked(i + 1);
			}
		} else if(colors == ColorMode.TYPE) {
			colors = ColorMode.DEST;
			int i = 0;
			while(i < critters.Length) {
				critters[i].SendMessage("DestColor");
				i = checked(i + 1);
			}
		}
	}
	/// <summary>
	/// PENDING means nothing was pressed this frame. Any non-hotkey key gives NONE, which clears
	/// the action's binding.
	/// </summary>
	public virtual void HKAssignInput () {
		HK hk = HK.PENDING;
		if(Input.GetButtonDown("HotKey0")) hk = HK.ZERO;
		else if(Input.GetButtonDown("HotKey1")) hk = HK.ONE;
		else if(Input.GetButtonDown("HotKey2")) hk = HK.TWO;
		else if(Input.GetButtonDown("HotKey3")) hk = HK.THREE;
		else if(Input.GetButtonDown("HotKey4")) hk = HK.FOUR;
		else if(Input.GetButtonDown("HotKey5")) hk = HK.FIVE;
		else if(Input.GetButtonDown("HotKey6")) hk = HK.SIX;
		else if(Input.GetButtonDown("HotKey7")) hk = HK.SEVEN;
		else if(Input.GetButtonDown("HotKey8")) hk = HK.EIGHT;
		else if(Input.GetButtonDown("HotKey9")) hk = HK.NINE;
		else if(Input.anyKeyDown) hk = HK.NONE;
		if(hk != HK.PENDING) {
			GameAction toReplace = null;
			if(hk == HK.NONE) {
				toReplace = ScriptDepot.menuGUI.SetHotKey(HK.NONE);
				UnassociateHotKey(toReplace);
			} else {
				toReplace = ScriptDepot.menuGUI.SetHotKey(hk);
				// Menu entries cannot be bound. The key's old action is unassigned first, then any
				// slot already holding this action is cleared, and only then is the new pair
				// linked.
				if(!toReplace.IsMenu()) {
					UnassociateHotKey(hk);
					UnassociateHotKey(toReplace);
					AssociateHotKey(hk, toReplace);
				}
			}
		}
	}
	/// <summary>
	/// Menu navigation: the Menu button follows the SpaceBehavior preference. Each move pushes the
	/// matching movement timer 0.125 s ahead, so a held key waits 0.275 s after the menu closes.
	/// </summary>
	public virtual void MenuGUIInput () {
		bool boost = Input.GetButton("Boost");
		if(Input.GetButtonDown("Menu")) {
			if(PlayerPrefs.GetString("SpaceBehavior") == "Close") ScriptDepot.menuGUI.BackOut();
			else if(PlayerPrefs.GetString("SpaceBehavior") == "Accept") ScriptDepot.menuGUI.Direction(Dir.RIGHT, boost);
		} else if(Input.GetButton("Forward") && Time.time > intKeyUpTime + keySkipDelay) {
			intKeyUpTime = Time.time;
			ScriptDepot.menuGUI.Direction(Dir.UP, boost);
			keyUpTime = Time.time + 0.125f;
		}
		else if(Input.GetButtonDown("Right")) {
			ScriptDepot.menuGUI.Direction(Dir.RIGHT, boost);
			keyRightTime = Time.time + 0.125f;
		} else if(Input.GetButtonDown("Accept")) ScriptDepot.menuGUI.Direction(Dir.RIGHT, boost);
		else if(Input.GetButtonDown("Left")) {
			ScriptDepot.menuGUI.Direction(Dir.LEFT, boost);
			keyLeftTime = Time.time + 0.125f;
		}
		else if(Input.GetButton("Backward") && Time.time > intKeyDownTime + keySkipDelay) {
			intKeyDownTime = Time.time;
			ScriptDepot.menuGUI.Direction(Dir.DOWN, boost);
			keyDownTime = Time.time + 0.125f;
		}
		else if(boost) {
			HK hk = HK.NONE;
			if(Input.GetButtonDown("HotKey0")) hk = HK.ZERO;
			else if(Input.GetButtonDown("HotKey1")) hk = HK.ONE;
			else if(Input.GetButtonDown("HotKey2")) hk = HK.TWO;
			else if(Input.GetButtonDown("HotKey3")) hk = HK.THREE;
			else if(Input.GetButtonDown("HotKey4")) hk = HK.FOUR;
			else if(Input.GetButtonDown("HotKey5")) hk = HK.FIVE;
			else if(Input.GetButtonDown("HotKey6")) hk = HK.SIX;
			else if(Input.GetButtonDown("HotKey7")) hk = HK.SEVEN;
			else if(Input.GetButtonDown("HotKey8")) hk = HK.EIGHT;
			else if(Input.GetButtonDown("HotKey9")) hk = HK.NINE;
			if(hk != HK.NONE) {
				GameAction toReplace = ScriptDepot.menuGUI.SetHotKey(hk);
				UnassociateHotKey(hk);
				UnassociateHotKey(toReplace);
				AssociateHotKey(hk, toReplace);
			}
		}
	}
	/// <summary>
	/// Keeps the travel direction if the node has a turn path and the current path's handedness at
	/// this node equals the requested turn; otherwise the direction is flipped.
	/// </summary>
	public virtual PathDirection TurnDir (MapNode from, NodePath on, PathDirection pdir, Direction dir) {
		NodePath path = from.GetTurnPath(on);
		PathDirection newDir;
		if(path) {
			Direction pathDir = (Direction)on.GetHanded(from);
			if(pathDir == dir) newDir = pdir;
			else {
				if(pdir == PathDirection.Forward) newDir = PathDirection.Backward;
				else newDir = PathDirection.Forward;
			}
		} else {
			if(pdir == PathDirection.Forward) newDir = PathDirection.Backward;
			else newDir = PathDirection.Forward;
		}
		return newDir;
	}
	/// <summary>
	/// Interior view mirrors left and right. The direction is worked out before curPath is swapped,
	/// because TurnDir needs the old path.
	/// </summary>
	public virtual void Turn (Direction dir) {
		if(interiorCam) {
			if(dir == global::Direction.Right) dir = global::Direction.Left;
			else dir = global::Direction.Right;
		}
		PathDirection oldDir = pathDir;
		pathDir = TurnDir(currentSelection, curPath, pathDir, dir);
		curPath = currentSelection.GetTurnPath(curPath);
		SetTarget(currentSelection, oldDir);
	}
	/// <summary>
	/// Forward and back step to the path neighbour. A sideways move turns, steps forward and turns
	/// back the opposite way, giving three SetTarget calls; only the last selector slide survives,
	/// through selInd.
	/// </summary>
	public virtual void Move (Direction dir) {
		MapNode targ = null;
		if(dir == global::Direction.UP) {
			targ = curPath.GetNext(currentSelection, pathDir);
			if(targ) SetTarget(targ, PathDirection.Forward);
		} else if(dir == global::Direction.DOWN) {
			targ = curPath.GetPrev(currentSelection, pathDir);
			if(targ) SetTarget(targ, PathDirection.Forward);
		} else {
			Turn(dir);
			Move(global::Direction.UP);
			if(dir == global::Direction.Right) Turn(global::Direction.Left);
			else if(dir == global::Direction.Left) Turn(global::Direction.Right);
		}
	}
	/// <summary>
	/// Zoom in lowers the index toward 0, the closest preset. At the limit, for example zooming in
	/// at 0, the index stays put.
	/// </summary>
	public virtual void Zoom (bool zoomIn) {
		if(zoomIn) camZoom = Mathf.Max(checked(camZoom - 1), 0);
		else camZoom = Mathf.Min(checked(camZoom + 1), 2);
		UpdateCamera();
	}
	/// <summary>
	/// Clears every slot whose action is act.
	/// </summary>
	public virtual void UnassociateHotKey (GameAction act) {
		foreach(HotKey i in hotkeyActions) if(i.GetAction() == act) i.SetAction(null);
	}
	/// <summary>
	/// Tells the action currently in this slot to drop its hotkey; the slot itself is overwritten
	/// by AssociateHotKey.
	/// </summary>
	public virtual void UnassociateHotKey (HK hk) {
		HotKey thisOne = hotkeyActions[(int)hk];
		GameAction act = thisOne.GetAction();
		if(act) act.UnassignHotKey();
	}
	public virtual void AssociateHotKey (HK hk, GameAction act) {
		hotkeyActions[(int)hk].SetAction(act);
		act.AssignHotKey(hk);
	}
	public virtual bool Demo () { return demoMode; }
	public virtual void Lock () { IntLocked = true; }
	public virtual void Unlock () { IntLocked = false; }
}
