/*
 * A structure that raises the app limit through the RAM system on ScriptDepot.ram. Prep registers
 * it with that system, StuffBuilt and EndUpgrade push the current level, and BeginSelling
 * unsubscribes it and downgrades. Except in Prep, scenery copies skip these calls.
 */
using UnityEngine;
[System.Serializable]
public class RAMUpgrade : Stuff {
	public override StuffType GetStuffType () {
		return StuffType.STRUCTURE;
	}
	
	// Overriding because we don't want the default death behavior
	// i.e., grid removal
	public override void RemoveThyself () {
		
	}
	
	public override void BeginSelling() {
		// Send back to ProcMon/Manager
		base.BeginSelling();
		
		if (!scenery) {
			ScriptDepot.ram.UnsubscribeStuff(this);
			ScriptDepot.ram.RAMDowngrade (this);
		}
	}

	public override void Prep () {
		base.Prep ();
			
		ScriptDepot.ram.RAMUpgrade (this);
	}
	
	public override bool CanBuildThis () {
		// Only one RAM upgrade may be built while the RAM system reports that one is already in
		// place.
		return !(bool)RAMSystem.RAMUpgraded();
	}
	
	public override void EndUpgrade () {
		base.EndUpgrade();
		
		// The level here is zero-based, so level 0 is sent as 1, and an upgrade to level 1 is sent
		// as 2.
		ScriptDepot.ram.Upgrade(currentModel.level+1);
	}
	
	public override void StuffBuilt () {
		sType = ProgramType.Ram;
		
		if (!scenery) {
			ScriptDepot.ram.Upgrade(currentModel.level+1);
		}
		
		base.StuffBuilt ();

		if (ScriptDepot.stats && !scenery) { ScriptDepot.stats.ProgBuilt(sType); }
	}
	
	public override string StuffInfoSpecial () {
		// The label shows 2 apps per level. For example, level 0 shows "+2 apps", and the upgrade
		// label at that level shows the next step, "+4 apps".
		return "+" + (2*(currentModel.level+1)) + " apps";
	}
	
	public override string StuffUpgradeSpecial () {
		return "+" + (2*(currentModel.level+2)) + " apps";
	}
	
	public override string GetTip () {
		return "•Increases available server memory.\n•Each upgrade increases the number of apps you can build by 2.";
	}
	
	public override string GetHelpText () {
		return "Building a RAM Upgrade will increase the number of programs your server can run by 2. It can be further upgraded to allow up to 10 extra programs to run.";
	}
}
