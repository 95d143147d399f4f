using UnityEngine;
using System.Collections;

[System.Serializable]
public class DashTutorial : Tutorial {
	/// <summary>
	/// Scene nodes the guide points the camera or callout at, in the order the lesson reaches them;
	/// dataPort, dataCore and infected are the three shown before the defences.
	/// </summary>
	public MapNode dataPort; public MapNode dataCore; public MapNode infected;
	public MapNode defOverlook1; public MapNode defOverlook2;
	public MapNode gap;
	public MapNode activate;
	/// <summary>
	/// Programs the player must act on: hammer must be activated, multiplexer is upgraded twice and
	/// then reclaimed, and pingCannong must be selected before the dashboard tour starts.
	/// </summary>
	public Compressor hammer;	public ScanBomb scanBomb;
	public MapNode upgrade; public Multiplexer multiplexer;
	public MapNode dashDemo;	public PingCannon pingCannong;
	/// <summary>
	/// Screen positions of the dashboard buttons and labels, filled by FillButtons and FillLabels;
	/// each is the top-centre of its element with y measured from the screen bottom, ready for
	/// CalloutShift.
	/// </summary>
	private Vector2[] buttons;	private Vector2[] labels;
	
	/// <summary>
	/// Starts the lesson as a coroutine so each guide page and each wait can yield across frames
	/// instead of blocking.
	/// </summary>
	override public void Run(){StartCoroutine(StartTutorial());}
	/// <summary>
	/// Walks the player through one fixed script: show nodes, open guide pages, then unlock just
	/// the dashboard action being taught and yield on a Wait coroutine until the player does it.
	/// Between steps the interface and dashboard are locked again, so a click meant for the next
	/// page cannot trigger an action early. The win is recorded for the current level at the start
	/// and for "Tutorial 3" at the end, before Tutorial04 is loaded.
	/// </summary>
	virtual public IEnumerator StartTutorial(){
		// dashGUI is null-checked only here; every later step uses it directly, so the scene must
		// supply it.
		if (ScriptDepot.dashGUI) ScriptDepot.dashGUI.Hide();
		LobbyNode.RecordWin(ScriptDepot.level.levelName);
		LockInterface();
		SetMaxProg(35);
		yield return StartCoroutine(
			OpenGuide("DATA CORES & DATA PORTS & VIRUSES, OH MY\n\nAh... can you feel that? A *real* server. Feel that data flow on your face? The call of the wild blue net?\n\nThis is a proper server. I'll show you why.\n\nAs always, you can click the OK button in the corner or press Enter to move along."));
		// The bool differs only at the gap and the second infected call; the lesson passes false
		// for nodes merely shown.
		Port(dataCore, false);
		yield return StartCoroutine(
			OpenGuide("DATACORE\nThis object is a DataCore. There’s not a byte in there that wouldn’t go for a few hundred grand on the gray markets online, and it’s our job to protect them.", Dir.LEFT));
		Port(dataPort, false);
		yield return StartCoroutine(
			OpenGuide("DATAPORT\nAnd this is a DataPort. Normally they look like this- nice and friendly. Our legitimate customers (and [CONFIDENTIAL CLIENT NAME REDACTED], of course!) access the information stored in the DataCores through these.", Dir.RIGHT));
		yield return StartCoroutine(
			OpenGuide("I say they look like this normally... and it's true. But when we're called in, they tend to look a little different.", Dir.RIGHT));
		Port(infected, false);
		yield return StartCoroutine(
			OpenGuide("When we're called in, they look like this.\n\nThat writhing thing there is the \"mother\" virus; sort of an armored troop carrier, and it's taken over this DataPort.", Dir.DOWN));
		yield return StartCoroutine(
			OpenGuide("INFECTED DATAPORTS\nSomeone in Accounting just *had* to Click Here To Find Out Who Has A Crush On You and, well, here we are. They accidentally let a trojan horse into the system, and it wormed its way over to here and took over the DataPort. This is why IT hates Accounting. Also they have better chairs.\n\nAnyway.\n\nNow hackers will use this infected DataPort as a way to get into the system. Viruses appear here and then work their way to the DataCores."));
		Port(defOverlook1, false);
		// The one-second pauses let each defence node stay on screen before the next is shown and
		// the guide opens.
		yield return new WaitForSeconds(1);
		Port(defOverlook2, false);
		yield return new WaitForSeconds(1);
		yield return StartCoroutine(
			OpenGuide("This is the defense that I– er, whoever– built for this server. Notice that the defenses lead the virus around in a winding path: this is what you will want to do, too. As they go along the path, the defensive programs will do their thing and the viruses will get stomped.\n\nThe important thing is not to leave any... oh."));
		Port(gap, true);
		yield return StartCoroutine(
			OpenGuide("Look at this: there’s a breach in the defenses! Viruses always take the shortest route to their goal, and they’re sure to see this. We’ll need to plug it up.", Dir.DOWN));
		yield return StartCoroutine(
			OpenGuide("Now, you don’t have any access on this server, so... um... ok, there. I got you enough security clearance to build a wall here. That will close the gap, and everything will be good and right again, and no one will get fired for a minor oversight that could have happened to anyone. Right? Of course right.\n\nOnce there's a nice, healthy wall blocking off this gap, the viruses will have to go the long way around, and the defenses will work as planned."));
		// The dashboard is hidden at the start and only slides in once the lesson reaches
		// building, so earlier pages cannot be bypassed through it.
		ScriptDepot.dashGUI.UnHide();
		ScriptDepot.dashGUI.SlideIn();
		LockDash();
		// tArr is reused for every FocusAction call; it is cleared before each later use so only
		// the action being taught is in the list.
		ArrayList tArr = new ArrayList();	tArr.Add("Wall");	FocusAction(tArr);
		yield return StartCoroutine(
			OpenGuide("BUILDING\nAh, here we go. The final piece of the SysAdmin Dashboard. It is your magic bag of tricks, your utility belt, your bag of holding, your sceptered isle, your earth of majesty, your seat of Mars, your other Eden, your demi-paradise; your... defensive program... clicky button... build thingy. Oh man. It *definitely* has a technical name, but I forget what it is."));
		// FillButtons must run before the first DashButton call, because DashButton indexes the
		// buttons array that FillButtons creates.
		FillButtons();	DashButton(5);
		yield return StartCoroutine( //building
			OpenGuide("Moving on.\n\nWe’ll throw you in head first for now and explain the details later; see this button? It’s the category for Passive Defense programs- that’s where Walls live. I’ll give you the guided tour later, but for now, just click that."));
		// The dashboard is unlocked only for the wait, then locked again right after, so the guide
		// page itself cannot be skipped by clicking ahead.
		UnlockDash();
		// Button 5 is the Passive category button the guide has just pointed at; button 0 is then
		// the wall icon inside that menu.
		yield return StartCoroutine(WaitForButtonClick(5));
		CloseCallout();
		LockDash();	DashButton(0);
		yield return StartCoroutine(
			OpenGuide("Great- now you’re in the Passive defense menu. If you wanted to go back to the main menu, you could click that back button, or press the spacebar, or Delete, or Clear. But don’t. Instead, click this icon here. Note that when you hover over a button, information fills in on the left.\n\nWe’ll cover it later. Click the wall icon."));
		UnlockDash();
		yield return StartCoroutine(WaitForButtonClick(0));
		CloseCallout();
		LockDash();
		yield return StartCoroutine(
			OpenGuide("Great- now when you move your cursor around the grid you’ll see a ghost image of the wall you’re about to build. If it’s red, that means that you can’t build there for some reason. If it’s not, then you can click to build.\n\nYou want to build it right here in this gap."));
		// Both locks are lifted here because placing the wall needs clicks on the map grid as well
		// as on the dashboard.
		UnlockInterface();
		UnlockDash();
		yield return StartCoroutine(WaitForWall());
		LockDash();
		LockInterface();
		// Waves are only readied once the gap holds a wall, so viruses cannot use the breach
		// during this lesson.
		ScriptDepot.waveManager.ReadyThyself();
		yield return new WaitForSeconds(1.5f);
		Port(infected, true);
		yield return new WaitForSeconds(5);
		yield return StartCoroutine(
			OpenGuide("Well done- and not a moment too soon, it seems. The charming fellows spilling out of the DataPort are actually nefarious viruses. Learn to hate them; but also learn to reluctantly rejoice in their presence for lo: they are why you have a job.\n\nAnyway, I owe you one. So that’s how you set up programs in general. Pick a category, pick the program, pick where you want it to go."));
		yield return new WaitForSeconds(2.5f);
		yield return StartCoroutine(
			OpenGuide("Ugh. Viruses. Let's move on."));
		Port(activate, false);
		yield return StartCoroutine(
			OpenGuide("ACTIVATING\nIt’s not all about building programs, though; the true SysAdmin takes an active role in the life of a server. Take these, for example. Before you are a Compressor and a Scan Bomb– two of the hardest hitting defenses at your disposal.", Dir.RIGHT));
		// Returns the dashboard to its main menu from the Passive menu before the callout points
		// at button 0 again.
		ScriptDepot.menuGUI.BackClick();
		DashButton(0);
		yield return StartCoroutine(
			OpenGuide("They are also two programs you can bend to your will; such is the might of a SysAdmin. To activate one of these bad boys, click this icon. The cursor will change into “activate” mode. Try clicking and activating both of them.\n\nProTip: you can also right-click on these programs to activate them."));
		UnlockInterface();
		UnlockDash();
		tArr.Clear();	tArr.Add("Activate");	FocusAction(tArr);
		// After the activation wait, a half-second pause lets the result show before the callout
		// closes.
		yield return StartCoroutine(ActivationTest());
		yield return new WaitForSeconds(0.5f);
		CloseCallout();
		LockDash();
		yield return StartCoroutine(
			OpenGuide("I know, right? The power: it courses through your blood. Now- here’s a real piece of strategy for you. Compressors will attack viruses automatically, but only when they are fully charged; you can force them to attack when they aren’t by activating. It’s not as powerful, but better a weaker attack than no attack at all.\n\nScan Bombs, on the other hand, will do nothing until you activate them. Then they detonate and hit everyone around them with an antivirus sweep. Powerful, but expensive, because you have to keep paying for them."));
		yield return new WaitForSeconds(0.5f);
		Port(upgrade, false);
		yield return new WaitForSeconds(2.5f);
		tArr.Clear();	tArr.Add("Upgrade");	FocusAction(tArr);
		UnlockDash();
		// Here the unlocks come before the guide opens, so the player may upgrade while the page
		// is still shown.
		UnlockInterface();	DashButton(1);
		yield return StartCoroutine(
			OpenGuide("UPGRADES\n\nThe next thing we’ll have you do is Upgrade. Most programs can be upgraded to increase their functionality.\n\nThis Multiplexer is having problems destroying all the viruses going by. Why don’t you help it out by upgrading it? Click the Upgrade button and then click on the Multiplexer."));
		// Upgrades are counted by the multiplexer's model level: the first wait ends at level 1,
		// the second at level 2.
		yield return StartCoroutine(WaitForUpgrade(1));
		CloseCallout();
		LockDash();
		LockInterface();
		yield return new WaitForSeconds(5);
		yield return StartCoroutine(
			OpenGuide("There- after installing a patch, it’s doing better. But let’s give it another upgrade, just to be sure."));
		UnlockInterface();
		UnlockDash();
		yield return StartCoroutine(WaitForUpgrade(2));
		LockDash();
		LockInterface();
		yield return new WaitForSeconds(0.5f);
		yield return StartCoroutine(
			OpenGuide("Much better. Now it's not having any problems at all. Let's watch it finish up the job."));
		// Called after the second upgrade, before the pause in which the multiplexer is left to
		// finish, and before selling is allowed.
		ScriptDepot.waveManager.StopThePresses();
		yield return new WaitForSeconds(7.5f);
		DashButton(2);
		yield return StartCoroutine(
			OpenGuide("RECLAIMING\nUpgrading your defenses is critical to victory, but be warned; it’s not cheap. Now that you’ve dispatched the virus menace, let’s get some of that Cache back. Click Reclaim and then click on the Multiplexer to trash it."));
		tArr.Clear();	tArr.Add("Reclaim");	FocusAction(tArr);
		UnlockInterface();
		UnlockDash();
		yield return StartCoroutine(WaitForMultSale());
		CloseCallout();
		yield return StartCoroutine(
			OpenGuide("Now we have a bit more Cache at our disposal. Economy is king."));
		yield return new WaitForSeconds(0.5f);
		LockInterface();
		LockDash();
		yield return StartCoroutine(
			OpenGuide("HOTKEYS\nNow that you know your way around the Dashboard, I’ll give you a tip. You can use hotkeys to move around it faster. 1, 2 and 3 on your keyboard will automatically select the icons on the top row of the dashboard, and 4, 5 and 6 will select the bottom row.\n\nIf you’re a fan of numeric keypads, you’ll want to use 7, 8 and 9 for the top row and 4, 5 and 6 for the bottom row. To go back to the main icon menu, you can press Space, Delete or Clear.\n\nSee? I make learning fun!"));
		yield return StartCoroutine(
			OpenGuide("REPEATING\nIf you want to do something more than once, hold down SHIFT while you perform dashboard action- building, upgrading, whatever. The cursor will stay in that mode and you'll be able to click again somewhere else to repeat the action. This is really useful for laying down lots of programs at once, or upgrading en masse."));
		Port(dashDemo, false);
		yield return StartCoroutine(
			OpenGuide("THE DASHBOARD\nOK- now let's talk about the program dashboard. As you've seen, it's your primary tool for interacting with programs. It also displays a lot of useful information. If you select a program on the server (it'll get a glowing halo around it so you know it's selected) its details will flow into the dashboard here. And if you have the cursor over one of the build buttons, it'll give you information about whatever you're looking at, too.\n\nC'mon in; I'll give you the tour.\n\nClick on this Ping Cannon and we'll check it out."));
		UnlockInterface();
		UnlockDash();
		yield return StartCoroutine(WaitForPing());
		LockInterface();
		LockDash();
		// FillLabels runs only here, just before the first DashLabel call, since the labels array
		// is null until then.
		FillLabels();
		TitleLabel();
		yield return StartCoroutine(
			OpenGuide("This shows you what kind of program you're looking at, and also its level."));
		InfoLabel();
		yield return StartCoroutine(
			OpenGuide("This area has lots of helpful hints about each program. This stuff is worth knowing!"));
		DashLabel(0);
		yield return StartCoroutine(
			OpenGuide("This field indicates the program does with each attack. Not every program attacks viruses directly, though (walls are a good example of something that doesn't)."));
		DashLabel(1);
		yield return StartCoroutine(
			OpenGuide("And this label indicates the range of the program's attacks. If a program can attack viruses from afar you'll also see a blue band surrounding it when you click on it (you can see it here surrounding this Ping Cannon). That band indicates the approximate range of the program's attack; any viruses that go into that area are fair game."));
		DashLabel(2);
		yield return StartCoroutine(
			OpenGuide("This is the cooldown- how long it takes to recharge between shots. Lower is better here. Most programs get faster when you upgrade them. A few get slower, but their attacks grow much more powerful, to compensate."));
		DashLabel(3);
		yield return StartCoroutine(
			OpenGuide("This box lists special effects. Some programs can Stun viruses, temporarily halting them. Others can slow them and infect them with our own viruses, damaging them over time. There's not a lot of room here, so for more information on these you'll want to check the description box on the right."));
		DashLabel(4);
		yield return StartCoroutine(
			OpenGuide("If you want to know how much Cache you'll get for reclaiming a program, just click on it and check out this value here."));
		DashLabel(5);
		yield return StartCoroutine(
			OpenGuide("Likewise if you're in the market for upgrades, this value indicates how much it'll cost to upgrade the program– if you can upgrade it at all. Most programs can only be upgraded four times, and some can't be upgraded at all. For structures that can be upgraded, you need to have at least this much Cache to do it."));
		CloseCallout();
		yield return StartCoroutine(
			OpenGuide("Well that's it for this lesson. You know the interface basics. All that's left is to learn about the different kinds of programs you can build, and the different kinds of virus you'll go up against."));
		// Records completion under a fixed name rather than levelName, then loads the next
		// tutorial scene; nothing after LoadLevel in this coroutine is relied on.
		LobbyNode.RecordWin("Tutorial 3");
		Application.LoadLevel("Tutorial04");
	}
	/// <summary>
	/// Waits for a new click on dashboard button b by taking the value LastClicks holds for it now
	/// as a baseline and polling each frame until it rises by more than 0.01. Clicks recorded
	/// before the coroutine started do not end the wait. For example, with a baseline of 3.00, a
	/// later value of 3.005 keeps waiting and 4.2 ends it.
	/// </summary>
	virtual public IEnumerator WaitForButtonClick(int b){
		bool wait = true;	float last = System.Convert.ToSingle(ScriptDepot.menuGUI.LastClicks()[b]);
		while(wait) {
			if (System.Convert.ToSingle(ScriptDepot.menuGUI.LastClicks()[b]) > last+.01f) wait = false;
			yield return null;
		}
	}
	virtual public IEnumerator ActivationTest(){
		while(!hammer.activated||scanBomb) yield return null;
	}
	/// <summary>
	/// Polls once per frame; a level above i also ends the wait, so a quick double upgrade still
	/// passes the first check.
	/// </summary>
	virtual public IEnumerator WaitForUpgrade(int i){
		while(multiplexer.currentModel.level < i) yield return null;
	}
	/// <summary>
	/// Clears blockSell on the multiplexer before waiting, so it can now be reclaimed. The wait
	/// ends when the multiplexer is destroyed, because a destroyed UnityEngine.Object compares as
	/// false.
	/// </summary>
	virtual public IEnumerator WaitForMultSale(){
		multiplexer.blockSell = false;
		while(multiplexer) yield return null;
	}
	/// <summary>
	/// Ends on the first frame the Ping Cannon reports itself selected; selection is what fills the
	/// dashboard labels the tour points at next.
	/// </summary>
	virtual public IEnumerator WaitForPing(){
		while(!pingCannong.IsSelected()) yield return null;
	}
	/// <summary>
	/// Places the callout at the top-centre of the info label. The label rect is in percent of the
	/// dashboard canvas, so x is canvas x plus (left + width/2) percent of canvas width. For
	/// example, canvas x 100 and width 400 with a label at x 25 and width 10 give 100 + 100 + 20 =
	/// 220.
	/// </summary>
	virtual public void InfoLabel(){
		var l = ScriptDepot.dashGUI.GetInfoLabel();		var can = ScriptDepot.dashGUI.CanvRect();
		var lr = l.Rect;
		var tempx = can.x + lr.x/100*can.width + lr.width/200*can.width;
		var tempy = can.y + lr.y/100*can.height;
		// GUI y grows downward from the top while CalloutShift takes screen y from the bottom, so
		// y is flipped: with Screen.height 768 and tempy 600 the callout gets y 168.
		CalloutShift(tempx, Screen.height-tempy);
	}
	/// <summary>
	/// Same top-centre and y-flip calculation as InfoLabel, applied to the title label.
	/// </summary>
	virtual public void TitleLabel(){
		var l = ScriptDepot.dashGUI.GetTitleLabel();		var can = ScriptDepot.dashGUI.CanvRect();
		var lr = l.Rect;
		var tempx = can.x + lr.x/100*can.width + lr.width/200*can.width;
		var tempy = can.y + lr.y/100*can.height;
		CalloutShift(tempx, Screen.height-tempy);
	}
	/// <summary>
	/// Needs FillButtons first; b must be below 6, and slots beyond the dashboard's button count
	/// stay at Vector2.zero.
	/// </summary>
	virtual public void DashButton(int b){
		CalloutShift(buttons[b].x, buttons[b].y);
	}
	/// <summary>
	/// Computes each button's callout point once, using the canvas size at the time of the call. If
	/// the canvas moves or resizes later, the stored points go stale until this is called again.
	/// </summary>
	virtual public void FillButtons(){
		buttons = new Vector2[6];
		var a = ScriptDepot.dashGUI.ButtonArray();		var can = ScriptDepot.dashGUI.CanvRect();
		// Buttons are stored by their index in ButtonArray, which is the same index DashButton and
		// WaitForButtonClick use.
		for (int b=0;	b<a.Count;	b++) {
			var but = (GUIX.Button)a[b];
			var lr = but.Rect;
			var tempx = can.x + lr.x/100*can.width + lr.width/200*can.width;
			var tempy = can.y + lr.y/100*can.height;
			buttons[b] = new Vector2(tempx,Screen.height-tempy);
		}
	}
	/// <summary>
	/// Needs FillLabels first; indices 0 to 5 follow LabelArray order, which the tour walks through
	/// as the stat labels on the dashboard.
	/// </summary>
	virtual public void DashLabel(int l){
		CalloutShift(labels[l].x, labels[l].y);
	}
	/// <summary>
	/// Works like FillButtons over LabelArray, so label positions are taken at the moment the tour
	/// starts, while the Ping Cannon is selected.
	/// </summary>
	virtual public void FillLabels(){
		labels = new Vector2[6];
		var a = ScriptDepot.dashGUI.LabelArray();		var can = ScriptDepot.dashGUI.CanvRect();
		for (int b=0;	b<a.Count;	b++) {	//label stuff
			var lab = (GUIX.Label)a[b];
			var lr = lab.Rect;
			var tempx = can.x + lr.x/100*can.width + lr.width/200*can.width;
			var tempy = can.y + lr.y/100*can.height;
			labels[b] = new Vector2(tempx,Screen.height-tempy);
		}
	}
	/// <summary>
	/// The wall step ends once the gap node reports it holds something; the check does not confirm
	/// that the object is a wall.
	/// </summary>
	virtual public IEnumerator WaitForWall(){
		while(!gap.HasStuff()) yield return null;
	}
	/// <summary>
	/// Passes the list to the action manager so that, through FocusActions, it narrows what the
	/// player is steered toward; the lesson passes a single action name each time.
	/// </summary>
	virtual public void FocusAction(ArrayList actions){
		ScriptDepot.actionManager.FocusActions(actions);
	}
	/// <summary>
	/// Reverses the narrowing by unlocking every action through the action manager.
	/// </summary>
	virtual public void UnlockActions(){
		ScriptDepot.actionManager.UnlockAllActions();
	}
}
