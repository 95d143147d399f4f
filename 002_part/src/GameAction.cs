using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GameAction : MonoBehaviour {
// Attributes ---
// protected
	protected bool isSelected;		// cues that this action is currently selected or moused
	protected Vector2 dim=new Vector2(0.25f,0.125f);	// one fourth interface width and 1/8 height
	protected Dir hand;				// the hand this is aligned to
	protected GUITexture mGUI;		// shows the cost icon
	protected GUIText mText;		// shows the text describing the action
	protected GUITexture sGUI;		// the highlight select box
	protected Texture select;		// the select box
// used by all menus (vert and horiz) ---
// ---  mouse menus only use the smallType flag in the end
	public Texture previewTx;		// an icon of the object that the action builds
	public Color previewTxTint=new Color(1,1,1,0.5f);	// semi transparented placement material color
	public string menuText;			// the text displayed as the menu item, can be blank
	protected bool valid;
	private bool prepped;			// true when the action has been prepared for combat
	protected bool localPrep;		// true when the local action is prepared to use
	public bool smallType=false;	// the actions size
	protected Font korataki;		// the font used for all menus
	protected HK hotkey=HK.NONE;	// assigned hotkey
	protected HotKey hkTab;			// text label drawn on the small menu item for when hotkeys are enabled
	protected bool HKQuestState;	// do we need to ask if they want to clear from this action
	protected float lastSwap=-10;	// the time this action was last swapped
	protected float blinkOffTime=0.30f;	// how long it stays off on fading
	protected float blinkOnTime=0.30f;
	protected int fadeLevel;
	protected float fadeTarget=1;
	protected float curAlpha;
	protected Color defaultGUIColor;
	protected bool actionLocked;
// mouse menus and some horizontal menus ---
	public VertMenuItem vItem;
	public MouseMenuItem mItem;
	public string vInfoText;		// information text shown on info menu
	public Texture vInfoPreview;	// icon used for the preview on the info menu
// mouse menus only ---
	protected bool bless;			// causes select to reach here when clicked on by mouse


////
// CLASS-DEPENDENT
////
	public virtual void Lock () {actionLocked=true;}
	public virtual void Unlock() {actionLocked=false;}
	public virtual void PrepAction (MenuType m) {
		// Preparation runs at most once; later calls keep the first menu item, so an action cannot
		// be moved to another menu type after it is prepared.
		if(prepped) return;
		float fd=FixDimensions(dim.x);
		valid=true;
	// MOUSE MENU PREP ---
		if(m==MenuType.Mouse) {
			// The item is spawned off screen at x = -1 and put to sleep at once, so it stays
			// hidden until the menu wakes it.
			mItem=(MouseMenuItem)Instantiate(Global.mouseMenuItem,new Vector3(-1,0,0),Quaternion.identity);
			mItem.name=name+" MMI";
			mItem.SetAction(this);
			mItem.SetText(menuText);
			Sleep();
	// VERT MENU PREP ---
		} else if(m==MenuType.Vert) {
			vItem=(VertMenuItem)Instantiate(Global.vertMenuItem,new Vector3(-1,0,0),Quaternion.identity);
			vItem.SetText(menuText);
			Sleep();
	// CLICK MENU PREP ---
		} else if(m==MenuType.Click) {
		}
		// Click menus create no item, so vItem and mItem stay null; WakeUp and Sleep then
		// dereference a null mItem.
		prepped=true;	
	}
// REPORTING FUNCTIONS ---
	public virtual bool IsMenu() {return false;}
	public virtual bool Act() {
		((AudioManager)GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).IntSound(InterfaceEffect.ACCEPT);
		return false;
	}
	public virtual bool Act (MapNode here) {
		((AudioManager)GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).IntSound(InterfaceEffect.ACCEPT);
		if(Global.mouse) Bless();
		return false;
	}
	public virtual bool ClickAct (MapNode here) {return false;}
	public virtual void Bless() {
		bless=true;
		if(mItem) {
			MouseSelect(true);
			mItem.Bless(true);
		}
	}
	public virtual void UnBless() {
		if(ScriptDepot.customCursor) {
			ScriptDepot.customCursor.Normal();
			ScriptDepot.customCursor.Valid();
		}
		bless=false;
		if(mItem) mItem.Bless(false);
	}
	public virtual void CheckValidity(MapNode here,bool queryPasses) {}
	public virtual bool ResourceOK() {return !actionLocked;}
	public virtual Color GetTint() {
		if(!valid) return new Color(0.3f,0.1f,0.1f,1);
		return previewTxTint;
	}
	public virtual void UpdateValidCues() {
		if(vItem) vItem.Validity(valid);
		else if(mItem) mItem.Validity(valid);
		if(hkTab) hkTab.Validity(valid);
		// Cursor colour follows validity only for the action currently blessed in mouse mode;
		// customCursor must then exist.
		if(Global.mouse && bless) {
			if(valid) ScriptDepot.customCursor.Valid();
			else ScriptDepot.customCursor.Invalid();
		}
	}
	public virtual void SetHotKeyTab(HotKey h) {hkTab=h;}
	public virtual float FixDimensions(float d) {
		// Converts a height-relative size into width units; 0.25 on a 1600x900 screen gives
		// 0.25*900/1600 = 0.140625.
		return d*Screen.height/(float)Screen.width;
	}
	public virtual void UnassignHotKey() {}
	public virtual HK GetHotKey() {return hotkey;}
	public virtual void AssignHotKey(HK h) {
		// HK.NONE removes the action from the hotkey list and leaves the stored hotkey to
		// UnassignHotKey, which does nothing here.
		if(h==HK.NONE) {
			ScriptDepot.menuGUI.RemoveFromHKList(this);
			UnassignHotKey();
		} else {
			ScriptDepot.menuGUI.AddToHKList(this);
			hotkey=h;
		}
	}
	public virtual void MouseSelect(bool sel) {isSelected=sel;}
	public virtual void Select(bool sel) {
		isSelected=sel;
		// Select needs a vertical item; it is only created for vertical menus.
		vItem.SelectMe(sel);
	}
	public virtual void Update() {}
	public virtual void WakeUp() {
		if(vItem) vItem.On(true);
		else mItem.On(true);
	}
	public virtual void Sleep() {
		if(vItem) vItem.On(false);
		else mItem.On(false);
	}
	public virtual void Fade(int d,bool force) {
		fadeLevel=d;
		// Fade levels 0, 1 and 2 map to alpha targets 0.5, 0.35 and 0.15; any other level fades
		// out fully. With force the alpha jumps there instead of easing.
		if(d==0) fadeTarget=0.5f;
		else if(d==1) fadeTarget=0.35f;
		else if(d==2) fadeTarget=0.15f;
		else fadeTarget=0;
		if(force) curAlpha=fadeTarget;
	}
	public virtual VertMenuItem GetVertItem() {return vItem;}
	public virtual MouseMenuItem GetMMItem() {return mItem;}
	public virtual void MouseDisplay(bool on) {}
	public virtual void PreviewMouseAction(bool on,MapNode here) {}
	public virtual bool IsBuildAction() {return false;}
	public virtual bool IsUpgradeAction() {return false;}
	public virtual bool IsStuffAction() {return false;}
	public virtual string GetTip() {return "";}
	public virtual void ToolTip(MapNode node) {}
}
[Serializable]
public class BackOutAction : GameAction {
////
// REPORTING
////
	public override bool Act (MapNode here) {
		ScriptDepot.menuGUI.BackOut();
		return false;
	}
	public override bool Act() {
		ScriptDepot.sysGUI.BackOut();
		return false;
	}
}



