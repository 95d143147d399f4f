/*
 * A tower whose active barrel count is currentModel.extraInt; on each FixedUpdate, each active
 * barrel gains charge, and if its target has left range it picks a new one, otherwise it fires a
 * CornerLaser once charged. Prep must run first, since it builds the five barrels at fixed
 * offsets. LaserCallback applies basicDamage to a critter as Mult-sourced damage. MultiplexTurret
 * holds one barrel's target, origin and charge.
 */
using UnityEngine;

public class MultiplexTurret
{
	public Critter target;
	public Vector3 firstPoint;
	public float charge;
	
	public virtual void Main(){}
}

// It's like a Base Turret with multiple similarly-powered "gun barrels"!
public class Multiplexer : Stuff
{
	public CornerLaser laser;
	private MultiplexTurret[] turrets;
	private float turretRecharge = 0.5f;
	
	
	/// <summary>
	/// The shared centre point passed to every laser along with the barrel's own point.
	/// </summary>
	private Vector3 firstPoint = new Vector3(0, 0.685f, 0);
	
	public override void Prep()
	{
		base.Prep();
		turrets = new MultiplexTurret[5];
		for(var i = 0; i < 5; i++)turrets[i] = new MultiplexTurret();
		
		turrets[0].firstPoint = new Vector3(0.45f, 0.685f, 0);
		turrets[1].firstPoint = new Vector3(-0.45f, 0.685f, 0);
		turrets[2].firstPoint = new Vector3(0, 0.685f, -0.45f);
		turrets[3].firstPoint = new Vector3(0, 0.685f, 0.45f);
		// Four barrels sit 0.45 out on each side and one sits above at 1.25.
		turrets[4].firstPoint = new Vector3(0, 1.25f, 0);
		
	}
	
	public virtual void FixedUpdate()
	{
		if(GameState.paused || status != StuffStatus.OPERATING)return;
		var potentials = myRange.GetCritters();
		
		for(var k = 0; k < currentModel.extraInt; k++)
		{
			// Charge grows by 1/cooldown per second: with cooldown 0.5 it passes 1 after half a
			// second.
			turrets[k].charge = turrets[k].charge + (1f / currentModel.cooldown * Time.deltaTime);
			// Retargeting and firing never happen on the same tick for one barrel.
			if(!myRange.CritterInRange(turrets[k].target))
			{
				int thrt = 10000;
				Critter overT = null;
				foreach(Critter p in potentials)
				if(p.GetThreat() < thrt && p.ValidTarget() && !AlreadyTaken(p)){
					overT = p; thrt = (int)p.GetThreat();
				}
				if(overT) turrets[k].target = overT;
			}else if(turrets[k].charge > 1)FireTurret(k);
		}
	}
	public override string StuffInfoSpecial()
	{
		return currentModel.extraInt + " attacks";
	}
	public virtual bool AlreadyTaken(Critter c) //same code from defenses; use more often :(
	{
		var taken = false;
		// Only active barrels are checked, so a target held by an inactive barrel counts as free.
		for(int k = 0; k < currentModel.extraInt; k++)if(turrets[k].target == c)taken = true;
		return taken;
	}
	
	public virtual void FireTurret(int tNum)
	{
		if (ScriptDepot.achMon) ScriptDepot.achMon.MultiplexFire();
		TriggerSound(FX.MULT);
		var c = Instantiate(laser) as CornerLaser;
		c.Fire(this, firstPoint, turrets[tNum].firstPoint, turrets[tNum].target);
		// Charge is reset to zero, not reduced by 1, so any surplus is lost.
		turrets[tNum].charge = 0;
		if(ScriptDepot.stats)ScriptDepot.stats.ShotFired(sType);
	}
	
	public virtual void LaserCallback(Critter c)
	{
		var dmg = new Damage();
		dmg.source = ProgramType.Mult;
		dmg.SetBasicDamage(currentModel.basicDamage);
		c.TakeDamage(dmg);
	}
	
	public override string GetTip()
	{
		return "•Attacks multiple targets at once.\n•Weak, but rapid attacks.\n•Attacks more targets at higher levels.";
	}
	public override string GetHelpText() 
	{
		return "These defensive programs split a stream of noisy bits into multiple, laser-like streams and then direct them at viruses. While the individually attacks are weak, an upgraded Multiplexer can attack several targets simultaneously. Each level of Multiplexer can target one additional virus at a time."; 
	}
	public override void StuffBuilt()
	{
		sType = ProgramType.Mult;
		base.StuffBuilt();
		if(ScriptDepot.stats && !scenery)ScriptDepot.stats.ProgBuilt(sType);
	}
	
	
	// Uses currentModel.extraInt to set how many turrets it has
	
	
	public virtual void Main(){}
}
