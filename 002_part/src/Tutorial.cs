using UnityEngine;
using System.Collections;


[System.Serializable]//sets up for inspector modification
public class Tutorial : MonoBehaviour{
	public TutorialGuide tutGuide;
	public TutorialReminder tutRem;
	public Callout cOut;
	TutorialGuide curGuide;
	TutorialReminder curReminder;
	Callout callout;
	bool pauseHidden = false;
	int maxProg = 0;
	int curProg = 1;
	bool messageWait = false;
	bool intLocked = false;
	bool restoreLock = false;
	bool lockClear = true;
	public void Awake(){
		ScriptDepot.tutorial = this;// Set the reference to here for all tut-related stuff
	}

	public void Start(){
		Run();// Jump into the tutorial cycle if one exists.
	}	


	public virtual void Run(){// Note* this is only a basis, more classes will inherit and override it. 
	
	}
	// setting maximum progress text to tick up on future displays
	public void SetMaxProg(int p){
		maxProg = p;
	}

	/*
	Note these opening calls are separated into two overloads, as it allows for the possibility
	that we will want to eventually tailor specific tutorial callbacks for different types of guides.
	For instance an option to dim the background, highlight a specific portion or scale the window size for
	some text, etc. 
	*/
	
	//Opens a pop-up tutorial guide instructional dialog, and interrupts tutorial cycle till pressed
	public IEnumerator OpenGuide(string text){
		yield return StartCoroutine(OpenGuide(text,false));
	}
	
	public IEnumerator OpenGuide(string text, bool small){
		// Only one guide may be awaited at a time; a second call while one is open is logged but
		// still proceeds and replaces curGuide.
		if(messageWait)Debug.LogError("Tutorial Queue Mishap!");
		while(pauseHidden)yield return null;
		messageWait=true;
		curGuide=(TutorialGuide)Instantiate(tutGuide);
		curGuide.Display(text,curProg+"/"+maxProg,this, small, Dir.NULL);
		// Progress is shown before incrementing, so with SetMaxProg(5) the first guide reads
		// "1/5".
		curProg++;
		while(messageWait)yield return null;
		yield return new WaitForSeconds(0.25f);
	}
	
	public IEnumerator OpenGuide(string text, Dir d){
		if(messageWait)Debug.LogError("Tutorial Queue Mishap!");
		while(pauseHidden)yield return null;
		messageWait=true;
		curGuide=(TutorialGuide)Instantiate(tutGuide);
		// A directional guide always uses the small layout.
		curGuide.Display(text,curProg+"/"+maxProg,this, true, d);
		curProg++;
		while(messageWait)yield return null;
		yield return new WaitForSeconds(0.25f);
	}
	// unlike the guides these are ambient and do not stop the tut process -- they last until the section is up
	public IEnumerator Reminder(string t){
		while(pauseHidden)yield return null;
		// Only one reminder lives at a time; the previous one fades and destroys itself.
		if(curReminder)curReminder.StartCoroutine(curReminder.Close());
		curReminder=(TutorialReminder)Instantiate(tutRem);
		curReminder.StartCoroutine(curReminder.Display(t));
	}

	public void CloseReminder(){
		if(curReminder)curReminder.StartCoroutine(curReminder.Close());
	}

	// creates an animated icon at this position
	public void Callout(float x, float y, float delay){		
		Vector2 pos=new Vector2(x, y);
		// Only one callout lives at a time; the old one is told to fade off before the reference
		// is replaced.
		CloseCallout();
		callout=(Callout)Instantiate(cOut);
		callout.StartCoroutine(callout.Display(pos, delay));
	}
	// creates an animated icon at this position
	public void Callout(float x, float y){		
		Vector2 pos=new Vector2(x, y);
		CloseCallout();
		callout=(Callout)Instantiate(cOut);
		callout.Display(pos);
	}
	// moves a callout to a new position
	public void CalloutShift(float x, float y){
		if(callout){
			Vector2 pos=new Vector2(x, y);
			callout.StartCoroutine(callout.ShiftTo(pos));
		}else Callout(x,y);
	}
	
	public void CloseCallout(){
		if(callout)callout.StartCoroutine(callout.DisplayOff());
	}
	 

	/// <summary>
	/// Releases the wait in OpenGuide so the tutorial sequence continues.
	/// </summary>
	public void GuideStep(){// called from the guides when they close
		messageWait=false;
	}

	public void LockInterface(){
		intLocked=true;
		ScriptDepot.theInterface.Lock();// lock our cursor interface
		ScriptDepot.mouseInterface.Lock();
	}
	
	public void LockDash(){
		ScriptDepot.dashGUI.Lock();//we only need to lock the dash, as the main interface lock also turns off your mouse interface, and since the only functioning buttons in that interface are on the dash, it suffices
	}
	
	public void UnlockDash(){
		ScriptDepot.dashGUI.Unlock();
	}
	
	public void UnlockInterface(){
		intLocked=false;
		ScriptDepot.theInterface.Unlock();
		ScriptDepot.mouseInterface.Unlock();
	}
	
	//this will pull up a cinematic teleporter to port you to the desired location, and can transition you to the next map piece, if desired
	public void Port(MapNode mn, bool switchPath){
		// The teleport coroutine runs on the interface object, so it is unaffected by this
		// tutorial or a guide being destroyed.
		if(mn)ScriptDepot.theInterface.StartCoroutine(ScriptDepot.theInterface.Teleport(mn, switchPath));
		else Debug.Log("Missing Mapnode reference");		
	}
	
	public virtual void Update(){
		// the return key will close the current gui panel, allowing for a slightly faster tutorial pace
		if(Input.GetKeyDown(KeyCode.Return)||Input.GetKeyDown(KeyCode.KeypadEnter))if(curGuide)curGuide.Close();
		// Escape only opens the system menu while the tutorial holds the interface lock and no
		// hide is in progress; lockClear stays false from HideTut until shortly after ShowTut.
		if(intLocked&&lockClear&&Input.GetKeyDown(KeyCode.Escape))ScriptDepot.theInterface.SysMenu();
		// we also use esc to activate the menu
	}
	
	public void HideTut(){
		// If the interface was locked, release it for the pause and remember to relock on ShowTut;
		// lockClear blocks a second HideTut from overwriting restoreLock with false.
		if(intLocked&&lockClear){
			lockClear=false;
			restoreLock=true;
			UnlockInterface();
		}else restoreLock=false;
		pauseHidden = true;
		if(curGuide)curGuide.StartCoroutine(curGuide.Hide());
		if(curReminder)curReminder.StartCoroutine(curReminder.Hide());
		if(callout)callout.StartCoroutine(callout.Hide());
	}
	
	/// <summary>
	/// Coroutine so lockClear can be set after a delay; callers must start it rather than call it
	/// directly.
	/// </summary>
	public IEnumerator ShowTut(){
		pauseHidden = false;
		if(restoreLock)LockInterface();
		if(curGuide)curGuide.StartCoroutine(curGuide.Unhide());
		if(curReminder)curReminder.StartCoroutine(curReminder.Unhide());
		if(callout)callout.StartCoroutine(callout.Unhide());
		// lockClear is restored one short delay after unhiding, so the Escape that closed the
		// pause menu in this frame does not reopen the system menu at once.
		yield return new WaitForSeconds(0.05f);
		lockClear=true;
	}
	
	public virtual void Main(){
	}
}
