/*
 * Turret that charges for the current model's cooldown and then drives a beam at one viewed
 * critter to kill it outright. FixedUpdate moves a small state machine from CHARGING to CHARGED.
 * When critters are in range, SelectTarget takes the highest-HP non-boss target and PickTarget
 * pins it. The Discharge coroutine then fades the beams in, kills the critter, fades them out and
 * returns the state to CHARGING. Update reorders the beams' render queue depending on where the
 * camera is.
 */
using UnityEngine;
using System.Collections ;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class SudoKill : Stuff
{
	public GameObject beam;
	
	/// <summary>
	/// Cycles CHARGING, CHARGED, BEAM and back to CHARGING.
	/// </summary>
	private SudoStage state = SudoStage.CHARGING;
	private float charge;
	private float beam1Lucid;
	private float beam2Lucid;
	private float beamLucidChg = .5f;
	private float beamWidChg = .03f;
	private bool beam1On;
	private bool beam2On;
	
	private GameObject beam2;

	private Critter target;

	private int numKills;
	private bool checkedIn;

	private Vector3 checkPoint;

	public override void Awake ()
	{
		base.Awake ();
		// The alpha of 0 keeps the beam invisible until a discharge fades it in.
		beam.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,0));
		
		beam.transform.localPosition = new Vector3(beam.transform.localPosition.x,
		                                           beam.transform.localPosition.y - 0.385f,
		                                           beam.transform.localPosition.z);
		// A point half a unit above the pivot in world space, computed once at startup.
		checkPoint = transform.TransformPoint(new Vector3(0,.5f,0));
	}

	public override void StuffBuilt ()
	{
		sType = ProgramType.Sudo;
		base.StuffBuilt ();
		if (ScriptDepot.stats && !scenery) {
			ScriptDepot.stats.ProgBuilt (sType);
		}
	}

	public virtual void Update ()
	{
		// When the camera is nearer the raised point than the pivot, the beams get a later
		// transparent queue so they draw after the default transparent queue of 3000.
		if (Vector3.Distance (checkPoint, Camera.main.transform.position) < Vector3.Distance (transform.position, Camera.main.transform.position)) {
			if (beam2) {
				beam2.renderer.material.renderQueue = 3002;
			}
			if (beam) {
				beam.renderer.material.renderQueue = 3002;		
			}
		} else {
			if (beam2) {
				beam2.renderer.material.renderQueue = 3000;
			}
			if (beam) {
				beam.renderer.material.renderQueue = 3000;		
			}	
		}
	}


	public virtual void FixedUpdate ()
	{
		if(GameState.paused || status != StuffStatus.OPERATING)
			return;
		
		//charge
		if(state == SudoStage.CHARGING)
		{
			// Fills over cooldown seconds; a cooldown of 10 adds 0.1 per second.
			charge += 1f/currentModel.cooldown * Time.deltaTime;
			if(charge > 1)
				state = SudoStage.CHARGED;
		}
		else if(state == SudoStage.CHARGED && myRange.CrittersInRange())
			SelectTarget();
	}

	public virtual System.Collections.IEnumerator Discharge (Critter c)
	{
		if(beam2)
			Destroy(beam2.gameObject);
		// A second beam is cloned at the target, while the first stays on the turret.
		beam2 = (Instantiate(beam) as GameObject);
		MapNode node = c.GetCurrentNode();
		
		beam2.transform.parent = node.transform;
		beam2.transform.localRotation = Quaternion.identity;
		var posTarg = node.transform.InverseTransformPoint(c.transform.position);
		// The beam is lifted by half its height so its base sits at the critter. Setting parent to
		// the turret afterwards keeps that world position.
		beam2.transform.localPosition = posTarg + new Vector3(0, beam2.transform.localScale.y / 2, 0);
		beam2.transform.parent = transform;

		TriggerSound(FX.BEAM);

		
		// At timer 2, t reaches 0.75 after 1.5 seconds and 1 after 2 seconds. Alpha rises toward
		// 0.15 and width toward 0.2.
		var timer = 2f;
		var t = 0f;
		var startA = 0f;
		var endA = .15f;
		var curA = 0f;
		var sc = 0.001f;
		var startW = 0.001f;
		var endW = .2f;
		
		while(t < 0.75f)
		{
			// While paused, t does not advance, but the coroutine keeps yielding each frame.
			if(!GameState.paused)
			{
				t += Time.deltaTime / timer;
				curA = MathS.Lerp(startA, endA, t);
				beam.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));
				beam2.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));
				
				sc = MathS.Lerp(startW, endW, t);
				beam2.transform.localScale = new Vector3(sc, beam2.transform.localScale.y, sc);
			}
			yield return null;
		}

		TriggerSound(FX.SUDO);

		while(t < 1f)
		{
			if(!GameState.paused)
			{
				t += Time.deltaTime / timer;
				curA = MathS.Lerp(startA, endA, t);
				beam.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));
				beam2.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));

				sc = MathS.Lerp(startW, endW, t);
				beam2.transform.localScale = new Vector3(sc, beam2.transform.localScale.y, sc);
			}
			yield return null;
		}

		// The kill lands at the peak, then the beams fade out and narrow over 0.35 seconds.
		EliminateTarget();

		t = 0;
		timer = 0.35f;
		startA = curA;

		endA = 0;
		while(t < 1f)
		{
			if(!GameState.paused)
			{
				t += Time.deltaTime/timer;
				curA = MathS.Lerp(startA, endA, t);
				beam.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));
				beam2.renderer.material.SetColor("_TintColor",new Color(0.35f,0.65f,1,curA));
				// visual cue
				sc = MathS.Lerp(endW, startW, t);
				beam2.transform.localScale = new Vector3(sc, beam2.transform.localScale.y, sc);

			}
			yield return null;
		}
		
		if(beam2)
			Destroy(beam2.gameObject);
		// Ends the BEAM stage so charging resumes.
		state = SudoStage.CHARGING;
	}

	public virtual void EliminateTarget ()
	{
		charge = 0;
		target.FullyKill();
		target = null;

		numKills++;
		// Fires on the 50th kill. If SteamAM.AM is absent then, it is tried again on later kills
		// until it succeeds.
		if (numKills > 49 && !checkedIn && SteamAM.AM) {
			SteamAM.AM.CompleteAchievement(14);
			checkedIn = true;
		}
	}

	public override StuffType GetStuffType ()
	{
		return StuffType.TURRET;
	}

	public virtual void SelectTarget ()
	{
		var critters = myRange.GetCritters();
		Critter bestTarget = null;
		float bestHP = 0;
		
		// Strict greater-than keeps the first found among equal HP, and scanning runs from the
		// end, so the higher index wins. Critters with 0 HP are never picked.
		for(var i = critters.Count-1; i>-1; i--)
		{
			if(((Critter)critters[i]).ValidTarget() && ((Critter)critters[i]).GetHP() > bestHP && !((Critter)critters[i]).IsBoss())
			{
				bestTarget = critters[i] as Critter;
				bestHP = bestTarget.GetHP();
			}
		}
		if(bestTarget)
			PickTarget(bestTarget);
	}

	public virtual void PickTarget (Critter c)
	{
		state = SudoStage.BEAM;
		target = c;
		// Freezes the critter and removes it as a target so nothing else engages it during the
		// beam.
		target.SetMobility(false);
		target.SetValidTarget(false);
		StartCoroutine (Discharge (c));
	}

	public override string GetTip ()
	{
		return "•Instantly destroys non-boss viruses.\n•Long rechage time.\n•Upgrade reduces recharge delay.";
	}

	public override string GetHelpText ()
	{
		return "Sudo Kill Commands trigger a security escalation and get temporary root-level process access to terminate a virus completely. " +
		"This is devastatingly powerful, but the escalation takes time (and can't be used on Boss viruses, since they have spoofed security).";
	}

	public override void UpgradeModel ()
	{
		base.UpgradeModel ();
		
		// Raises the turret beam to match the upgraded model.
		beam.transform.localPosition = new Vector3(beam.transform.localPosition.x,
		                                           beam.transform.localPosition.y + 0.1f,
		                                           beam.transform.localPosition.z);
	}
}