[Serializable]
public class GameActivateAction : GameAction {
////
// REPORTING
////
	public override bool Act (MapNode here) {
		base.Act(here);
		// In mouse mode the click path, ClickAct, does the work, so the menu act only plays the
		// sound and blesses.
		if(Global.mouse) return false; // this action is basically not used in mouse mode, you just click the thing
		return here.Activate();
	}
	public override bool Act() {return false;}
	public override void CheckValidity(MapNode here,bool queryPasses) {
		valid=here.CanActivate();
		if(actionLocked) valid=false;
		UpdateValidCues();
	}
////
// MOUSE MENUES
////
	public override bool ClickAct (MapNode here) {
		return here.Activate();
	}
	public override string GetTip() {
		return "ACTIVATE\n•Activate a structure's special ability.\n•Effects vary by structure type.";
	}
	public override void Bless() {
		base.Bless();
		ScriptDepot.customCursor.StartCoroutine(ScriptDepot.customCursor.Activate());
	}
	public override void ToolTip(MapNode node) {
		if(node) {
			if(node.HasStuff()) {
				if(node.GetStuff().CanActivate())	ScriptDepot.dashGUI.ToolTip("Click to activate.");
				else ScriptDepot.dashGUI.ToolTip("Can't be activated.");
			} else {
				ScriptDepot.dashGUI.ClearTip();
			}
		} else {
			ScriptDepot.dashGUI.ClearTip();
		}
	}
////
// CLASS
////	
	public override bool IsStuffAction() {return true;}
}




