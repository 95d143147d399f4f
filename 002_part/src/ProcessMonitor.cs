/*
 * A structure that shows a dashboard panel, which is created the first time it is needed and then
 * switched on or off. Prep registers the building with the WaveManager, and RemoveThyself
 * unregisters it. CanBuildThis refuses a new build while one is registered, which limits the map
 * to one at a time. Building it opens the dashboard, activating it toggles the dashboard, and
 * while operating it scrolls its own texture.
 */
using UnityEngine;

[System.Serializable]
public class ProcessMonitor : Stuff {
	private WaveManager wm;
	
	public ProcMonInfo procDashPref;
	private ProcMonInfo procDash;
	
	
	public override void Prep () {
		base.Prep ();
		
		// The WaveManager is found by tag, so an object tagged "WaveManager" with that component
		// must exist before Prep runs.
		wm = (WaveManager)GameObject.FindWithTag("WaveManager").GetComponent(typeof(WaveManager));
		wm.RegisterProcMon(true);
	}
	
	public override void RemoveThyself() {
		// Unregistering first lets CanBuildThis allow a new process monitor once this one is gone.
		wm.RegisterProcMon(false);
		if (procDash) {
			procDash.StartCoroutine_Auto(procDash.Off ());
		}
		
		// Trigger Stuff Removal
		base.RemoveThyself();
	}
	
	public override StuffType GetStuffType () {
		return StuffType.STRUCTURE;
	}
	
	public override bool CanActivate() {
		return true;
	}
	
	public override bool Activate() {
		if (procDash) {
			if (procDash.IsOn())
				procDash.StartCoroutine_Auto(procDash.Off ());
			else
				procDash.StartCoroutine_Auto(procDash.On ());
		} else {
			// The panel is created off to the side at (200,200,0) and given this monitor through
			// Prep before it is switched on. ShowProcMon uses the same steps.
			procDash = (ProcMonInfo)Instantiate(procDashPref, new Vector3(200,200,0), Quaternion.identity);
			procDash.Prep(this);
			procDash.StartCoroutine_Auto(procDash.On ());
		}
		
		// This always returns false, whether the panel is shown or hidden.
		return false;
	}
	
	public virtual void HideProcMon() {
		if (procDash)
			procDash.StartCoroutine_Auto(procDash.Off ());
	}
	
	public virtual void ShowProcMon() {
		if (procDash)
			procDash.StartCoroutine_Auto(procDash.On ());
		else {
			procDash = (ProcMonInfo)Instantiate(procDashPref, new Vector3(200,200,0), Quaternion.identity);
			procDash.Prep(this);
			procDash.StartCoroutine_Auto(procDash.On ());
		}
	}
	
	public override bool CanBuildThis () {
		WaveManager wm = (WaveManager)GameObject.FindWithTag("WaveManager").GetComponent(typeof(WaveManager));
		return !wm.ProcMonRegistered();
	}
	
	public override void StuffBuilt () {
		sType = ProgramType.Pro;
		base.StuffBuilt ();
		
		ShowProcMon ();
		
		if (ScriptDepot.stats && !scenery) { ScriptDepot.stats.ProgBuilt(sType); }
	}
	
	public virtual void Update () {
		// Scroll texture
		if (status == StuffStatus.OPERATING) {
			Vector2 newPos = curUpgradeModel.model.material.mainTextureOffset;
			// The offset moves 0.05 per second, so the texture scrolls through one full width
			// every 20 seconds.
			newPos.x += 0.05f*Time.deltaTime;
			curUpgradeModel.model.material.mainTextureOffset = newPos;
		}
	}
	
	public override string GetTip () {
		return "•Analyzes upcoming waves.\n•Each upgrade increases the forecast length.\n•ACTIVATE: toggle dashboard display.";
	}
	
	public override string GetHelpText () {
		return "This program gives you two pieces of information. The left part of the display indicates the number of viruses waiting to emerge from the current wave. The right side indicates what types of viruses are present in upcoming waves.";
	}
}
