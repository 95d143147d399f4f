/*
 * A turret that keeps a bobbing, idly spinning head until a critter is in range, then aims at the
 * lowest-threat valid target and fires a PingBurst. FixedUpdate fills a charge meter and runs
 * TargetingLoop. TargetingLoop picks a target through AcquireTarget, turns the head toward it and
 * calls WeaponsLive once it is lined up. WeaponsLive fires only when the charge is full, then
 * resets it. Start must run before Update, because it sets the turret transform and the height
 * table that Update and UpgradeModel read.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class PingCannon : Stuff {
	private Transform turret;
	/// <summary>
	/// Resting head height for each upgrade level. It is read at index level+1, so only levels 0 to
	/// 3 have an entry.
	/// </summary>
	float[] yOffsets;
	float curOffset;
	float lastShot;
	Critter myTarget;
	
	public PingBurst pingShot;
	
	private float trackSpeed;
	private float targetFireThreshold;	// How lined up the turret must be to fire
	
	private float idle; // Rotation speed while idling
	private float ranOffset;
	private float charge;
	
	public PingCannon() {
 		// Starting at -10 puts the last shot well in the past from the first frame.
 		lastShot = -10;
		trackSpeed = 5;
		targetFireThreshold = 12.5f;
		idle = 30;
	}
	
	public override void Start () {
		base.Start();
		if (trackSpeed < 0) {
			trackSpeed = -trackSpeed;
		}
		
		// Acquire stuffRange
		if (!myRange) {
			Debug.LogError("turret missing stuffRange");
		} else { 
			myRange.AssignStuff(this);
		}
		
		// Half of the cannons spin the other way while idle, and ranOffset puts each one at a
		// different point of the bob, so neighbouring cannons do not move in step.
		if (Random.value > 0.5f) {
			idle = -idle;
		}
		ranOffset = Random.value;
		
		turret = curUpgradeModel.animComp;
		
		yOffsets = new float[5];
		yOffsets[0] = 0.35f;
		yOffsets[1] = 0.35f;
		yOffsets[2] = 0.45f;
		yOffsets[3] = 0.45f;
		yOffsets[4] = 0.50f;
		curOffset = yOffsets[0];
	}
	
	public virtual void OnDrawGizmos() {
		if (myTarget != null) {
			Gizmos.DrawIcon(myTarget.transform.position, "O.png");
		}
	}
	
	public virtual void FixedUpdate () {
		if (GameState.paused || status != StuffStatus.OPERATING) {
			return;
		}
		
		// Tower Ping Charging
		charge += Time.deltaTime * (1f/(currentModel.cooldown));
		
		//---- TARGETING/FIRING ---//
		TargetingLoop();
	}
	
	public virtual void Update () {
		// Bobs the head 0.015 units above and below its resting height. Because sin is taken of
		// time times pi, one full cycle takes two seconds.
		float newOffset = curOffset + 0.015f*Mathf.Sin ((Time.time+ranOffset)*Mathf.PI);
		
		Vector3 newPos = turret.localPosition;
		newPos.y = newOffset;
		turret.localPosition = newPos;
	}
	
	public virtual void TargetingLoop(){
		if (myTarget) {
			if (myTarget.IsDead()) {
				AcquireTarget();
			}
			
			if (!myRange.CritterInRange(myTarget)) {
				AcquireTarget();
			}
		} else {
			if (myRange.CrittersInRange()) {
				AcquireTarget();
			}
		}
		
		if (myTarget == null) {
			// With no target, the head turns at idle degrees per second about its local Y axis.
			turret.localRotation = turret.localRotation * Quaternion.Euler(0,idle*Time.deltaTime,0);
		} else {
			// A track speed of 0 snaps the head onto the target and fires at once. Start turns any
			// negative speed positive, so only 0 takes this path.
			if (trackSpeed == 0) {
				turret.localRotation = TargetingVector(myTarget);
				WeaponsLive();
			} else {
				Quaternion target = TargetingVector(myTarget);
			
				// Each step covers trackSpeed*deltaTime of the remaining turn. For example, 5 ×
				// 0.02 closes 10% of the gap, so the head slows down as it nears the target.
				turret.localRotation = Quaternion.Slerp( turret.localRotation, target, trackSpeed*Time.deltaTime);
				
				float tTarAngle = Quaternion.Angle(turret.localRotation, target);
				
				// The cannon fires only once the head is within targetFireThreshold degrees (12.5
				// by default) of the exact aim.
				if (tTarAngle < targetFireThreshold) {
					WeaponsLive();
				}
			}
		}
	}
	
	public virtual void TargetValid() {
		Debug.Log("Obj check: "+myTarget);
		Debug.Log("Null check: "+(myTarget == null));
		Debug.Log("Prop check: "+myTarget.cType);
		Debug.Log("Death Check: "+myTarget.IsDead());	
	}
	
	public virtual Quaternion TargetingVector(Critter c) {
		// Moves the target into this object's local space and drops the height, so the aim is a
		// yaw-only turn.
		Vector3 tVec = transform.InverseTransformPoint (c.transform.position);
		tVec.y = 0;
		
		return Quaternion.LookRotation(tVec, Vector3.up);
	}
	
	public override void CritterLeft() {
		AcquireTarget();
	}
	
	public virtual void WeaponsLive () {
		if (charge > 1) {
			
			TriggerSound(FX.PING);
			
			Damage basicDamage = new Damage ();
			basicDamage.source = ProgramType.Ping;
			basicDamage.SetBasicDamage(currentModel.basicDamage);
			
			// Rolls the stun chance once per shot. For example, a chance of 0.25 stuns about one
			// shot in four.
			if (Random.value < currentModel.specialEffectChance) {
				basicDamage.SetStun(currentModel.specialEffectDuration);
			}
			
			basicDamage.Trigger();
			
			// Fire Packet
			PingBurst burst = (PingBurst)Instantiate( pingShot, turret.position, Quaternion.identity );
			burst.Fire(myTarget, basicDamage);
			
			// Resetting the charge makes the cannon wait a full cooldown before it can fire again.
			charge = 0;
		}
	}
	
	public override string StuffInfoSpecial() {
		// For example, a chance of 0.25 shows "25% stun", and any chance of zero or less shows
		// "-".
		return currentModel.specialEffectChance <= 0 ? "-" : (currentModel.specialEffectChance*100) + "% stun";
	}
	
	public override void StuffBuilt() {
		// sType is set before base.StuffBuilt runs. The stats counter records the build only when
		// a stats object exists and this cannon is not scenery.
		sType = ProgramType.Ping;
		
		base.StuffBuilt ();
		
		if (ScriptDepot.stats&&!scenery) { ScriptDepot.stats.ProgBuilt(sType); }
	}
	
	public virtual void AcquireTarget () {
		// The first valid target with a threat below 10000 sets the bar. Each later critter
		// replaces it only if its threat is strictly lower, so on a tie the earlier critter is
		// kept. Critters with ignoreTraps are never chosen.
		int threat = 10000;

		myTarget = null;
		
		ArrayList critters = myRange.GetCritters();
		
		foreach (Critter c in critters) {
			if (c.ValidTarget() && c.GetThreat() < threat && !c.ignoreTraps) {
				threat = c.GetThreat();
				myTarget =c;
			}
		}
	}
	
	public override StuffType GetStuffType() {
		return StuffType.TURRET;
	}
	
	public override string GetTip () {
		return "•Cheapest turret.\n•Chance to stun viruses at higher levels.\n•Does not normally attack Background viruses.";
	}
	
	public override string GetHelpText () {
		return "The mainstay of server defense, Ping Cannons fire corrupted ping packets at enemy viruses, breaking them apart. They are not the most powerful attacks, and Ping Cannons are also susceptible to the cloaking ability of Background Viruses. However, upgraded Ping Packets have a chance to stun their targets.";
	}
	
	public override void UpgradeModel() {
		base.UpgradeModel();
		
		// update desired variables
		turret = curUpgradeModel.animComp;
		// Moves the resting height to the next level's entry, so the head sits higher after an
		// upgrade.
		curOffset = yOffsets[currentModel.level+1];
	}
}