[Serializable]
public class GameBuildAction : GameAction {
	public Stuff buildStuff;		// the thing to build
	public StuffType stuffType;		// the stuff type of the stuff (for information giving)
	private GameObject stuffPreview;	// the ghost image of the thing to build
	private Material stuffPreviewMat;
	private UnityScript.Lang.Array spArray=new UnityScript.Lang.Array();	// the list of renderers of the stuff preview for toggling materials
	private Color previewColor;			// set depending on tint (local) brightness
	private Color stuffPreviewColorInvalid=new Color(1,0,0,0.5f);
	protected BuildActionInfo infoWindow;	// reference to an instance of the prefab
	protected Color defaultInfoColor;
	protected Color invalidInfoColor=new Color(0.3f,0.1f,0.1f,1);
	private bool on;
	private MapNode prevLoc;
////
// REPORTING
////
	[Boo.Lang.DuckTyped] // used to reflect menu when information is selected on click mode
	public virtual object GetStuffType() {
		return ((Stuff)buildStuff.GetComponent(typeof(Stuff))).GetStuffType();	// built componen't value
	}
	public override bool Act (MapNode here) {
		base.Act(here);
		if(Global.mouse) ScriptDepot.mouseInterface.Deselect();
		else {
			// The keyboard path checks validity first so the cues match the node before the build
			// attempt reports its result.
			CheckValidity(here,ScriptDepot.monitor.CoordinateQuery(here));
			return (bool)Foreman.TryToBuild(buildStuff,here);
		}
		return false;
	}
////
// MOUSE MODE
////
	public override bool ClickAct (MapNode here) {
		return (bool)Foreman.TryToBuild(buildStuff,here);
	}
	public override void PreviewMouseAction(bool on,MapNode here) {
		prevLoc=here;
		// A null node always hides the ghost, since ShowPreview reads the node position only when
		// on is true.
		if(here==null) on=false;
		ShowPreview(on,here);
	}
////
// CHECKS
////
	public override void CheckValidity(MapNode here,bool queryPasses) {
		// A blocking structure needs the monitor's coordinate query to pass before the foreman's
		// own build check is consulted.
		if(buildStuff.IsBlocking() && !queryPasses) valid=false;
		else valid=(bool)Foreman.CheckBuild(buildStuff,here,true);
		// A locked action is always shown invalid, whatever the node allows; the other actions
		// repeat this last so the lock wins.
		if(actionLocked) valid=false;
		UpdateValidCues();
	}
	public override void UpdateValidCues() {
		base.UpdateValidCues();
		if(valid) {
			foreach(Renderer r in spArray) {
				r.material.color=previewColor;
			}
		} else {
			foreach(Renderer r in spArray) {
				r.material.color=stuffPreviewColorInvalid;
			}
		}
	}

