/*
 * Runs a scripted walkthrough of the defensive programs as a single coroutine. Run starts
 * StartTutorial, which hides the dashboard and locks the interface. It then alternates Port calls
 * on the MapNode fields with guide pages, and each page must finish before the next step runs.
 * Because every page is yielded through StartCoroutine, the statement order in StartTutorial is
 * exactly the order the player sees. The current level is recorded as won at the start. The
 * "Tutorial 5" record, the interface unlock, the dashboard restore and the achievement only happen
 * after the last page has completed.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class ProgramTutorial : Tutorial  {
	
	/// <summary>
	/// Each node field below is the target of one Port call made just before the page about it. The
	/// order of those calls in StartTutorial, not the order of these fields, decides what the
	/// player is shown first.
	/// </summary>
	public MapNode fragMem;
	public MapNode dataFlow;
	public MapNode pingDemo;
	public MapNode multDemo;
	public MapNode pyrDemo;
	public MapNode compDemo;
	public MapNode sudoDemo;
	public MapNode capDemo;
	public MapNode honDemo;
	public MapNode codDemo;
	public MapNode scaDemo;
	public MapNode walDemo;
	public MapNode ramDemo;
	public MapNode procDemo;
	public MapNode sandbox;

	/// <summary>
	/// Notes and teleports are shown last, after all buildable programs, and both are passed to
	/// Port with false.
	/// </summary>
	public MapNode tutDemo;
	public MapNode telDemo;

	private Vector2[] buttons;
	private Vector2[] labels;
	
	/// <summary>
	/// Run returns immediately after starting the coroutine, before any page is shown; the guide
	/// pages then wait on each other inside StartTutorial.
	/// </summary>
	public override void Run(){
		StartCoroutine(StartTutorial());
	}

	/// <summary>
	/// Declared virtual, so a subclass can replace the whole sequence while Run still launches it
	/// the same way.
	/// </summary>
	public virtual IEnumerator StartTutorial(){
		// The dashboard is optional here: when ScriptDepot.dashGUI is null the whole block is
		// skipped. ShowRes and ShowStats are started on dashGUI itself, so those coroutines belong
		// to its object rather than this tutorial. Both receive the same 0.15f argument.
		if (ScriptDepot.dashGUI){
            ScriptDepot.dashGUI.Hide();
            ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowRes(0.15f));
            ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowStats(0.15f));
        }        
		
		// This record is made before any page is opened. The second RecordWin near the end is
		// reached only if every page in between completes.
		LobbyNode.RecordWin(ScriptDepot.level.levelName);

		// Programs
		LockInterface();
		// The program cap is set before the first page and the value is passed unchanged.
		SetMaxProg(42);
		
		// Yielding StartCoroutine(OpenGuide(...)) suspends StartTutorial until that page's
		// coroutine ends. The next Port call or page therefore cannot start while this one is
		// still open.
		yield return StartCoroutine(OpenGuide("PROGRAMS\nYour greatest asset (aside from your wits, of course) in the battle against hackers is your ability to place defensive programs on the server grid. These may automatically identify and attack hostile invaders, infect hacker agents with our own set of viruses, block access to parts of the server and more.\n\nThere are three things you need to allocate a program.\n\nThe first is Cache –virtual currency which is used to to buy server rights from the central database. The second is RAM. Programs need memory to run; each server can only support a certain amount of programs at a time.\n\nBoth of these values are presented in the Heads Up Display you learned about earlier. You DID go over the earlier tutorial, right?"));
		
		yield return StartCoroutine(OpenGuide("LOCATION, LOCATION, LOCATION\nThe third thing you need is a place to put the program. While it would be nice to lay down code wherever we wanted, we’re hampered by a few rules.\n\nFirst, you can’t place a program where there’s already a program. Easy enough.\n\nThe second thing to be aware of is fragmented memory."));
		// Port is called before the fragmented-memory page, followed by a 1.5 second pause.
		// WaitForSeconds counts scaled game time, so the pause lengthens under a reduced
		// Time.timeScale and does not end while it is 0.
		Port(fragMem,false);
		yield return new WaitForSeconds(1.5f);
		
		yield return StartCoroutine(OpenGuide("FRAGMENTED MEMORY\nThis the memory at this part of the server is so poorly formatted that nothing will run on it. You can’t put a program down in one of these nodes; the memory problems would make it run too slow to be useful.\n\nUnfortunately, viruses aren’t high performance security applications and as such they aren’t affected by fragmented memory; they can pass straight through it with no ill effects.\n\nMost servers have some amount of fragmented memory. I’ll be the first to admit that we need to go through and defrag the whole server network, but routine maintenance is a lower priority than putting out fires."));
		// A second 1.5 second pause separates the fragmented-memory page from the Port call on
		// dataFlow that follows.
		yield return new WaitForSeconds(1.5f);
		
		// Unlike fragMem, the dataFlow node gets no pause: its page opens right after Port
		// returns.
		Port(dataFlow,false);
		yield return StartCoroutine(OpenGuide("DATA ACCESS\nThe last thing to be aware of is a bit tricky. You’ll have noticed that each DataPort and DataCore has a color- red, blue, whatever. The network is designed so that orange DataPorts talk to orange DataCores, yellow to yellow, and so on.\n\nThis ALSO means that viruses that spawn at a yellow DataPort will only seek out yellow DataCores (and so on).  <== major pro tip, guys. Pay attention."));
		// Pages given a Dir pass it as a second argument to OpenGuide. In this sequence DOWN is
		// used for the short data-access asides and the Sudo note, and RIGHT for the follow-up
		// line after a program's main page.
		yield return StartCoroutine(OpenGuide("Now, the easy solution is just to wall off the memory around each DataPort- end of story, right?",Dir.DOWN));
		yield return StartCoroutine(OpenGuide("Well... we can't.",Dir.DOWN));
		yield return StartCoroutine(OpenGuide("The problem is that we need to maintain access for legitimate customers- if we closed data access whenever hackers were attacking we’d be lucky to have 5% uptime, and out of business we’d go."));
		yield return StartCoroutine(OpenGuide("DATA FLOW\nSo you can’t put a program where it would block off access. The system won’t let you. Every green DataPort needs a clear path to a green DataCore and vice-versa. You also can’t wall off a virus from its destination (or build on top of it). It sounds complicated, I know. It’s not; after a few minutes you'll be used to it and never need to think about it again."));
		
		// The countermeasure introduction has no Port call of its own. The first program node is
		// ported only after this page closes.
		yield return StartCoroutine(OpenGuide("COUNTERMEASURES\nAnyway, let’s get you acquainted with the defenses at your disposal. We'll start with the meat and potatoes of your defensive programs: Countermeasures. These programs will actively attack viruses that come near them. They also block virus movement through the server- viruses need to go around Countermeasures.\n\nLet’s take the tour, shall we?"));
		
		// From here most programs follow one pattern: Port to the demo node, the main page, then a
		// shorter page with Dir.RIGHT. The flag is true for multDemo, pyrDemo, capDemo, scaDemo,
		// walDemo, ramDemo and procDemo. It is false for pingDemo, compDemo, sudoDemo, honDemo,
		// codDemo, tutDemo and telDemo, as it was for fragMem and dataFlow.
		Port(pingDemo,false);
		yield return StartCoroutine(OpenGuide("PING CANNON\nSo- Ping Cannons are the simplest of the defensive programs at your disposal. They fire corrupted ping packets at viruses passing by. Cheap to build and effective against most kinds of viruses, these guys will form the bulk of your early defenses.\n\nAs an added bonus, once they’re upgraded each shot has a chance to stun viruses, halting them in their tracks for a moment.\n\nBUT: Some viruses – Background viruses, we call them – are invisible to Ping Cannons."));
		yield return StartCoroutine(OpenGuide("Yep. Ping cannons. Salt of the server.",Dir.RIGHT));
		
		// multDemo is the first node passed with true; the Port call still precedes its page
		// exactly as for pingDemo.
		Port(multDemo,true);
		yield return StartCoroutine(OpenGuide("MULTIPLEXER\nConsumate multi-taskers, Multiplexers are capable of attacking more than one virus - up to five at a time, if you upgrade them to their highest level. The downside is that dividing their focus like that means the individual shots are a bit weak; some enemies can brush them off entirely.\n\nThat being said, there’s nothing better for clearing out a room full of weak viruses."));
		yield return StartCoroutine(OpenGuide("Multiplexers are also the best weapon there is against Refurb viruses like these.",Dir.RIGHT));
		
		Port(pyrDemo,true);
		yield return StartCoroutine(OpenGuide("PYRAMID ANTIVIRUS™\nWe licensed this antivirus software for dealing with recent advances in virus tech. Sometimes viruses like to go undercover- we call them Background viruses. Anyway, trojan horses like those are hard for some programs to detect, but Pyramid specializes in finding them. They also specialize in tacky Egyptian theming. S’life.\n\nThese programs launch a “fireball” of antivirus code; when it reaches its target it launches an area purge- potentially hitting any viruses nearby. It’s also specially designed to be effective against Background viruses."));
		yield return StartCoroutine(OpenGuide("It's always good to have a Pyramid module on hand in case Background viruses appear.",Dir.RIGHT));
		
		Port(compDemo,false);
		yield return StartCoroutine(OpenGuide("COMPRESSOR\nThese programs are about two things: catharsis, and probably also catharsis. Compressors take a while to charge, but once they are charged they will automatically trigger if any viruses are nearby. Then the drop the hammer and do substantial damage to any viruses nearby.\n\nRemember: Compressors only attack automatically when they are fully charged. You can short-circuit this effect by activating them, but their damage will be proportionally lower."));
		yield return StartCoroutine(OpenGuide("Powerhouses, but expensive. And to use them well you do need to keep track of them.",Dir.RIGHT));
		
		Port(sudoDemo,false);
		// The Sudo section breaks the usual pattern with three pages: the main one, a DOWN aside,
		// then a page without a Dir.
		yield return StartCoroutine(OpenGuide("SUDO KILL COMMANDS\nSometimes you need to call in professionals. These programs have a direct line to the security grid framework. Rather than attacking passing viruses, the Sudo Kill Command escalates its security clearance until it can simply terminate the virus process."));
		yield return StartCoroutine(OpenGuide("Sudo Kill Commands take a while to charge, so you might have to hold on a tic to see one in action.",Dir.DOWN));
		yield return StartCoroutine(OpenGuide("Those multiplexers are bouncing off the viruses, but the Sudo Kill Command snuffs them in one shot. They’ll instant kill anything except for “boss” viruses (which have fake security clearances of their own). The downside is the program needs to get heightened security for each kill; this takes time. Upgrading the program makes it take *less* time, but it’s a relatively slow process even at its fastest.\n\nThese are a great rear-guard defense."));
		
		// The capDemo node is ported once and covers two pages, the Firewalls category
		// introduction and the Capacitors page, before its RIGHT follow-up.
		Port(capDemo,true);
		yield return StartCoroutine(OpenGuide("FIREWALLS\nCountermeasures are well and good for blasting at viruses, but the discerning SysAdmin appreciates the subtle touch of Firewalls. The big difference between Firewalls and Countermeasures is that Countermeasures attack nearby enemies, and Firewalls only attack viruses that pass through them. Crucially, since data passes through Firewalls, you can place them wherever you want without worrying about cutting off data flow.\n\nHaving immediate access to viruses gives Firewalls a bit more leeway in terms of what they can do. They have their downsides, through- Firewalls can’t see Background Viruses."));
		yield return StartCoroutine(OpenGuide("CAPACITORS\nThese programs build up a charged bit stream. Whenever a virus passes through they release the full force of the pent-up data, often to devastating effect. Capacitors have very high damage potentials, but they release their full charge with each attack."));
		yield return StartCoroutine(OpenGuide("Capacitors are much more effective at picking off stray viruses (so they have time to build up a charge) than at handling streams of baddies.",Dir.RIGHT));
		// honDemo is ported straight after the Capacitors follow-up, with no page or pause in
		// between.
		Port(honDemo,false);
		yield return StartCoroutine(OpenGuide("HONEY POT\nA little knowledge can be a dangerous thing. Viruses are lured into Honey Pots with a decoy DataCore. Once inside they are sequestered, dissected and analyzed. This process can be quite damaging for viruses and more importantly, the primitive AI inside each Honey Pot learns from it. The information it gathers increases the effectiveness of its attack automatically- in fact, you can’t manually upgrade Honey Pots, they just do it themselves.\n\n\"Boss\" viruses are too clever to get sucked into these traps, unfortunately."));
		yield return StartCoroutine(OpenGuide("A note of caution: if a Honey Pot can’t fully destroy a virus in 10 seconds it releases it back onto the server grid. If you’re going to use Honey Pots, plug them in early so they have time to learn and grow.",Dir.RIGHT));
		
		Port(codDemo,false);
		yield return StartCoroutine(OpenGuide("CODE INJECTORS\nFighting fire with fire, that’s the name of he game with these bad boys. A team of white hatters drew our name in the office gift exchange a few years ago and these were the result. These programs generate code snippets that infect viruses with custom-made retroviruses. The infections aren’t permanent, but while they last they will eat away at the host virus, and slow it down.\n\nUpgrading these increases the effect of the code snippets and more importantly, lets the program generate more than one and stockpile them. A virus can be affected by more than one snippet at once."));
		yield return StartCoroutine(OpenGuide("Here’s a tip- stick these babies near Compressors. You can thank me later.",Dir.RIGHT));
		
		Port(scaDemo,true);
		yield return StartCoroutine(OpenGuide("SCAN BOMBS\nThese aren’t traditional firewalls, but they don’t block Data Flow so at one point they got stuck in this category and no one ever bothered to refile them. Scan Bombs are designed to do two things: to find stealthy Background viruses and disable their sneaky defenses, and to live short, yet full lives.\n\nWhen you Activate these, they’ll unleash an antiviral storm on their immediate vicinity, damaging any viruses nearby and disabling the Trojan Horse mechanism that lets Background viruses slip by so many programs. Upgrading them increases the range and potency."));
		yield return StartCoroutine(OpenGuide("After triggering, they will disappear in to the electronic aether whence come all programs. Data to data, bytes to bytes.",Dir.RIGHT));
		
		// walDemo also carries two pages: the Passive Defense category introduction and then the
		// Walls page.
		Port(walDemo,true);
		yield return StartCoroutine(OpenGuide("PASSIVE DEFENSE\nThe last category of programs is the most unusual. Passive Defense programs don’t actually do anything to viruses (apart from get in the way; viruses need to go around them). But they help in other ways."));
		yield return StartCoroutine(OpenGuide("WALLS\nHardened, structured memory, walls are designed to get in the way. That’s all they do, in fact. However, once they are built they don’t need memory to run, so they don’t count against the number of programs you can have running, and they are cheap to make."));
		yield return StartCoroutine(OpenGuide("Clever SysAdmins use walls to increase the effectiveness of other programs.",Dir.RIGHT));
		
		// ramDemo and procDemo both use true, matching the other nodes ported since multDemo
		// except sudoDemo, honDemo and codDemo.
		Port(ramDemo,true);
		yield return StartCoroutine(OpenGuide("RAM UPGRADE\nThis useful (but fairly expensive) firmware upgrade increases the number of programs you can run on a server. The basic model will allow for two more programs; each upgrade allows for an additional two."));
		yield return StartCoroutine(OpenGuide("You can only build one of these, and you can’t reclaim it if you’re using the extra memory it provides.",Dir.RIGHT));
		
		Port(procDemo,true);
		yield return StartCoroutine(OpenGuide("PROCESS MONITOR\nAnother singleton, you can only build one Process Monitor. Once operational it provides valuable information to you. If you select the structure it will provide a summary of upcoming virus waves, letting you know what types of virus are present. Upgrading it will increase its forecasting ability and ultimately allow it to indicate if there are “Boss” viruses in an upcoming wave"));
		yield return StartCoroutine(OpenGuide("Process Monitors aren't necessary, but they provide a bit of peace of mind. They are especially useful for learning about incoming Background viruses ahead of time.",Dir.RIGHT));
		
		// tutDemo and telDemo return to false and keep the main-page-then-RIGHT pattern.
		Port(tutDemo,false);
		yield return StartCoroutine(OpenGuide("NOTES\nYou won’t be building these yourself, but sometimes you’ll see them around. If you click on them, you’ll get a little note. Click somewhere else and it’ll go away. Sometimes there are hints or suggestions. Sometimes there’s... whatever someone felt like leaving in a note. I can’t vouch for their usefulness in general, but occasionally there’s a cookie in the rough."));
		yield return StartCoroutine(OpenGuide("You should\u00A0feel free to reclaim these if you want to better use the space, since you can't build on them directly.",Dir.RIGHT));
		
		// The teleport follow-up page refers to the color of this node's link, so it is tied to
		// whichever node is assigned to telDemo in the scene.
		Port(telDemo,false);
		yield return StartCoroutine(OpenGuide("TELEPORTS\nYou’re not going to be laying down many of these, either. Network links (everyone just calls them teleports) let you jump between unconnected parts of the server clusters- like the little islands you see floating around. Activate one to use it."));
		yield return StartCoroutine(OpenGuide("In some situations there will be more than one pair of Teleport nodes; in this case the arrows will be color-coded to help keep things clear. For example, this teleport will take you to another orange network link.",Dir.RIGHT));
		
		// The closing Congrats and Sandbox pages are shown without any Port call, so they appear
		// while the last ported node, telDemo, is still the most recent one.
		yield return StartCoroutine(OpenGuide("CONGRATS\nYou’ve done it. Manual: conquered. Why not try your hand at a real server now? I’ve added links to all of the lessons we had together to the main menu, so you can revisit them whenever you like."));
		
		yield return StartCoroutine(OpenGuide("SANDBOX\nWell, I'm out. If you want to poke around here with that you’ve learned, you can mess around in the Sandbox we set up on this server. There are some domesticated viruses going through, so you can get a feel for how things fit together. When you’re ready to head back to the main menu, just open up the System Menu and leave this area.\n\nTo go to the Sandbox, just active this teleport node."));
		
		// Reached only after every page above has completed. It records a fixed name rather than
		// the level name used at the start.
		LobbyNode.RecordWin("Tutorial 5");
		// Releases the lock taken before the first page, so interface input is restored only after
		// the Sandbox page finishes.
		UnlockInterface();
		// dashGUI is dereferenced directly here rather than behind the check used at the start, so
		// it has to be set by the time the sequence ends. UnHide reverses the Hide from the
		// opening block before SlideIn runs.
		ScriptDepot.dashGUI.UnHide();
        ScriptDepot.dashGUI.SlideIn();
		
		// The achievement call is skipped when no SteamAM.AM instance exists. The id and flag are
		// passed unchanged.
		if (SteamAM.AM) SteamAM.AM.CompleteAchievement(26, false);
	}

    /// <summary>
    /// Overridden with an empty body; all of this tutorial's work happens in the coroutine started
    /// by Run.
    /// </summary>
    public override void Main(){
    }
	    
}
