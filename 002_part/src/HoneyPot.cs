/*
 * A trap that, while primed, captures one valid non-boss critter passed to SpringTrap. Lure pulls
 * the critter into the trap, shrinks it, fades the decoy out and the cage in, then poisons and
 * holds it for trapTime seconds. The HP it removed, or the critter's whole starting HP if it was
 * destroyed, goes to LearnFromThis, which raises basicDamage. After that, ReleaseQuarry restores a
 * surviving critter before RaiseDecoy, or RaiseDecoy runs at once; RaiseDecoy re-primes the trap.
 * Prep must run before any capture, since it records the decoy positions these coroutines animate
 * between.
 */
using UnityEngine;
using System.Collections;
using System;

public class HoneyPot : Trap
{
	/// <summary>
	/// Gates SpringTrap: set in StuffBuilt, cleared when Lure starts and set again at the end of
	/// RaiseDecoy, so only one critter is held at a time.
	/// </summary>
	private bool primed;
	/// <summary>
	/// Seconds of unpaused time a captured critter is held, also used as the duration part of the
	/// poison damage.
	/// </summary>
	private float trapTime = 10.0f;
	
	/// <summary>
	/// The critter's scale before it is shrunk in Lure; ReleaseQuarry grows it back to this.
	/// </summary>
	private Vector3 scaleSave;
	private float startA;
	
	public GameObject decoy;
	public GameObject mainModel;
	public GameObject cage;
	/// <summary>
	/// The captured critter; CanSell allows selling only while this is null.
	/// </summary>
	private Critter quarry;
	
	/// <summary>
	/// Set in Prep: the decoy's resting local position, and a point 0.6 units below it where it
	/// sinks during a capture.
	/// </summary>
	private Vector3 decoyPrimed, decoyIn;
	
	private Color col;
	private float hpSoFar = 0f;
	
	public override void Awake()
	{
		base.Awake();
		// Queue 2999 draws the cage before the decoy, which SpinDecoy puts in queue 3000 or 3002.
		cage.renderer.material.renderQueue = 2999;
	}
	public override void EstablishTintModelComponents()
	{
		// Tinting covers every model component except the decoy and cage, so those two keep their
		// track color; walking backwards leaves the list in reverse order.
		var all = new ArrayList(modelComponents);
		var trimmed = new ArrayList();
		for(var i = all.Count; i>0; i--)
		{
			if((GameObject)all[i-1] != decoy.gameObject && (GameObject)all[i-1] != cage.gameObject)
				trimmed.Add(all[i-1]);
		}
		modelComponentsTinted = trimmed.ToArray(typeof(GameObject)) as GameObject[];
	}
	public override Vector2 GetStuffScale() //sc_reticle
	{
		return new Vector2(-0.75f, 1f);
	}
	public override void ShowModel(bool s)
	{
		// Showing leaves the cage off, because it is only made visible during a capture.
		if(s){
			mainModel.renderer.enabled = true;
			decoy.renderer.enabled = true;
		}else{
			mainModel.renderer.enabled = false;
			decoy.renderer.enabled = false;
			cage.renderer.enabled = false;
		}
	}
	public override void StuffBuilt()
	{
		sType = ProgramType.Honey;
		base.StuffBuilt();
		// The trap arms only after the base build step; stats count only builds that are not
		// scenery.
		primed = true;
		if(ScriptDepot.stats && !scenery)ScriptDepot.stats.ProgBuilt(sType);
	}
	
	public override void Start()
	{
		base.Start();
		// One random track color is shared by the decoy and the cage.
		col = (Color)GameObject.FindWithTag("Monitor").GetComponent<Monitor>().RandomTrackColor();
		
		cage.renderer.enabled = false;
		
		decoy.renderer.material.color = col;
		cage.renderer.material.color = col;
		
		// Sine keeps this starting alpha between 0.25 and 0.5.
		SetAlpha(decoy, 0.375f + 0.125f*Mathf.Sin(Time.time));
	}
	public override void Prep()
	{
		base.Prep();
		decoyPrimed = decoy.transform.localPosition;
		decoyIn = decoyPrimed - new Vector3(0, 0.6f, 0);
		// Runs for the object's lifetime, looping every frame.
		StartCoroutine(SpinDecoy());
	}
	
