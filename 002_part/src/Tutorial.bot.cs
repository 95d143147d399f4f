/*
 * Teaches movement and camera controls by alternating guide panels with practice steps. Update
 * sets a per-control flag on any frame in which that button is held. The main coroutine waits in
 * turn on three checks, each of which clears its flags and then polls every frame until all of its
 * controls have been used. The interface is locked while guides are shown and unlocked during each
 * practice step, with a reminder running beside it. After the final guide it records "Tutorial 1"
 * as won and loads the next scene.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class MovementTutorial : Tutorial {
	/// <summary>
	/// These flags are sticky: Update only sets them true, and only the Check coroutines reset
	/// them.
	/// </summary>
	private bool up=false;
	private bool down=false;
	private bool left=false;
	private bool right=false;
	private bool rotLeft=false;
	private bool rotRight=false;
	private bool zoomin=false;
	private bool zoomout=false;
	private bool camChange=false;
	
    public override void Run()
    {
        StartCoroutine(StartTutorial());  
    }
 
public virtual IEnumerator StartTutorial () {

		if (ScriptDepot.dashGUI){ScriptDepot.dashGUI.Hide();}
		LobbyNode.RecordWin(ScriptDepot.level.levelName);
	
		// 6 matches the number of OpenGuide calls below.
		SetMaxProg(6);
		LockInterface();
	yield return StartCoroutine(OpenGuide("Greetings, Program! Welcome to SysAdmin boot camp. Some users jump right in, but I can tell you’re different: you read the manual. And why not? There’s nothing wrong with knowing what you’re in for.\n\nThroughout this training session I’ll be helping you out with on-screen advice like this. Once you’ve read the instructions, you can dismiss them by hitting the “ok” button or by pressing Enter."));
	yield return StartCoroutine(OpenGuide("MOVEMENT\nThe first thing you’ll want to learn is navigation. Knowing your way around the security grid is a key skill if for budding SysAdmins. You can use these keys to move:\n\nW - go forward\nA - go left\nS - go back\nD - go right\n\n(You can also use the arrow keys.)\n\nTry it out now."));
		// Unlocked only for the practice step and locked again once the check completes.
		UnlockInterface();	
		// Not awaited, so the reminder runs beside the check and is removed by CloseReminder
		// afterwards.
		StartCoroutine(Reminder("REMINDER\nMove wih the arrow keys, or using WASD:\nW=Forward; S=Backward; A=Left; D=Right."));	
	// Waits until all four directions have been used, in any order and not necessarily at the same
	// time.
	yield return StartCoroutine(CheckForMovement());
		LockInterface();
		CloseReminder();
	yield return StartCoroutine(OpenGuide("ROTATING\nThat’s all well and good, but just sliding to the left lacks a certain panache; sometimes you want to see where you’re going, too. You can turn left or right using these keys:\n\nQ - turn left\nE - turn right\n\nGive it a go."));
		UnlockInterface();
		StartCoroutine(Reminder("REMINDER\nYou can use Q to Rotate Left and E to Rotate Right."));
	yield return StartCoroutine(CheckForRotation());
		LockInterface();
		CloseReminder();
		
	yield return StartCoroutine(OpenGuide("ZOOMING & ANGLE\nLastly you can switch the viewing angle between a “top down” and a “local” view by hitting TAB or C. You can also adjust the zoom by using + and -.\n\nTop down perspective is good for getting an overall sense of things, but the local view helps you focus on the task at hand.\n\nGive them a shot."));
		UnlockInterface();
		StartCoroutine(Reminder("PERSPECTIVE\nChange the camera angle using TAB or C. Zoom in our out using + or - (or > and <)."));
	yield return StartCoroutine(CheckForPerspective());
		LockInterface();
		CloseReminder();
	
	yield return StartCoroutine(OpenGuide("Great job- you’re a natural. Zooming around the security grid can be entertaining but it’s not what we pay you for. Let’s move to another cluster and see if we can find something a little more productive for you to do."));
	yield return StartCoroutine(OpenGuide("Hit enter or click Okay to move to the next section of the tutorial."));
	LobbyNode.RecordWin("Tutorial 1");
	Application.LoadLevel("Tutorial02");

}

/// <summary>
/// Clearing first discards earlier presses, since Update sets the flags even while the interface is
/// locked. For example, holding W during the movement guide sets up, but it is cleared here, so W
/// must be pressed again.
/// </summary>
public virtual IEnumerator CheckForMovement(){
	up = false;
	down = false;
	left = false;
	right = false;
	// Loops one frame at a time until every flag is true; if a direction is never pressed, this
	// never ends.
	while(!up || !down || !left || !right){ yield return null;}
}

public virtual IEnumerator CheckForRotation(){
	rotLeft = false;
	rotRight = false;
	while(!rotLeft || !rotRight){ yield return null;}
}

public virtual IEnumerator CheckForPerspective(){
	zoomin = false;
	zoomout = false;
	camChange = false;
	// Needs both zoom buttons and the camera toggle before the tutorial continues.
	while(!zoomin || !zoomout || !camChange){ yield return null;}
}

/// <summary>
/// Runs the base Update first, then checks each button name from the Input Manager; GetButton is
/// true on every frame the button is held.
/// </summary>
public override void Update(){
	base.Update();
	if(Input.GetButton("Forward")){up = true;}
	if(Input.GetButton("Backward")){down = true;}
	if(Input.GetButton("Left")){left = true;}
	if(Input.GetButton("Right")){right = true;}
	if(Input.GetButton("RotateRight")){rotRight = true;}
	if(Input.GetButton("RotateLeft")){rotLeft = true;}
	if(Input.GetButton("ZoomIn")){zoomin = true;}
	if(Input.GetButton("ZoomOut")){zoomout = true;}
	if(Input.GetButton("CamToggle")){camChange = true;}
}

public override void Main(){
}
}
