/*
 * Drives a vertical menu of GameAction entries that slides in from an off-screen x position and
 * back out. Awake or Prep fill the inherited activeItems list. GenerateMenu then builds one
 * VertMenuItem per action, starting at Screen.height-50 and 65 lower for each next item, all
 * parked at menuStorage. Display wakes the actions, slides the items in and selects one, Up and
 * Down move the selection with wraparound, and BackOut slides the items away. The status field
 * lets a newly started slide cancel one still running.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityScript.Lang;
using Boo.Lang;
using Runtime = Boo.Lang.Runtime;

[Serializable]
public class VertMenu : Menu
{
	public GameAction[] menuItems;
	UnityScript.Lang.Array items;
	ArrayList vOffsets = new ArrayList();
	public int defaultSelection;
	int currentSelection;
	GameAction currentItem;
	int numSpread = 2;
	float shiftSpeed = 12.5F;
	/// <summary>
	/// Set by SlideOpen and SlideClosed; each slide loop stops as soon as the other overwrites it.
	/// </summary>
	VMStatus status = VMStatus.WAITING;
	float openX;
	float vertOffset;
	float backOutLocation;

	float centerConstant = .35F;

	VertMenuItem[] vertItems;

	float menuX;
	/// <summary>
	/// Closed x position for every item, and the reference point both slides use to scale their
	/// duration.
	/// </summary>
	float menuStorage = -300;

	float slideTime = .2F;

	public virtual void SetCenter(float c) { centerConstant = c;}

	public virtual void Awake() 
	{
		transform.position = new Vector3(-.25F,vertOffset,0);		
		if (menuItems != null)
		foreach (GameAction g in menuItems) {activeItems.Add(g);}
		// Starting at the stored position makes the first SlideOpen travel the full distance and
		// take the full slideTime.
		menuX = menuStorage;
	}

	public override void Prep(GameAction[] items)
	{
		if (items != null)
			foreach (GameAction g in items) {activeItems.Add(g);}
		GenerateMenu();
	}

	public virtual void GenerateMenu()
	{
		float firstY = Screen.height-50; //Starting Height 
		int intermediateDist = 65; //Distance between buttons;

		vertItems = new VertMenuItem[activeItems.Count];
		for (int i = 0; i < activeItems.Count; i++) //For every menu item, instantiatiate it with relation to its position in the itemlist.
		{
			((GameAction)activeItems[i]).transform.parent = transform; //Make sure all actions are child to action
			((GameAction)activeItems[i]).PrepAction((MenuType.Vert)); //Sets it up so they know how to configure themselves to this situation
			object g = ((GameAction)activeItems[i]).GetVertItem();
			vertItems[i] = (VertMenuItem)Runtime.RuntimeServices.Coerce(g,typeof(VertMenuItem));
			vertItems[i].SetPos(menuStorage,(firstY-(intermediateDist*i)));
			vertItems[i].On(false);
		}
		status = VMStatus.WAITING;
	}

	public virtual int GetSelection()
	{
		return currentSelection;
	}

	public virtual void Down()
	{
		// Relies on Display having set currentItem first; with fewer than two items there is
		// nothing to move to.
		if (activeItems.Count < 2)
			return;
		// Down lowers the index and wraps from 0 to the last item.
		if (currentSelection > 0)
		{
			Sweep();
			currentItem.Select(false);
			currentSelection--;
			currentItem = (GameAction)Runtime.RuntimeServices.Coerce(activeItems[currentSelection],typeof(GameAction));
			currentItem.Select(true);
		}
		else
		{
			Sweep();
			currentItem.Select(false);
			currentSelection = activeItems.Count-1;
			currentItem = (GameAction)Runtime.RuntimeServices.Coerce(activeItems[currentSelection],typeof(GameAction));
			currentItem.Select(true);
		}
	}
	
	public virtual void Up()
	{
		if (activeItems.Count < 2)
			return;
		// Up raises the index and wraps from the last item back to 0.
		if (currentSelection < activeItems.Count-1)
		{
			Sweep();
			currentItem.Select(false);
			currentSelection++;
			currentItem = (GameAction)Runtime.RuntimeServices.Coerce(activeItems[currentSelection],typeof(GameAction));
			currentItem.Select(true);
		}
		else
		{
			Sweep();
			currentItem.Select(false);
			currentSelection = 0;
			currentItem = (GameAction)Runtime.RuntimeServices.Coerce(activeItems[currentSelection],typeof(GameAction));
			currentItem.Select(true);
		}
	}
	
	public virtual GameAction GetAction()
	{
		return currentItem;
	}

	public virtual void Update()
	{

	}

	public virtual void Sweep()
	{
		ScriptDepot.audioManager.IntSound(InterfaceEffect.SWEEP);
	}

	public virtual IEnumerator SlideOpen()
	{
		status = VMStatus.OPENING;
		float start = menuX;
		// Duration scales with the distance left: from -300 the ratio is -305/-305 = 1, the full
		// 0.2 s; from -150 it is -155/-305, about 0.1 s.
		float timer = ((menuX-5)/(menuStorage-5))*slideTime;
		float t = 0.0F;
		while (t < 1.0F) 
		{
			// If SlideClosed has started since, it has changed status, so this loop ends without
			// moving the items further.
			if (status == VMStatus.OPENING)
			{
				t += Time.deltaTime * (1.0F / timer);
				menuX = MathS.Lerp(start,-5,t);
				foreach (VertMenuItem v in vertItems) {v.SetPos(menuX);}
			}
			else
				t = 2;
			yield return null;
		}
	}
	
	public virtual IEnumerator SlideClosed()
	{
		status = VMStatus.CLOSING;
		float start = menuX;
		// Complement of SlideOpen's ratio: from -5 it is 1 - (-10/-305), about 0.97, so roughly
		// 0.19 s.
		float timer = (1-((menuX-5)/(menuStorage-5)))*slideTime;
		float t = 0.0F;
		while (t < 1.0F) 
		{
			if (status == VMStatus.CLOSING)
			{
				t += Time.deltaTime * (1.0F / timer);
				menuX = MathS.Lerp(start,menuStorage,t);
				foreach (VertMenuItem v in vertItems) {v.SetPos(menuX);}
			}
			else
				t = 2;
			yield return null;
		}
		// Actions sleep only when the close ran to the end; a SlideOpen started meanwhile leaves
		// them awake.
		if (status == VMStatus.CLOSING)
		{
			foreach (object action in activeItems)
				((GameAction)action).Sleep();
		}
	}

	public override void BackOut()
	{	
		StartCoroutine(SlideClosed());
		currentItem.Select(false);
	}

	public virtual void Display (int curItem)
	{
		// An empty menu plays no sound, starts no slide and selects nothing.
		if (activeItems.Count == 0)
			return;
		ScriptDepot.audioManager.IntSound(InterfaceEffect.ACCEPT);
		foreach (object action in activeItems)
			((GameAction)action).WakeUp();
		if (currentItem)
			currentItem.Select(false);
		StartCoroutine(SlideOpen());

		// The index ends up as curItem when that is below the item count, and 0 otherwise,
		// including for -1.
		currentSelection = defaultSelection;
		if (curItem != -1)
		{
			if (curItem < activeItems.Count)
				currentSelection = curItem;
			else
				currentSelection = 0;
		}
		else
		{
			
			currentSelection = 0;
		}
		currentItem = (GameAction)Runtime.RuntimeServices.Coerce(activeItems[currentSelection],typeof(GameAction));
		currentItem.Select(true);		
	}

	public override void CheckValidity(MapNode here, bool queryPasses)
	{
		foreach (object action in activeItems)
			((GameAction)action).CheckValidity(here,queryPasses);
	}

	public virtual void AssignHotKey(HK hk)
	{
		// Goes to whichever action is selected at the moment.
		currentItem.AssignHotKey(hk);
	}

	public virtual void Main() {}
}
