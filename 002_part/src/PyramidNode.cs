using UnityEngine;
[System.Serializable]
public class PyramidNode : Stuff {
	public PyramidStrike pyramidStrike;
	public PyramidStrike strike;
	
	private float charge;	//How long to wait before firing again
	private FireStatus firestat;

	public PyramidNode() {
		firestat = FireStatus.CHARGING;
	}
	
	public override StuffType GetStuffType () {
		return StuffType.TURRET;
	}
	
	public override void Start () {
		// Acquire stuffRange
		if (!myRange) {
			Debug.LogError("turret missing stuffRange");
		} else { 
			myRange.AssignStuff(this);
		}
		
		base.Start();
	}
	
	public virtual void FixedUpdate () {
		if (GameState.paused || status != StuffStatus.OPERATING) {
			return;
		}
		
		// Is it Charging or Charged?
		if (firestat == FireStatus.CHARGING) {
			// IF STRIKE OBJ DOES NOT EXIST, CREATE
			if (!strike) {
				// Create strike
				strike = (PyramidStrike)Instantiate(pyramidStrike);
				// Parented to the node so the growing strike sits 1.25 above it.
				strike.transform.parent = transform;
				strike.transform.localPosition = new Vector3(0, 1.25f, 0);
				strike.SetBlast(currentModel.extraFloat, currentModel.basicDamage);	// Extra float = blast size
			}
			
			// Charge tick
			charge += Time.deltaTime * (1f/(currentModel.cooldown));
			
			// Match size to currentcharge
			strike.SetSize(charge);
			
			// Fully charged?
			if (charge > 1) {
				firestat = FireStatus.CHARGED;
			}
		} else if (firestat == FireStatus.CHARGED) {
			// Launch if there is a target
			if (myRange.CrittersInRange()) {
				// Launch
				strike.StartCoroutine_Auto(strike.Launch(myRange.GetAnyCritter()));
				
				// Disassociate strike from this
				strike = null;
				
				// Charge normalization
				charge = 0;
				
				// Firestatus change
				firestat =  FireStatus.RELOADING;
			}
		} else if (firestat == FireStatus.RELOADING) {
			// Tick to cool
			charge += Time.deltaTime;	// Reload time fixed based on Time
			
			// Reload must complete
			if (charge > 1) {
				charge = 0;
				
				firestat = FireStatus.CHARGING;
			}
		}
	}

	public override string GetTip () {
		return "•Commercial antivirus software.\n•Attack shockwave blasts nearby viruses.\n•Extra effective against Background viruses.";
	}
	
	public override string GetHelpText () {
		return "Pyramid Antivirus™\u00A0is a commercially licensed antivirus tool specializing in Trojan Horse elimination. It launches cleansing fire at viruses, potentially damaging other viruses near the target. Pyramid blasts are particularly effective against Background Viruses.";
	}
	
	
	public override void StuffBuilt() {
		sType = ProgramType.Pyr;
		
		base.StuffBuilt ();
		
		if (ScriptDepot.stats && !scenery) { ScriptDepot.stats.ProgBuilt(sType); }
	}
}