	public override void Update() {
		base.Update();
	}
	public override void Sleep() {
		base.Sleep();
	}
	public override void WakeUp() {
		base.WakeUp();
	}
////
// INIT
////
	public override void PrepAction (MenuType m) {
		base.PrepAction(m);
		
		if(buildStuff.staticPreview) stuffPreviewMat=Global.staticPreviewMat;
		else if(buildStuff.customPreview) stuffPreviewMat=buildStuff.customPreview;
		else stuffPreviewMat=Global.stuffPreviewMat;
		
		// The ghost is spawned at 1000,1000,1000 so it stays out of view until ShowPreview moves
		// it onto a node.
		stuffPreview=(GameObject)Instantiate(buildStuff.modelWhole,new Vector3(1000,1000,1000),Quaternion.identity);
		// The root renderer is added first; GetComponentsInChildren below also returns components
		// on the root itself, so the root renderer can be listed twice, which is harmless since
		// every pass over the list only sets colour or enabled state.
		spArray.Add(stuffPreview.renderer);
// --- store the menus tint as a localtint
		previewTxTint=buildStuff.GetTint();
		previewTx=buildStuff.previewTx;
		if(mItem) mItem.SetBlessColor(previewTxTint);
// --- average the local tint to create a brightness value
		previewColor=new Color((0.7f+previewTxTint.r)*0.5f,(0.7f+previewTxTint.g)*0.5f,(0.7f+previewTxTint.b)*0.5f,0.7f);
// --- store the renderers, keeping them separate helps to alter material state by status (valid/invalid)
		foreach(var r in stuffPreview.GetComponentsInChildren(typeof(Renderer))) spArray.Add(r);
		// Every ghost renderer gets its own instance of the preview material so per-renderer
		// colour changes for valid and invalid states stay separate; queue 3002 draws it after
		// standard transparent geometry.
		foreach(Renderer r in spArray) {
			r.material=stuffPreviewMat;
			r.material.color=previewColor;
			r.material.renderQueue=3002;
		}
	}
////
// CLASSSPECIFIC
////
	public virtual void StuffPreview(bool on) {
		MapNode here=ScriptDepot.menuGUI.CurNode();
		ShowPreview(on,here);
	}
	public virtual void ShowPreview(bool on,MapNode here) {
		if(on) {
			stuffPreview.transform.position=here.transform.position;
			stuffPreview.transform.rotation=here.transform.rotation;
		}
		foreach(Renderer r in spArray) {
			r.enabled=on;
		}
	}
////
// MOUSE MENU
////
	public override void Select(bool sel) {
		base.Select(sel);
		StuffPreview(sel);
		if(sel) {
	// first click
			if(infoWindow) infoWindow.On();
			else {
				infoWindow=(BuildActionInfo)Instantiate(Global.BuildInfo,new Vector3(200,200,0),Quaternion.identity);
				if(infoWindow) {
					infoWindow.Prep(buildStuff);
					infoWindow.On();
				}
			}
		} else {
			if(infoWindow) infoWindow.Off();
		}
	}
	public override void MouseSelect(bool sel) {
		base.MouseSelect(sel);
	}
	public override void UnBless() {
		base.UnBless();
		PreviewMouseAction(false,null);
		if(infoWindow) infoWindow.Off();
	}
	public override void Bless() {
		base.Bless();
	}
////
// CLASS DEPENDENT
////
	public override bool IsBuildAction() {return true;}
	public override string GetTip() {
		return buildStuff.GetTip();
	}
	public override bool ResourceOK() {
		if(actionLocked) return false;
		return ScriptDepot.foreman.ResourceCheck(buildStuff);
	}
}