	public override bool IsBlocking()
	{
		return false;
	}
	
	public override StuffType GetStuffType()
	{
		return StuffType.TRAP;
	}
	
	public virtual void Update()
	{
		
	}
	
	/// <summary>
	/// Color is a struct, so it is read, changed and written back to the material.
	/// </summary>
	private static void SetAlpha(GameObject target, float alpha)
	{
		var color = target.renderer.material.color;
		color.a = alpha;
		target.renderer.material.color = color;
	}
	
	public virtual IEnumerator SpinDecoy()
	{
		while(true){
			if(decoy.renderer.isVisible){
				// Quick and hacky render queueing!
				if(Vector3.Distance(decoy.transform.position, Camera.main.transform.position) < Vector3.Distance(transform.position, Camera.main.transform.position)){
					decoy.renderer.material.renderQueue = 3002;
				}else{
					decoy.renderer.material.renderQueue = 3000;
				}
				
				// Spins 30 degrees per second, and only while the decoy is visible.
				decoy.transform.localRotation = decoy.transform.localRotation * Quaternion.Euler(0, 30*Time.deltaTime, 0);
				// While armed, alpha pulses between 0.45 and 0.55.
				if(primed)SetAlpha(decoy, 0.5f + 0.05f*Mathf.Sin(Time.time));
			}
			yield return null;
		}
	}
	
	public override void SpringTrap(Critter c)
	{
		if(primed){
			if(c.ValidTarget() && !c.IsBoss())StartCoroutine(Lure(c));
		}
	}
	
	public virtual IEnumerator Lure(Critter c)
	{
		primed = false;
		quarry = c;
		// The critter stops being targetable and moving, and becomes a child of the trap, so the
		// positions below are relative to the trap.
		c.SetValidTarget(false);
		c.SetMobility(false);
		
		c.transform.parent = transform;
		
		SetAlpha(cage, 0);
		
		var startPos = c.transform.localPosition;
		var endPos = new Vector3(0, -0.2f, 0);
		
		var startSca = c.transform.localScale;
		var startA = decoy.renderer.material.color.a;
		
		scaleSave = startSca; // save it for after

		var endSca = startSca * 0.75f;
		
		var t = 0.0f;
		var timer = 1.5f;
		cage.renderer.enabled = true; // just make sure
		
		TriggerSound(FX.HONEY); //sc_attack
		
		// Also ends early if the critter is destroyed mid-pull.
		while(!(t>=1) && c){
			if(!GameState.paused){
				// t grows by 1/1.5 per unpaused second, so the pull takes about 1.5 s.
				t += Time.deltaTime * (1 / timer);
				// 2t - t² eases out horizontally (t = 0.5 gives 75% of the way), while y is then
				// overwritten with a plain linear blend.
				c.transform.localPosition = MathS.Vector3Lerp(startPos, endPos, 2*t - t*t);
				var pos = c.transform.localPosition;
				pos.y = MathS.Lerp(startPos.y, endPos.y, t);
				c.transform.localPosition = pos;
				c.transform.localScale = MathS.Vector3Lerp(startSca, endSca, t);
				c.transform.localRotation = c.transform.localRotation * Quaternion.Euler(0, 180*Time.deltaTime, 0);
				
				decoy.transform.localPosition = MathS.Vector3Lerp(decoyPrimed, decoyIn, t);
				SetAlpha(decoy, MathS.Lerp(startA, 0, t));
				SetAlpha(cage, MathS.Lerp(0, 0.35f, t));
			}
			yield return null;
		}
		
		decoy.renderer.enabled = false;
		
		var knowledge = 0f;
		var startHP = 0f;
		var drugged = false;
		
		if(c)
		{
			drugged = c.Drugged();
			startHP = c.GetHP();
			enabled = true;
			
			var dmg = new Damage();
			dmg.source = ProgramType.Honey;
			// Poison pairs the current basicDamage with trapTime; healing is suspended so it is
			// not undone.
			dmg.overTime = new Vector2(currentModel.basicDamage, trapTime);
			dmg.usePoison = true;
			dmg.Trigger();
			c.SuspendHealing();
			quarry = c;
			c.TakeDamage(dmg);
			
			
			t = 0;
			timer = trapTime;
			// The hold advances only when unpaused, but the spin of 120 degrees per second goes on
			// during a pause.
			while(!(t>=1.0f) && c != null){
				if(!GameState.paused)t += Time.deltaTime / timer;
				c.transform.localRotation = c.transform.localRotation * Quaternion.Euler(0, 360*Time.deltaTime/3, 0);
				yield return null;
			}
			enabled = false;
		}
		
		// Example: startHP 40 and 25 left gives 15; if the critter was destroyed the full 40
		// counts.
		if(c)knowledge = startHP - c.GetHP();
		else{
			knowledge = startHP;
			if(drugged && ScriptDepot.achMon)ScriptDepot.achMon.PerformanceEnhancing();
		}
		LearnFromThis(knowledge);
		
		if(c)StartCoroutine(ReleaseQuarry());
		else StartCoroutine(RaiseDecoy());
	}
	
