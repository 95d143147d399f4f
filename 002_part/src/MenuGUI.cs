using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class MenuGUI : MonoBehaviour {
	
	public bool isOn;//tracks interface open-ness
	public bool HK;//if the player recently used hotkeys (menu-traversal only)
	
	//general icons
	public Texture[] hotkeyicons;//hotkey icons and texture info
	public Texture hotkeyblank;
	public Texture hotkeyhyphen;
	public Texture hotkeyquestion;
	
	public Texture selectionTexture;//separate texture for selection
	public Texture genericMenuTexture;//when laying out a generic menu -- lets commands set their own
	
	//for moving through menu hierarchies (menu-style only)
	private ArrayList breadcrumbs = new ArrayList();
	private ArrayList breadindex = new ArrayList();
	
	//special states and log
	private MapNode node;//where the player is playing
	/// <summary>
	/// Starts at -10 so the first time comparison against it treats a check as long overdue.
	/// </summary>
	private float lastValidCheck = -10f;//last time command item validity was checked
	private float checkEvery = 0.2f;//optimization, checks validity at greater interval

	private ArrayList HotKeyActions = new ArrayList();//for checking validity
	
	//user action containers
	private GameAction[] turrets;//the three types of turret, which are also in the engine menu
	private GameAction[] traps;//traps
	private GameAction[] structures;//and structures
	
	private GameAction upgrade;//generic upgrade
	private GameAction sell;//sell
	private GameAction activate;//activate
	
	private MenuAction turMenuAction;//the three main game menus
	private MenuAction traMenuAction;
	private MenuAction strMenuAction;
	
	//menu-style only
	private Dir hand=Dir.LEFT;//which way to back out of a menu

	//menus
	private VertMenu curMenu;//current menu, null if not in engine menus
	private VertMenu systemMenu;//to access above interfaces
	private VertMenu defaultMenu;//top-level...
	private VertMenu stuffMenu;
	
	//mouse-control-style only
	private GameAction curMouseAction;//current mouse-pressable thing
	private MapNode mouseNode;//cursor node
	private DashboardGUI guiDash;//main dashboard, not in engine menus
	
	//display
	public GUIText textTemplate;
	public Font zekton;
	public Font korataki;
	public Font neuropol;
	
	
	//the game screen doesn't always do our checking, so to keep tooltips and stuff up to date
	//we need to ask as often as possible
	private bool vLoopOn;
	private int vLoopNum=0;
	
	//mouse-control-specific
	private GameAction[] defaultClickItems;//things to do on a blank click
	private GameAction[] clickItems;//surfaced mouse-specific functions
	private int curClick;//which ar we holding on?
	private ClickMenu defaultClickMenu;//general faded light boxed for invalid options
	private ClickMenu curClickMenu;//current displayed submenu
	private ArrayList lastClicks = new ArrayList();//time since last click, to catch multifires
	private MapNode selectedNode;//dashboard reference for node highlight
	private MapNode curPreviewNode;//location to hover a preview
	
	//called before anything else
	public void Awake(){
		// One slot per click button, six in all; -10 makes every button look long since pressed at
		// startup.
		for(int i=0; i<6; i++)
			lastClicks.Add(-10);
		ScriptDepot.menuGUI=this;
	}
	
	public void Start () {
		//demo mode...
		if(GameObject.FindWithTag("Level").GetComponent<Level>().demoMode){
			//we don't need any of this crap...
			return;
		}
		
		//register with superior interface and get references
		guiDash=ScriptDepot.dashGUI;
		
		//name and instantiate actions
		ActionManager am=ScriptDepot.actionManager;
		
		upgrade = am.GetUpgrade();
		sell = am.GetSell();
		activate = am.GetActivate();
		
		GameAction[] generics;
		generics= new GameAction[] {upgrade, sell, activate};
		turrets = am.GetTurretOptions();
		traps = am.GetTrapOptions();
		structures = am.GetStructureOptions();
		
		
		turMenuAction = (MenuAction)am.GetTurretMenu();
		traMenuAction = (MenuAction)am.GetTrapMenu();
		strMenuAction = (MenuAction)am.GetStructureMenu();
		
		GameObject turMenu;
		GameObject traMenu;
		GameObject strMenu;
		GameObject stuMenu;
		GameObject defMenu;

		if(Global.mouse){
			
			//assign icons
			turMenuAction.previewTx=Global.mouseCategory[0];
			traMenuAction.previewTx=Global.mouseCategory[1];
			strMenuAction.previewTx=Global.mouseCategory[2];
			
			turMenuAction.previewTxTint = Monitor.strColors[0];
			traMenuAction.previewTxTint = Monitor.strColors[1];
			strMenuAction.previewTxTint = Monitor.strColors[2];
			
			//build submenus
			GameObject t = new GameObject("Turret Click Menu");
			ClickMenu turClick = t.AddComponent<ClickMenu>();
			turMenuAction.submenu = turClick;
			turClick.transform.parent=this.transform;
			turClick.menuItems=turrets;
			turMenuAction.menuText="Countermeasures";
			turMenuAction.tipText="COUNTERMEASURES\n•Actively attack viruses at range.\n•Impede virus movement.";
			turClick.Prep();
			
			GameObject a = new GameObject("Trap Click Menu");
			ClickMenu traClick = a.AddComponent<ClickMenu>();
			traMenuAction.submenu = traClick;
			traClick.transform.parent=this.transform;
			traClick.menuItems=traps;
			traMenuAction.menuText = "Firewalls";
			traMenuAction.tipText="FIREWALLS\n•Attack viruses as they pass through.\n•Don't impede movement.\n•Don't attack Background viruses.";
			traClick.Prep();
			
			GameObject s = new GameObject("Trap Click Menu");
			ClickMenu strClick = s.AddComponent<ClickMenu>();
			strMenuAction.submenu = strClick;
			strClick.transform.parent=this.transform;
			strMenuAction.menuText = "Passive Defenses";
			strMenuAction.tipText="PASSIVE DEFENSE\n•Impede virus movement.\n•Provide uility benefits.";
			strClick.menuItems=structures;
			strClick.Prep();
			
			//construct and fill default click menu
			GameObject m = new GameObject("Default Click Menu");
			defaultClickMenu = m.AddComponent<ClickMenu>();
			// Order here fixes the dashboard slot each action lands on: activate, upgrade, sell,
			// then the three category menus.
			defaultClickMenu.menuItems = new GameAction[] {activate, upgrade, sell, turMenuAction, traMenuAction, strMenuAction};
			defaultClickMenu.Prep();
		}
		else{
			//keyboard interactions
			//set up action menus
			stuMenu = new GameObject("Stuff Interaction Menu");
			stuMenu.AddComponent<VertMenu>();
			stuMenu.transform.parent=this.transform;
			stuffMenu=stuMenu.GetComponent<VertMenu>();
			stuffMenu.Prep(generics);
			
			
			defMenu = new GameObject("Main Menu");
			defMenu.AddComponent<VertMenu>();
			defaultMenu=defMenu.GetComponent<VertMenu>();
			defaultMenu.transform.parent=this.transform;
			
			
			turMenu = new GameObject("Turret Menu");
			VertMenu turVertMenu=turMenu.AddComponent<VertMenu>();
			turVertMenu.Prep(turrets);
			turVertMenu.transform.parent=this.transform;
			turMenuAction.submenu=turVertMenu;
			
			traMenu = new GameObject("Trap Menu");
			traMenu.AddComponent<VertMenu>();
			VertMenu traVertMenu=traMenu.GetComponent<VertMenu>();
			traVertMenu.Prep(traps);
			traVertMenu.transform.parent=this.transform;
			traMenuAction.submenu=traVertMenu;
			
			strMenu = new GameObject("Structure Menu");
			strMenu.AddComponent<VertMenu>();
			VertMenu strVertMenu=strMenu.GetComponent<VertMenu>();
			strVertMenu.Prep(structures);
			strVertMenu.transform.parent=this.transform;
			strMenuAction.submenu=strVertMenu;
			
			List<GameAction> a = new List<GameAction>();
			// Only categories with at least one option reach the top-level keyboard menu; an empty
			// category is left out.
			if(turMenuAction.submenu.MenuItemCount()>0) a.Add(turMenuAction);
			if(traMenuAction.submenu.MenuItemCount()>0) a.Add(traMenuAction);
			if(strMenuAction.submenu.MenuItemCount()>0) a.Add(strMenuAction);
			defaultMenu.Prep(a.ToArray());
		}
		
		//setup hotkeys
		if(!Global.mouse){
			ScriptDepot.theInterface.AssociateHotKey(global::HK.EIGHT, activate);
			ScriptDepot.theInterface.AssociateHotKey(global::HK.NINE, sell);
			ScriptDepot.theInterface.AssociateHotKey(global::HK.ZERO, upgrade);
		}
		else OpenClickMenu(defaultClickMenu);//mouse mode

		StartCoroutine(ValidityLoop());
	}
	
	//menu-specific button functions
	public void PerformMenuAction(GameAction action){
		// Actions only run while a keyboard menu is open.
		if(!curMenu) return;//sanity check
		
		bool r=false;
		
		r=action.Act(node);
		
		// A successful action closes every menu layer, not just the current one.
		if(r)
			FullyBackOut();//back out if selected
	}
	
	//button presses, leaf to config to menu to action to here, only called in menu mode
	public void Direction(Dir d, bool setHK){
		if(!curMenu) return;//sanity check
		if(d==Dir.UP) 
			curMenu.Up();
		else if (d==Dir.DOWN) 
			curMenu.Down();
		else if (d==hand) //back out
			BackOut();
		else //assume input is an action request
			PerformMenuAction(curMenu.GetAction());
	}
	
	
	//command-passing interface that gleans a return info from an attached menu action
	//returning to configuration..
	public GameAction SetHotKey(HK hk){
		curMenu.AssignHotKey(hk);
		//any depoixited or appropriate menu would call PerformAction with it's
		//current selection state here, we must call back out to prevent issues
		//with memory (selection not reset) and menu state control, remember the menu state
		//built into animators
		this.HK=false;
		// Hands back the currently highlighted action so the caller can bind the hotkey to it.
		return curMenu.GetAction();
	}

	//self-explanatory
	public MapNode CurNode(){
		return node;
	}
	
	//configures and opens the interface, needs targeting data
	public void OpenMenu(MapNode n){//hub-menu, checks states and builds pertinent items
		//hang on to our reference in case we need the details below
		node = n;
		
		// An empty or buildable node opens the build categories; otherwise the node's existing
		// contents get the upgrade, sell and activate menu.
		if(node.ThrowBuildMenu())
			SetCurMenu(defaultMenu,false,-1);//build new
		else{//do this thang

			//set things up for a slam-bang existing node auto-menu
			int cue=-1;
			// The cue picks the preselected row of stuffMenu, whose items were prepared as
			// upgrade, sell, activate, so 0, 1 and 2 index that order. Activate is preferred, then
			// upgrade, then sell; -1 when none apply.
			if(node.CanActivate())cue=2;
			else if(node.CanUpgrade())cue=0;
			else if(node.CanSell())cue=1;
			
			SetCurMenu(stuffMenu,false,cue);
		}
	}
	
	//sets, recalls, and manages submenus
	public void SetCurMenu(VertMenu m, bool crumbs, int index){
		//uukk
		if(curMenu){
			//push detail...
			if(crumbs){
				// The menu and its selected row are pushed as a pair, so breadcrumbs and
				// breadindex must always grow and shrink together.
				breadcrumbs.Add(curMenu);
				breadindex.Add(curMenu.GetSelection());
			}
			
			//back out and set new, default to home
			curMenu.BackOut();
			curMenu=m;
			
			isOn=true;
			//display sub-menu and set index based on given hint
			curMenu.Display(index);
		}
		else{//new one?
			
			curMenu=m;
			isOn=true;
			//display main menu and set index to home
			curMenu.Display(index);
		}
	}
	
	//uh....
	public void FullyBackOut(){	
		if(curMenu){
			curMenu.BackOut();
			curMenu=null;
		}
		// Only breadcrumbs is cleared here, not breadindex, so the two lists can drift apart in
		// length.
		breadcrumbs.Clear();
		
		isOn=false;
		HK=false;
	}
	
	//back up and reveal the layer beneath the current menu
	public void BackOut(){		
		if(Global.mouse) return;//?
		
		if(!curMenu) return;//sanity
		
		//back out
		curMenu.BackOut();
		
		//if there's crumbs to follow
		if(breadcrumbs.Count>0){
			//we've gone some deeper
			
			//set the curMenu
			SetCurMenu((VertMenu)breadcrumbs[breadcrumbs.Count-1], false, (int)breadindex[breadindex.Count-1]);
			
			//clean
			breadcrumbs.RemoveAt(breadcrumbs.Count-1);
			breadindex.RemoveAt(breadindex.Count-1);
		}
		else{//or go home
			// With no crumbs left the interface closes entirely.
			curMenu=null;
			isOn=false;
		}
	}
	
	//Double Loop System - Allows for late-game decisions and needed updates that don't involve input
	//in a shared structure that ensures one per button hold and verification across interface change-window
	
	public IEnumerator ValidityLoop(){
		// Each new ValidityLoop bumps vLoopNum, so any older loop sees a mismatch and exits; only
		// the most recently started loop keeps running.
		vLoopNum++;
		int vloop = vLoopNum;
		while(vloop == vLoopNum){
			CheckValidity();
			yield return new WaitForSeconds(checkEvery);
		}
	}
	
	
	//if we're doing keyboard interactions, delegates to items in play to change their display
	//if mouse clicks, just highlights
	public void CheckValidity(){
				
		bool q=false;
		
		if(Global.mouse){
			ClickCues();
			// In mouse mode the working node follows the cursor, so validity and tooltips track
			// the hovered tile rather than a menu target.
			node = mouseNode;
			if(curMouseAction)
				curMouseAction.ToolTip(mouseNode);
			else if(guiDash)
				guiDash.ClearTip();
			// No hovered tile means nothing to query, so the coordinate check below is skipped.
			if(!node)
				return;
			
		}
		
		// Banned nodes skip the monitor query and count as failing it.
		if(node && !node.Banned()) q= ScriptDepot.monitor.CoordinateQuery(node);
		
		if(Global.mouse){

			//need to do tooltips here, since there is potentially no current menu
			if(curMouseAction)	curMouseAction.CheckValidity(node, q);
			
		}
		else{
			if(curMenu)	curMenu.CheckValidity(node, q);
			
			//for global keyboard stuff that doesn't require triggering within menus
			foreach(GameAction g in HotKeyActions)
				g.CheckValidity(node, q);
		}
		
		
	}
	
	//mouse-specific-designed function that uses a call at each renew to tell dash to highlight items
	//that can be accessed...
	public void ClickCues(){
		//wasteful little button check just to see if we're at the defaults
		if((object)curClickMenu != defaultClickItems){
			// Sized for six items to match the dashboard's six slots, so a click menu with more
			// than six items would overflow this array.
			bool[] bs=new bool[6];
			//check that resources are adequate
			for(int i =0; i<curClickMenu.menuItems.Length; i++)
				bs[i] = curClickMenu.menuItems[i].ResourceOK();
			
			guiDash.SetCues(bs);
		}
	}
	
	//access for menu items to maintain advanced checking and handling when things get interpreted
	//and the like
	public void AddToHKList(GameAction g){
		// Keeps each action listed once, so it is checked once per pass.
		if(!HotKeyActions.Contains(g))
			HotKeyActions.Add(g);
	}
	
	//and if they need to be removed/
	public void RemoveFromHKList(GameAction g){
		// Removes every copy, in case one was added more than once.
		while(HotKeyActions.Contains(g))
			HotKeyActions.Remove(g);
	}
	
	//sets the reference
	public void SetNode(MapNode n){node=n;}
	
	//mouse menu actions...
	public void PerformMouseAction(GameAction action){
		bool r=false;
		
		//action mgmt(?)
		r=action.Act(node);
	}
	
	//called when clicking without targeting a node on the grid
	//sends back to root...?
	public bool MouseBackOut(){
		// Returns false when an armed action was just cleared, true when there was nothing to
		// clear.
		if(curMouseAction){
			curMouseAction.UnBless();
			curMouseAction=null;
			return false;
		}
		return true;
	}
	
	//wait...
	public bool MouseRoot(){
		// True only when no keyboard menu layers are stacked.
		return (breadcrumbs.Count>0) ? false : true;
	}
	
	//assigns a given action to the mouse	
	public void DesignateMouseFunction(GameAction ga, int ind){
		if(curMouseAction){
			if(curMouseAction==ga){}//clicked same button
			else{//changed it up
				curMouseAction.UnBless();//dehighlight old
				curMouseAction=ga;//change current action
				if(curMouseAction){//highlight new
					curMouseAction.Bless();
					guiDash.Bless(curMouseAction, ind);
				}
			}
		}
		else{//from null
			curMouseAction=ga;//change current action
			if(curMouseAction){
				curMouseAction.Bless();
				guiDash.Bless(curMouseAction, ind);
			}
		}
	}
	
	//similar function to above...
	public void OpenClickMenu(ClickMenu m){
		if(m){
			curClickMenu = m;
			clickItems= m.menuItems;
			guiDash.SetIcons(clickItems);
			guiDash.Bless(curMouseAction, -1);
		}
		else{
			// A null menu falls back to the default click menu, and the dashboard is cleared after
			// that menu's icons are set.
			OpenClickMenu(defaultClickMenu);
			guiDash.Clear();
		}
		ClickCues();
	}
	

	//this is a bitch a
	public void CloseClickMenu(){
		if(guiDash){
			OpenClickMenu(null);//nulling sends back to default
			DesignateMouseFunction(null, -1);//resets back-out
		}
	}
	

	//received reports of repeat clicks
	public ArrayList LastClicks() {
		return lastClicks;
	}
	
	//Dashboard Interface for off-screen button presses...
	public void MouseClick(int but){
		// Buttons arrive numbered from 1; after the decrement, button 1 maps to clickItems[0] and
		// lastClicks[0].
		but--;
		//block on pause
		if(GameState.paused)
			return;
		
		if(but < clickItems.Length){
			//time
			lastClicks[but] = Time.time;
			
			//designate the thing
			GameAction g = clickItems[but];
			
			if(g.IsMenu()){//if we ask for a menu
				//defabulate current selection
				MenuAction m = (MenuAction)g;
				// Opening a category drops any armed action first, so an old action cannot stay
				// live under a new submenu.
				DesignateMouseFunction(null, -1);
				
				OpenClickMenu((ClickMenu)m.submenu);//to surface the meny
			}
			else DesignateMouseFunction(g, but);
			
		}

	}
	
	//for highlighting buttons...
	public void SelectedNode(MapNode s){selectedNode=s;}
	
	//hmmmm...
	public GameAction MouseOver(int but){
		// Same 1-based numbering as MouseClick; an index past the current items yields null. A
		// button number of 0 becomes -1 and is not caught here.
		but--;
		return (but >= clickItems.Length) ? null : clickItems[but];
	}
	
	//just in case needed...
	public void MouseClick(MapNode here, bool repeatClick){//send in selected tile if it exists
		
		//just to make sure we're cool
		if(here){
			
			if(!curMouseAction) return;
			
			//designate the effect to fire
			bool r = curMouseAction.ClickAct(here);
			
			//if we're firing a non-repeating action
			if(r && !repeatClick){
				curMouseAction.UnBless();//dehighlight
				curMouseAction=null;
				
				//close visual patch-work
				CloseClickMenu();
				
				PreviewLocation(null);
			}
		}
		//normal non-block clicks roll back to default
		else CloseClickMenu();
	}
	
	public void RightClick(MapNode here){
		if(curMouseAction){		
			// Right-click with activate armed keeps activating tiles that have contents; on an
			// empty tile or off the board it disarms instead.
			if(curMouseAction == activate){
				if(here){
					if(here.HasStuff())
						activate.ClickAct(here);
					else{
						curMouseAction.UnBless();//dehighlight
						curMouseAction=null;
						
						//close visual patch-work
						CloseClickMenu();
					}
				}
				else{//just back out?
					curMouseAction.UnBless();//dehighlight
					curMouseAction=null;
					
					//close visual patch-work
					CloseClickMenu();
					
				}
			}
			else{//just back out
				curMouseAction.UnBless();//dehighlight
				curMouseAction=null;
				
				//close visual patch-work
				CloseClickMenu();
			}
		}
		else if(here) activate.ClickAct(here);
	}
	
	public void PreviewLocation(MapNode here){
		if(!curMouseAction) return;
		// Previews only when the hovered tile changes, not every frame.
		if(curPreviewNode != here){
			curPreviewNode = here;
			curMouseAction.PreviewMouseAction(true, curPreviewNode);
		}
	}
	
	public MapNode GetMNode(){return mouseNode;}
	
	public void MouseNode(MapNode m, bool pq){
		mouseNode=m;
		if(pq)CheckValidity();
	}
	
	public bool BackButtonOn(){return (curClickMenu == defaultClickMenu) ? false : true;}
	
	public void BackClick() {CloseClickMenu();}
	
}