[Serializable]
public class GameOptionsAction : GameAction {
	private InGameOptions options;
	private bool on=false;
////
// REPORT
////
	public override void Select(bool sel) {
		// Opening reuses the existing options window when there is one, so repeated selection
		// never stacks windows.
		if(sel) {
			if(options) options.Open();
			else {
				options=(InGameOptions)Instantiate(Global.inGameOptions);
				options.Open();
			}
			on=true;
		} else {
			if(options) options.Close();
			on=false;
			// The base select, which calls vItem, runs only on deselection.
			base.Select(sel);
		}
	}
////
// CLICK MODE
////
	public override void MouseDisplay(bool on) {
		if(on) ScriptDepot.sysGUI.OpenOptions(false);
		else ScriptDepot.sysGUI.CloseOptions(false);
	}
////
// CLASSDEPENDENT
////
	public override bool Act() {
		ScriptDepot.sysGUI.BackOut();
		return false;
	}
}






[Serializable]
public class GameSellAction : GameAction {
////
// REPORTING
////
	public override bool Act (MapNode here) {
		base.Act(here);
		if(Global.mouse) return false; // this action is basically not used in mouse mode, you just click the thing
		Foreman.TryToSell(here.GetStuff(),here);
		return true;
	}
	public override void CheckValidity(MapNode here,bool queryPasses) {
		valid=here.CanSell();
		if(actionLocked) valid=false;
		UpdateValidCues();
	}
////
// MOUSE MENUES
////
	public override bool ClickAct (MapNode here) {
		Foreman.TryToSell(here.GetStuff(),here);
		return true;
	}

	public override string GetTip() {
		return "RECLAIM\n•Remove a defensive structure from the server.\n•You will be refunded a portion of its Cache cost.";
	}
	public override void Bless() {
		base.Bless();
		ScriptDepot.customCursor.StartCoroutine(ScriptDepot.customCursor.Reclaim());
	}
	public override void ToolTip(MapNode node) {
		if(node) {
			if(node.HasStuff()) {
				if(node.GetStuff().CanSell()) ScriptDepot.dashGUI.PreviewCost(node.GetStuff().GetSale(),false);
				else ScriptDepot.dashGUI.ToolTip("Can't be reclaimed.");
			} else {
				ScriptDepot.dashGUI.ClearTip();
			}
		} else {
			ScriptDepot.dashGUI.ClearTip();
		}
	}


////
// CLASS DEPENDENT
////
	public override bool IsStuffAction() {return true;}
}

[Serializable]
public class GameUpgradeAction : GameAction {
////
// REPORTING FUNCTIONS
////
	public override void PrepAction (MenuType m) {
		base.PrepAction(m);
	}
	public override void CheckValidity(MapNode here,bool queryPasses) {
		valid=Foreman.CheckUpgrade(here.GetStuff(),here);
		if(actionLocked) valid=false;
		UpdateValidCues();
	}
	public override bool Act (MapNode here) {
		base.Act(here);
		if(Global.mouse) return false; // this action is basically not used in mouse mode, you just click the thing
		Foreman.TryToUpgrade(here.GetStuff(),here);
		return true;
	}
////
// MOUSE MENU FUNCTIONS
////
	public override bool ClickAct (MapNode here) {
		Foreman.TryToUpgrade(here.GetStuff(),here);
		return true;
	}
	public override string GetTip() {
		return "UPGRADE\n•Upgrading a structure makes it more powerful.";
	}
	public override void Bless() {
		base.Bless();
		ScriptDepot.customCursor.StartCoroutine(ScriptDepot.customCursor.Upgrade());
		StartCoroutine(UpgradeInfoLoop());
	}
	public virtual IEnumerator UpgradeInfoLoop() {
		// Refreshes the upgrade panel about every 35 ms for the hovered node and stops on the
		// first pass after bless is cleared by UnBless.
		while(bless) {
			MapNode node=ScriptDepot.menuGUI.GetMNode();
			ScriptDepot.dashGUI.DisplayUpgradeInformation(node ? node.GetStuff() : null);
			yield return new WaitForSeconds (0.035f);	// this is the updater, could set to Update() for 60 fps
		}
	}
	public override void ToolTip(MapNode node) {
		if(node) {
			if(node.HasStuff()) {
				if(node.GetStuff().CanUpgrade()) ScriptDepot.dashGUI.PreviewCost(node.GetStuff().GetUpgradeCost(),true);
				else ScriptDepot.dashGUI.ToolTip("Can't be upgraded.");
			} else {
				ScriptDepot.dashGUI.ClearTip();
			}
		} else {
			ScriptDepot.dashGUI.ClearTip();
		}
	}

////
// CLASS DEPENDENT
////
	public override bool IsStuffAction() {return true;}
	public override bool IsUpgradeAction() {return true;}
}

