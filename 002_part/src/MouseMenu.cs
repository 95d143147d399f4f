/*
 * Builds a vertical menu of GameAction entries that slides sideways. Prep appends actions to the
 * inherited activeItems, and GenerateMenu asks each action for its MouseMenuItem and parks it at
 * menuStorage. Display wakes the actions and runs SlideOpen; BackOut runs SlideClosed, which puts
 * them to sleep first. Both coroutines move every item through the shared menuX, and the status
 * field lets a new slide stop one already running.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MouseMenu : Menu {
	
	public GameAction[] menuItems;
	public int defaultSelection = 0;
	public MapNode node;
	
	private UnityScript.Lang.Array items;
	private ArrayList vOffsets = new ArrayList(); //Heights to display items at
	private VMStatus status = VMStatus.WAITING; //What's it doing?
	
	private float openX; //X offset that slides in and out
	private float vertOffset; //bottom of item to display
	private float backOutLocation; //where the BackOut pops up
	private float centerConstant = 0.35f; //x percent to center stuff
	
	
	private MouseMenuItem[] mouseMenuItems;
	
	private float menuX; //menu center
	private float menuStorage = -300; //where it lives when it's closed up
	private float menuDisplay;
	private bool root = false; //my important
	private bool demo=false;
	private float slideTime = .2f;
	
	public override int MenuItemCount () {
		return activeItems.Count;
	}

	public virtual void SetCenter (float c) {
		centerConstant = c;
	}
	
	public virtual void Awake () {
		// In non-demo mode at 1280 pixels wide, menuStorage becomes 220 and menuDisplay 540. In
		// demo mode the menu slides from -300 to 0.
		transform.position = new Vector3(-.25f, vertOffset, 0);
		if(ScriptDepot.level.demoMode) {
			demo = true;
			menuDisplay = 0;
		}
		else {
			demo = false;
			menuStorage = Screen.width/4f-100;
			menuDisplay = Screen.width/2f-100;
			slideTime = .3f;
		}
		menuX = menuStorage;
	}
	
	public virtual void Prep (GameAction[] items, float xOff) {
		menuDisplay = xOff;
		// The closed position sits a quarter screen left of the open one, so xOff 500 at 1280 wide
		// gives 180.
		menuStorage = menuDisplay-Screen.width/4f;
		Prep(items);
	}
	
	public override void Prep (GameAction[] items) {
		// Items are added to whatever activeItems already holds.
		if(items != null) {
			for(var i = 0; i < items.Length; i++) {
				activeItems.Add(items[i]);
			}
		}
		// SetRoot(true) must run before Prep to keep the back entry out of a root menu. The back
		// entry goes in at index 0, so it is listed first.
		if(!root && ScriptDepot.theInterface.demoMode) {
			var g = new GameObject("Back Out Action");
			g.AddComponent(typeof(BackOutAction));
			var bo = (BackOutAction)g.GetComponent(typeof(BackOutAction));
			bo.menuText = "<< Go Back <<";
			activeItems.Insert(0, bo);
		}	
		GenerateMenu();
		
	}
	
	public virtual void GenerateMenu () {
		
		// Rows step 60 apart from the first one: at 720 high they sit at 570, 510, 450, and demo
		// mode adds 100 to each.
		var vert = Screen.height -150;
		if(demo) vert = Screen.height -50;
		var inc = 60;
		
		
		mouseMenuItems = new MouseMenuItem[activeItems.Count];
		for(var i = 0; i < activeItems.Count; i++) {
			var action = (GameAction)activeItems[i];
			action.PrepAction(MenuType.Mouse);
			var mi = (MouseMenuItem)action.GetMMItem();										//Grab the item, initalize it
			
			mouseMenuItems[i] = mi;															
			mouseMenuItems[i].SetPos(menuStorage, vert-inc*i);									//Put it in the right place
			mouseMenuItems[i].On(false);														//Turn it off
		}
		status = VMStatus.WAITING;
	}

	public virtual IEnumerator SlideOpen() {
		status = VMStatus.OPENING;
		var start = menuX;
		
		// The duration scales with the distance left, so reopening from halfway takes half of
		// slideTime. The loop ends when t reaches 1 or when SlideClosed changes status.
		var timer = Mathf.Abs((menuDisplay-menuX)/(menuDisplay-menuStorage))*slideTime;
		float t = 0;
		while(t < 1 && status == VMStatus.OPENING) {
			t+=Time.deltaTime/timer;
			menuX = MathS.Lerp(start, menuDisplay, t);
			foreach (var m in mouseMenuItems) {
				m.SetPos(menuX);
				// Alpha 2t-1 stays at or below zero for the first half of the slide, then rises to
				// full.
				m.SetAlph(2*t-1);
			}
			yield return null;
		}
	}
		
	
	public virtual void Start () {
		VideoManager.SubscribeMe(this);
	}
	
	public virtual IEnumerator SlideClosed() {
		status = VMStatus.CLOSING;
		var start = menuX;
		var timer = Mathf.Abs((menuX-menuStorage)/(menuDisplay-menuStorage))*slideTime;
		float t = 0;
		foreach(GameAction action in activeItems) {
			action.Sleep();
		}
		while(t < 1 && status == VMStatus.CLOSING) {
			t+=Time.deltaTime/timer;
			menuX = MathS.Lerp (start, menuStorage, t);
			foreach (var m in mouseMenuItems) {
				m.SetPos(menuX);
				// Alpha 1-2t fades the items out within the first half of the slide.
				m.SetAlph(1-2*t);
			}
			yield return null;
		}
	}
	
	public override void BackOut () {
		StartCoroutine(SlideClosed());
	}

	public virtual void Display () {
		// An empty menu neither plays the sound nor opens.
		if(activeItems.Count == 0) return;
		AudioManager.am.IntSound(InterfaceEffect.ACCEPT);
		foreach(GameAction a in activeItems) {
			a.WakeUp();
		}
		StartCoroutine(SlideOpen());
	}
	
	public override void CheckValidity (MapNode here, bool queryPasses) {
		foreach(GameAction m in activeItems) {
			m.CheckValidity(here, queryPasses);
		}	
	}
	
	public virtual void SetRoot (bool r) {
		root = r;
	}
	
	public virtual void UpdateResolution()
	{
		// Re-lays the rows for the current screen height and keeps menuX; menuStorage and
		// menuDisplay are not recomputed.
		var vert = Screen.height -150;
		if(demo) vert = Screen.height -50;
		var inc = 60;
		
		for(var i = 0; i < activeItems.Count; i++) {
			var action = (GameAction)activeItems[i];
			var mi = (MouseMenuItem)action.GetMMItem();
			mi.SetPos(menuX, vert-inc*i);									//Put it in the right place
		}
	}
	
	public virtual void Main () {}
}
