/*
 * Runs a non-blocking trap that charges while operating and spends its whole charge on one critter
 * at a time. FixedUpdate fills currentChargePercent toward 1, and SpringTrap passes hits made
 * while operating to Discharge. Discharge scales the model's basic damage by that fraction and
 * then empties it. The build, upgrade and sell hooks switch the lightning effect on and off.
 */
using UnityEngine;

[System.Serializable]
public class Capacitor : Stuff {

    private float lastDischarge;
    private float currentChargePercent;
    private float damage;
    public LightningEffect lightning;
    private Vector3 checkPoint;

	public Capacitor()
	{
		damage = 15;
	}
    public override void SpringTrap(Critter c)
    {
        if(status == StuffStatus.OPERATING)
        {
            Discharge(c);
        }
    }

    public virtual void Update()
    {
        // Chooses queue 3001 when the point half a unit above the trap, set in StuffBuilt, is
        // nearer the camera than the trap's origin, and 3000 otherwise.
        if(Vector3.Distance(checkPoint, Camera.main.transform.position) < Vector3.Distance(transform.position, Camera.main.transform.position))
            lightning.SetQueue(3001);
        else
            lightning.SetQueue(3000);
    }

    public virtual void FixedUpdate()
    {
        if (GameState.paused || status != StuffStatus.OPERATING)
            return;
        // Adds deltaTime/cooldown each step, capped at 1, so with a cooldown of 4 seconds an empty
        // trap is fully charged after 4 seconds of unpaused operation.
        currentChargePercent = Mathf.Min(1, currentChargePercent + 1 / currentModel.cooldown * Time.deltaTime);
    }

    public virtual void Discharge(Critter c)
    {
        if( c.ValidTarget() && !GameState.paused)
        {
            TriggerSound(FX.CAP);
            Damage d = new Damage();
            d.source = ProgramType.Cap;
            // Damage scales with the stored charge: at 0.5 charge and a basicDamage of 40 the hit
            // deals 20, and the charge is then reset to 0.
            d.SetBasicDamage(currentChargePercent * currentModel.basicDamage);
            d.Trigger();
            c.TakeDamage(d);
            currentChargePercent = 0;
            lightning.TargetObject(c.gameObject);
        }
    }

    public override bool IsBlocking() { return false; }

    public override StuffType GetStuffType() { return StuffType.TRAP; }

    public override void StuffBuilt()
    {
        checkPoint = transform.TransformPoint(new Vector3(0, 0.5f, 0));
        sType = ProgramType.Cap;
        base.StuffBuilt();
        lightning.SetBolts(currentModel.level + 1);
        lightning.Lightning(true);
        if (ScriptDepot.stats && !scenery)
            ScriptDepot.stats.ProgBuilt(sType);
    }

    public override void BeginUpgrade()
    {
        base.BeginUpgrade();
        lightning.Lightning(false);
    }

    public override void BeginSelling()
    {
        base.BeginSelling();
        lightning.Lightning(false);
    }

    public override void EndUpgrade()
    {
        // The charge is captured as an absolute amount before base.EndUpgrade and converted back
        // against the model in effect afterwards: 0.5 of 20 is 10, which against a new basicDamage
        // of 40 becomes 0.25.
        float currentCharge = currentModel.basicDamage * currentChargePercent;
        base.EndUpgrade();
        currentChargePercent = currentCharge / currentModel.basicDamage;
        lightning.SetBolts(currentModel.level + 1);
        lightning.Lightning(true);
    }

    public virtual string ChargePercent()
    {
        return currentChargePercent.ToString("P0");
    }
    public override string GetTip()
    {
        return "•Attacks any viruses passing through.\n" +
               "•Builds up a charge in between attacks.\n" +
               "•Damage varies with its charge.";
    }
    public override string GetHelpText()
    {
        return "These Firewalls build up a powerful charge and unleash it on any viruses that pass through. The more time it has to build up between attacks, the more powerful its attack will be. Capacitors make good last-resort defenses.\n\nLike other Firewalls, Capacitors can't normally attack Background Viruses.";
    }

    public virtual void Main() { }
}