[Serializable]
public class LevelMenuPreview : MenuAction {
	public LevelInfo level;
////
// REPORT
////
	public override void PrepAction (MenuType m) {
		base.PrepAction(m);
	}
	public override void MouseSelect(bool sel) {
		// The guard keeps panel counts balanced: each add is matched by one subtract even when the
		// same state is set twice.
		if(isSelected==sel) return;
		base.MouseSelect(sel);
		if(sel) level.AddPanelCount();
		else level.SubPanelCount();
	}
	public override void Select(bool sel) {
		if(sel==isSelected) return;
		base.Select(sel);
		if(sel) level.AddPanelCount();
		else level.SubPanelCount();
	}
}

[Serializable]
public class MenuAction : GameAction {
	public Menu submenu;
	public string tipText;

////
// REPORT
////
	public override bool Act (MapNode here) {
		base.Act(here);
		if(Global.mouse) return false; // this action is basically not used in mouse mode, you just click the thing
		ScriptDepot.menuGUI.SetCurMenu((VertMenu)submenu,true,-1);
		return false;
	}
	public override bool Act() {
		base.Act();
		if(Global.mouse) ScriptDepot.sysGUI.SetCurMouseMenu((MouseMenu)submenu,true);
		else ScriptDepot.sysGUI.SetCurMenu((VertMenu)submenu,true,-1);
		return false;
	}
	public override void CheckValidity(MapNode here,bool queryPasses) {
		// Validity is only ever set true here; an empty submenu keeps whatever value it already
		// had.
		if(submenu.MenuItemCount() >0) valid=true;
		UpdateValidCues();
	}
////
// MEMBER
////
	public override bool IsMenu() {return true;}	// part of the menu prefix system
	public override string GetTip() {return tipText;}
}

[Serializable]
public class SystemChangeLogAction : GameAction {
	private ChangeLog log;
	private bool pulse;
	public override bool Act() {
		// While a change log is open, acting again does nothing, so only one instance exists.
		if(log) {
			return false;
		}
		log=(ChangeLog) Instantiate(Global.changeLog);
		// Marks this build's log as seen; Awake reads the same key so the pulse stops on later
		// runs.
		PlayerPrefs.SetInt("ChangeLog/"+Preloader.version,1);
		menuText="Beta Change Log";
		pulse=false;
		if(mItem) mItem.SetColor(Color.white);
		return false;
	}
	public virtual void Awake() {
		if(PlayerPrefs.GetInt("ChangeLog/"+Preloader.version) != 1) pulse=true;
	}
	public override void Update() {
		if(pulse) {
			// Oscillates between red and yellow at 4 radians per second, about 0.64 cycles per
			// second.
			Color c=MathS.ColorLerp(Color.red,Color.yellow,0.5f+0.5f*Mathf.Sin(Time.time*4));
			if(mItem) mItem.SetColor(c);
		}
	}
}

[Serializable]
public class SystemHelp : GameAction {
	public override bool Act() {
		base.Act();
		return false;
	}
}

