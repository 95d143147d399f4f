/*
 * Runs a scripted walkthrough of the heads-up display as one coroutine. It hides the dashboard,
 * records the current level as won and locks the interface. It then opens guide panels one after
 * another, waiting for each guide coroutine to finish before starting the next. Between panels it
 * moves a callout to the element being described, and it slides the dashboard's stats and resource
 * panels in and out. After the last panel it records "Tutorial 2" as won and loads the next
 * tutorial scene.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class HUDTutorial : Tutorial {
 
    /// <summary>
    /// Starts the walkthrough as a coroutine so it can span many frames, while Run itself returns
    /// at once.
    /// </summary>
    public override void Run()
    {
        StartCoroutine(StartTutorial());  
    }
 
public virtual IEnumerator StartTutorial () {
 
 
		// The dashboard is hidden only if it exists; its stats and resource panels are revealed
		// one at a time further down with ShowStats and ShowRes.
		if (ScriptDepot.dashGUI){ScriptDepot.dashGUI.Hide();}
		// The current level is recorded as won on entry, before any guide is shown, rather than at
		// the end of the sequence.
		LobbyNode.RecordWin(ScriptDepot.level.levelName);
		LockInterface();
		// 13 equals the number of OpenGuide calls in this method.
		SetMaxProg(13);
		// Each yield return StartCoroutine(...) suspends this method until that guide coroutine
		// completes, so the panels appear strictly in order.
		yield return StartCoroutine(OpenGuide("HEADS UP DISPLAY\n\nThese are the elements of the Heads Up Display. They collectively contain all the information you need to run server defenses. Now they can be a little daunting at first, sure– but I’ll walk you through them. You’ll be a guru in no time at all.\n\nAs always, you can click the OK button in the corner or press Enter to move along."));
		// Started on the dashboard's own MonoBehaviour and not awaited, so the 0.5 second show
		// runs while the callout and the next guide open.
		ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowStats(0.5f));
		// Callout positions are offsets from Screen.width and Screen.height, so they follow the
		// screen size; this first call passes an extra 0.5 that the later CalloutShift calls do
		// not.
		Callout(175,Screen.height-50,0.5f);
		yield return StartCoroutine(OpenGuide("This display has general information; none of it is going to be critical in the middle of a server defense."));

		// At a 1920x1080 screen this targets (75, 1055).
		CalloutShift(75,Screen.height-25);
		yield return StartCoroutine(OpenGuide("Remember: no matter where you go, there you are.\n\nBut, in case you forget: this is the name of the server you're currently in."));
		
		CalloutShift(150,Screen.height-25);
		yield return StartCoroutine(OpenGuide("This is your SysAdmin Efficiency Rating™. A typical SysAdmin who knows their stuff will get a rating of about 100%. Extra shiny admins score higher - amd get major bragging rights at the water cooler. It's also supposedly tied to pay raises; I'll believe it when I hack into Accounting's server and see it."));
		
		CalloutShift(75,Screen.height-50);
		yield return StartCoroutine(OpenGuide("This is you. Presumably. Hopefully. Ontological dilemmas aren't my thing, but if it's not you, you probably want to fiddle with your profile settings."));

		CalloutShift(250,Screen.height-50);
		yield return StartCoroutine(OpenGuide("This is the global difficulty setting. You can change this setting back in the Options section of the main screen. A higher difficulty level makes your job harder, but it also increases your SysAdmin Efficiency Rating™."));
	
		// Stats are hidden and resources shown in the same frame, and neither is awaited, so the
		// two 0.5 second transitions overlap.
		ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.HideStats(0.5f));
		ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowRes(0.5f)); 

		// Right-side elements are placed relative to Screen.width; at a width of 1920 this is x =
		// 1745.
		CalloutShift(Screen.width-175,Screen.height-50);
		yield return StartCoroutine(OpenGuide("The display on the right gives you a quick view of the economics of your server. These are the numbers you'll want to check on periodically, as they are your lifeblood."));

		CalloutShift(Screen.width-300,Screen.height-25);
		yield return StartCoroutine(OpenGuide("CACHE\nHere in the IT department we do get free lunches (if you like bagel sandwiches...), but in general there's no such thing. Case in point: Cache. Cache is the currency of our server world.\n\nBuilding a defensive program on the security grid costs you some Cache. Upgrading your programs to newer versions costs Cache, too. Luckily you can get Cache back in two ways:\n\n\t•Destroy viruses for a Cache reward.\n\t•When you reclaim a program, you get a (small) portion of its cost back."));
		
		
		CalloutShift(Screen.width-150,Screen.height-25);
		yield return StartCoroutine(OpenGuide("MEMORY\nEvery server has a limited amount of memory. Most can’t run more than two or three dozen defensive programs at once. The “Free Apps” display lets you know how many more programs you can run. If it hits zero (or less!) you can’t build any new programs until you get rid of some of the old ones.\n\nHere’s a Pro Tip: Walls don’t use up memory, so be sure to make good use of them (you'll learn about 'em later)."));
		
		CalloutShift(Screen.width-75,Screen.height-25);
		yield return StartCoroutine(OpenGuide("DATA INTEGRITY\nYou’re job is... oops. I forgot to mention- you’re on the Security team here in IT. We have more highly confidential data on our servers than we know what to do with, and it attracts a lot of hacker attention. The data is stored in Data Cores– you’ll see some in a bit. For now, just understand that the Data Cores have some built-in security layers.\n\nEach time a virus gets through your defenses and reaches a Data Core, it strips off one of the layers of security. When they run out, the viruses will lock down the server and it will be compromised. Try not to let that happen.\n\nThis tells you how many security layers are left."));
		
		CalloutShift(Screen.width-100,Screen.height-50);
		yield return StartCoroutine(OpenGuide("VIRUS WAVES\nThe viruses will be attacking in waves; our web-facing firewalls are good enough to prevent them from swarming in all at once but frankly, we’re outclassed, and they can’t do much more than that.\n\nThis display lets you know how many waves of viruses are waiting to get into the server; it will give you a sense of how close you are to finishing. Heads up- in general, each wave is more powerful than the one before it."));

		CalloutShift(Screen.width-200, Screen.height-50);
		yield return StartCoroutine(OpenGuide("ADVANCING WAVES\nIf you’re feeling particularly skilled (or lucky) you can turn off the Firewall for a second and let the next wave through early by pressing this button (or by hitting the ] key). Pulling it off is a big boost for your score– I mean, SysAdmin Efficiency™– even if you only speed up the process by a few seconds.\n\nAfter you advance the next wave there’s a slight delay before you can do it again. This is so you do not accidentally unleash white-hot electric death on your server through well-intentioned efficiency garnishing."));

		// The callout is closed and the resource panel hidden before the closing panel, which
		// describes the next tutorial rather than a display element.
		CloseCallout();

		ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.HideRes(0.5f));

		yield return StartCoroutine(OpenGuide("UP NEXT: PROGRAMS & VIRUSES\nAlright- now that you know a thing or two it’s time to give you something to do... here we go: two birds with one stone. Someone was lazy in the next server over and didn’t finish their defenses. You can do my job for me, and I can take the credit.\n\nEr... I mean, you can finish what they started, whoever they are, and we can introduce you to the Big Baddies at the same time."));
		// Recorded only after the last guide finishes; the scene is then loaded by name, so
		// "Tutorial03" must be in the build's scene list.
		LobbyNode.RecordWin("Tutorial 2");
		Application.LoadLevel("Tutorial03");
}
 
/// <summary>
/// Empty override; the tutorial's work begins from Run.
/// </summary>
public override void Main(){
 
}
}