	public virtual IEnumerator ReleaseQuarry()
	{
		// Relies on quarry being the critter Lure just held.
		var startPos = quarry.transform.localPosition;
		var c = quarry;
		var endPos = new Vector3(0, 0.5f, 0);
		
		var startSca = c.transform.localScale;
		var endSca = scaleSave;
		
		var t = 0.0f;
		var timer = 1.5f;
		
		while(!(t>=1) && c){
			if(!GameState.paused){
				t += Time.deltaTime * (1 / timer);
				// Same easing as the pull, ending 0.5 units above the trap's origin at the scale
				// saved in Lure.
				c.transform.localPosition = MathS.Vector3Lerp(startPos, endPos, 2*t - t*t);
				var pos = c.transform.localPosition;
				pos.y = MathS.Lerp(startPos.y, endPos.y, t);
				c.transform.localPosition = pos;
				c.transform.localScale = MathS.Vector3Lerp(startSca, endSca, t);
				c.transform.localRotation = c.transform.localRotation * Quaternion.Euler(0, 180*Time.deltaTime, 0);
			}
			yield return null;
		}
		
		// Undoes the targeting, mobility and healing changes made in Lure.
		c.SetValidTarget(true);
		c.SetMobility(true);
		c.ResumeHealing();
		
		StartCoroutine(RaiseDecoy());
	}
	
	public virtual IEnumerator RaiseDecoy()
	{
		var t = 0.0f;
		var timer = 1.0f;
		decoy.renderer.enabled = true;
		
		while(t<1){
			if(!GameState.paused){
				t += Time.deltaTime * (1 / timer);
				decoy.transform.localPosition = MathS.Vector3Lerp(decoyIn, decoyPrimed, t);
				// Over one second the decoy rises and fades back in while the cage fades out.
				SetAlpha(decoy, MathS.Lerp(0, 0.5f + 0.05f*Mathf.Sin(Time.time), t));
				SetAlpha(cage, MathS.Lerp(0.35f, 0, t));
			}
			yield return null;
		}
		
		cage.renderer.enabled = false;
		// Re-armed only here, once the decoy is fully back.
		primed = true;
	}
	
	public override bool CanSell()
	{
		return (status == StuffStatus.OPERATING && quarry == null);
	}
	public virtual void LearnFromThis(float amount)
	{
		hpSoFar += amount;
		// Growth is the square root of damage over 20: 100 HP adds 0.5, and 400 HP adds 1.
		currentModel.basicDamage += Mathf.Sqrt(amount)/20f;
		
		ResetStuffInfo(true);
		// The achievement is checked on every learning step once basicDamage passes 49.9.
		if(currentModel.basicDamage > 49.9f && ScriptDepot.achMon)ScriptDepot.achMon.LittleKnowledge();
	}
	
	public override String GetTip()
	{
		return "•Captures viruses with a decoy.\n•Does ongoing damage to viruses for a time.\n•AI learns to be better as it attacks.";
	}
	public override String GetHelpText()
	{
		return "Honey Pots are sandboxed environments disguised to look like DataCores. Viruses will be lured inside, where powerful heuristics will pick them apart to see how they tick. The AI in each Honey Pot learns as it kills; every time a Honey Pot damages a virus, it gets stronger. Honey Pots cannot be upgraded.\nLike other Firewalls, Honey Pots can't normally attack Background Viruses.";
	}
	public override void Main(){}
}