[Serializable]
public class SystemLevelInfo : GameAction {
	public LevelInfo level;
	private Texture squareFrame;	// system for image vs frame
	private Texture infoFrame;
	private GUITexture screenGUI;	// image
	private GUITexture screenFrame;	// mini frame
	private GUITexture textFrame;	// description frame
	private GUIText textDesc;		// level description	
	private Vector3 frameStorage=new Vector3(1.6f,0.6f,0);
	private Vector3 infoStorage=new Vector3(1.6f,0.15f,0);
	private Vector3 frameDisplay=new Vector3(0.6f,0.6f,0);
	private Vector3 infoDisplay=new Vector3(0.6f,0.15f,0);
	private Vector3 textOffset=new Vector3(0,0.06f,0.1f);
	private Vector3 picLayer=new Vector3(0,0,0.1f);		// rise picture in front of others
	
	public override bool Act() {
		base.Act();
		if(level) {
			StartCoroutine(LoadTheLevel());
		}
		return true;
	}
	public virtual IEnumerator LoadTheLevel() {
		// The short wait lets the accept sound and menu feedback play before the scene is
		// replaced.
		yield return new WaitForSeconds(0.215f);
		// Clears the shared mouse-over count, which is static and would otherwise carry into the
		// next scene.
		MouseMenuItem.MouseOver=0;
		Application.LoadLevel(level.levelLoadName);
	}

	public override void PrepAction (MenuType m) {
		base.PrepAction(m);
	}
	public override void Sleep() {
		base.Sleep();
		// The local frame and text elements exist only after local preparation; before that only
		// the base item is toggled.
		if(!localPrep) return;
		screenGUI.enabled=false;
		screenFrame.enabled=false;
		textFrame.enabled=false;
		textDesc.enabled=false;
	}
	public override void WakeUp() {
		base.WakeUp();
		if(!localPrep) return;
		screenGUI.enabled=true;
		screenFrame.enabled=true;
		textFrame.enabled=true;
		textDesc.enabled=true;
	}

	public override void MouseSelect(bool sel) {
		if(isSelected==sel) return;
		base.MouseSelect(sel);
		if(sel) level.AddPanelCount();
		else level.SubPanelCount();
	}
	public override void Select(bool sel) {
		if(sel==isSelected) return;
		base.Select(sel);
		if(sel) level.AddPanelCount();
		else level.SubPanelCount();
	}

}

[Serializable]
public class SystemLobby : GameAction {
	public override bool Act() {
		base.Act();
		LoadLobby();
		return false;
	}	
	public virtual void LoadLobby() {
		Application.LoadLevel("Game Lobby");
	}
}

[Serializable]
public class SystemOptions : GameAction {
////
// CLICK MODE
////
	public override void MouseDisplay(bool on) {
		if(on) ScriptDepot.sysGUI.OpenOptions(true);
		else ScriptDepot.sysGUI.CloseOptions(false);
	}
////
// CLASSDEPENDENT
////
	public override bool Act() {
		ScriptDepot.sysGUI.BackOut();
		return false;
	}
}

[Serializable]
public class SystemPay : GameAction {
	public override bool Act() {
		base.Act();
		return false;
	}
}

[Serializable]
public class SystemQuit : GameAction {
	public override bool Act() {
		base.Act();
		Application.Quit();	// stop playing, return to the dashboard
		return false;
	}
}

[Serializable]
public class SystemRegister : GameAction {
	public override bool Act() {
		base.Act();
		return false;
	}
}

[Serializable]
public class SystemReload : GameAction {
	public override bool Act() {
		// The true return is reported before the reload, which happens about 0.225 s later.
		StartCoroutine(Reload());
		return true;
	}
	public virtual IEnumerator Reload() {
		yield return new WaitForSeconds(0.225f);
		Application.LoadLevel(Application.loadedLevel);
	}
}

[Serializable]
public class SystemResume : GameAction {
	public override bool Act() {
		base.Act();
		return true;
	}
}

[Serializable]
public class SystemScores : GameAction {
}
