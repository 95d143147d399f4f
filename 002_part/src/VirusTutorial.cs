/*
 * Runs a scripted tutorial as one coroutine that presents a fixed series of guide messages, each
 * awaited before the next step. Between messages it calls Port on one MapNode field at a time,
 * pausing with timed waits. Near the end it unlocks the interface and blocks until Update sees the
 * "Toggle Colors" button, which clears the shared tildewait flag. It then records progress under
 * the literal "Tutorial 4" and loads the next scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class VirusTutorial : Tutorial
{
	/// <summary>
	/// Each yield return StartCoroutine waits for the inner coroutine to finish, so steps run
	/// strictly in order.
	/// </summary>
	public virtual IEnumerator StartTutorial()
	{
		// ScriptDepot.dashGUI may be absent; this check skips the dashboard calls rather than
		// throwing. ShowRes and ShowStats run as their own coroutines on the dashboard, so this
		// method does not wait for them.
		if ((bool)ScriptDepot.dashGUI)
		{
			ScriptDepot.dashGUI.Hide();
			ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowRes((float)(0.15)));
			ScriptDepot.dashGUI.StartCoroutine(ScriptDepot.dashGUI.ShowStats((float)(0.15)));
		}
		// The current level is recorded as won at the start, before any guide is read, so leaving
		// early still counts it.
		LobbyNode.RecordWin(ScriptDepot.level.levelName);
		LockInterface();
		SetMaxProg(16);
		yield return StartCoroutine(OpenGuide("VIRUSES\nHackers have problems getting into the system directly; it’s too easy to track them when they do. So instead of personal intervention they send automated viruses in on their behalf- usually as trojan horses. The idiots in Accounting will click on ANYTHING."
				+ "\n\nIn general we see six strains of virus, each with its own characteristics which I’m sure you’ll grow to love with time. They’re released from infected DataPorts in waves- usually a few dozen or so. Each wave is generally harder than the last, though sometimes we catch a break and a freebie comes along."));
		yield return StartCoroutine(OpenGuide("BOSS VIRUSES\nPeriodically we see “Boss” viruses. Strictly speaking, the technical term is “Non-Autonomous-Intelligent-Vector-Emulator” ... but calling them that is just naive. Get it? Ha. Anyway, no one calls them that. We call them “Boss” viruses because they remind us of the Good Old Days of video games."
           + "\n\nBoss viruses are actually controlled by hackers to a certain extent; this makes them immune to some otherwise convenient defenses (Sudo Kill Cannons and Honey Pots, to be specific) and their code is also bolstered. They’re much harder to stamp out than the grunts you tend to see, but they’re worth more Cache if you can knock ‘em out, too."
           + "\n\nBoss viruses look just like regular ones, but much bigger. You’ll also see an on-screen pop-up warning you when one spawns."));
        yield return StartCoroutine(OpenGuide("CORES\nEvery virus has a glowing white thing in the middle- that’s its viral core. The rest of it is a combination of defense and showboating. When you take a swing at a virus, you’ll see it’s core shrink a bit (if you did much damage, that is) and you’ll also see a number pop up indicating how much damage you took out of it (unless you turned off that HUD option)."
           + "\n\nWhen the core shrinks to zero, then the virus is destroyed. And you get paid. That’s the important bit: being paid. I suppose having done your job is a... close second."));
		// Each node gets Port, then a 1.5 second pause before its guide and a 1 second pause
		// after, so the viruses appear before their description.
		Port(stock, true);
		yield return new WaitForSeconds(1.5f);
		yield return StartCoroutine(OpenGuide("STOCK VIRUSES\nOK, so if hackers were ice cream men –stick with me, it makes sense– then these guys would be vanilla. I suppose they could be strawberry, since they’re red, but whatever. Vanilla. Stock viruses are generic templates, the best-of-breed basic viral agent upon which all others are more or less built. They’re cheap, so you tend to see them in numbers."));
		yield return new WaitForSeconds(1);
		Port(over, true);
		yield return new WaitForSeconds(1.5f);
        yield return StartCoroutine(OpenGuide("OVERCLOCKED VIRUSES\nThese are the hotrods of the virus world. Streamlined and heavily optimized, they move through the system quite a bit faster than other viruses. The plus side is that this is largely because a fair chunk of their defenses has been stripped away. As a result, they’re a lot like glass racecars; pretty to look at but a bit fragile."));
        yield return new WaitForSeconds(1);
		Port(hard, true);
		yield return new WaitForSeconds(1.5f);
        yield return StartCoroutine(OpenGuide("HARDENED VIRUSES\nThe polar opposite of Overclocked Vectors, these tanks are slow but durable. They’ll shrug off some of the damage you dish out to them; more powerful variants may ignore weaker attacks entirely."));
        yield return new WaitForSeconds(1);
		Port(adap, true);
		yield return new WaitForSeconds(1.5f);
		yield return StartCoroutine(OpenGuide("ADAPTIVE VIRUSES\nThese viruses take the full brunt of your attack- it just doesn’t last. Their code is designed to continuously restore itself. If you leave them alone for too long, they will rebuild their virus core to full strength."));
        yield return new WaitForSeconds(1);
		Port(refurb, true);
		yield return new WaitForSeconds(1.5f);
		yield return StartCoroutine(OpenGuide("REFURB VIRUSES\nPart junk code, part duct tape, Refurb viruses exist to act as decoys. Each Refurb virus can withstand a fixed number of hits. They could be the the weakest Multiplexer laser you've got, or a fully charged Compressor blast - it's the number of hits that counts, not the quality.  Think of them as noise, distracting your defenses from more powerful viruses."));
        yield return new WaitForSeconds(1);
		Port(stealth, true);
		yield return new WaitForSeconds(1.5f);
        yield return StartCoroutine(OpenGuide("BACKGROUND VIRUSES\nThe spies of the virus world, these are disguised to look like commonplace ping packets. As a result, Ping Cannons and Firewalls generally ignore them. This is pretty annoying, given how useful Ping Cannons are the rest of the time."));
        yield return new WaitForSeconds(1);
		Port(mess, true);
		// The last node waits 2.5 seconds instead of 1.5 before its guide.
		yield return new WaitForSeconds(2.5f);
		yield return StartCoroutine(OpenGuide("COLOR VIEW\nNow, the DataPort that a virus enters through determines where it’s trying to go. If a virus comes out of a red DataPort that means it will try and break into a red DataCore. Blue means blue, and so on. That’s useful to know, but sometimes it’s hard to see clearly."
           + "\n\nFor example, this server is a mess- there’s no easy way to know where a given virus is headed. Or is there? Try pressing the ~ (tilde) button. This switches between color-coding viruses according to what kind they are and color-coding them according to where they are headed."));
		// The interface is unlocked only for the key-press step and locked again before the
		// following guides.
		UnlockInterface();
		// Execution stays here until the player presses the "Toggle Colors" button; there is no
		// timeout.
		yield return StartCoroutine(CheckTilde());
		// Waiting 2 seconds after the press gives the toggled view time to show before the next
		// guide.
		yield return new WaitForSeconds(2);
		LockInterface();
		yield return StartCoroutine(OpenGuide("It’s a neat trick- especially useful on servers with lots of different streams of viruses.", Dir.DOWN));
        yield return StartCoroutine(OpenGuide("SO: VIRUSES\nThere you have it. Our enemy, our employment. If not for the omnipresent threat of hacker infiltration, neither of us would have a job. Well, have *this* job, anyway. Personally, I wouldn’t mind: I always wanted to be a lumberjack."
           + "\n\nOnward and upward! Next I’ll show you the tools of the trade."));
		// Progress is recorded under this fixed name, not levelName, before the scene for the next
		// tutorial is loaded.
		LobbyNode.RecordWin("Tutorial 4");
		Application.LoadLevel("Tutorial05");
		yield break;
	}
	
	/// <summary>
	/// Polls once per frame until Update clears tildewait.
	/// </summary>
	public virtual IEnumerator CheckTilde()
	{
		// Setting the flag here discards any earlier press: a press before this point was cleared
		// by Update but is overwritten, so only a press during the wait ends it.
		tildewait = true;
		while (tildewait)
		{
		// yield return null resumes next frame, so the loop costs one check per frame.
		yield return null;
		}
		
	}
	
	public VirusTutorial()
	{
	}
	
	public override void Run()
	{
		StartCoroutine(StartTutorial());
	}
	
	/// <summary>
	/// Runs every frame and clears tildewait on any press, even when CheckTilde is not waiting;
	/// that is harmless because CheckTilde sets the flag again on entry.
	/// </summary>
	public override void Update()
	{
		if (Input.GetButtonDown("Toggle Colors"))
		{
			tildewait = false;
		}
		// base.Update still runs after the input check, so any per-frame work in Tutorial is kept.
		base.Update();
	}
	
	public override void Main()
	{
		return;
	}
	
	/// <summary>
	/// These seven nodes are passed to Port in the order stock, over, hard, adap, refurb, stealth,
	/// mess, each between its own pauses.
	/// </summary>
	public MapNode stock;
	
	public MapNode over;
	
	public MapNode hard;
	
	public MapNode adap;
	
	public MapNode refurb;
	
	public MapNode stealth;
	
	public MapNode mess;
	
	/// <summary>
	/// Shared between CheckTilde, which sets it and loops on it, and Update, which clears it.
	/// </summary>
	private bool tildewait;
	
}
