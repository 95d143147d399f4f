/*
 * Charges a hammer, raises it with the charge, and slams it down to damage every valid critter in
 * range by an amount that grows with charge. FixedUpdate drives a three-state cycle. CHARGING
 * fills the charge over ten seconds and lifts the hammer; PRIMED waits for critters inside a
 * smaller trigger range; FALLING lowers the hammer and calls HammerTime on impact before charging
 * restarts. Activate can drop the hammer early at partial charge. Upgrades rescale the charge so
 * the stored damage carries over, and they resize the trigger range.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Compressor : Stuff
{
    Transform hammer;
    Vector3 hammerUp = new Vector3(0, 0, 0);
    Vector3 hammerDown = new Vector3(0, -0.5f, 0);

    float hammerCharge = 0f;
    float hammerRecharge = 0.1f;

    public bool activated = false;

    float hammerBase = 0.15f;
    float[] hammerTop;

    float[] rotLims;

    HammerState hammerState = HammerState.CHARGING;
    float fallRate = 2.5f;

    ParticleRing ring;

    StuffRange triggerRange;
    float rangeSkew = 0.9f;
    public ParticleRing ringSpawner;

    public override void Awake()
    {
        base.Awake();

        // Hammer height at full charge, indexed by model level; the last two levels share a value.
        hammerTop = new float[5];
        hammerTop[0] = 0.41f;
        hammerTop[1] = 0.5f;
        hammerTop[2] = 0.57f;
        hammerTop[3] = 0.67f;
        hammerTop[4] = 0.67f;

        // Extra rotation in degrees at full height, also indexed by level.
        rotLims = new float[5];
        rotLims[0] = 90;
        rotLims[1] = 120;
        rotLims[2] = 150;
        rotLims[3] = 180;
        rotLims[4] = 180;

        ring = (ParticleRing)GameObject.Instantiate(ringSpawner);
        ring.transform.parent = transform;
        ring.transform.localRotation = Quaternion.identity;
        ring.transform.localPosition = new Vector3(0, 0.15f, 0);

        triggerRange = (StuffRange)GameObject.Instantiate(myRange, myRange.transform.position, myRange.transform.rotation);
        // The trigger range is 90% of the attack range horizontally; its y scale is the average of
        // 1 and 0.9 times the range height, e.g. a height of 3 gives (2.7 + 1) / 2 = 1.85.
        triggerRange.transform.localScale = rangeSkew * currentModel.rangeScale;
        Vector3 scale = triggerRange.transform.localScale;
        scale.y = (rangeSkew * currentModel.rangeScale.y + 1) / 2f;
        triggerRange.transform.localScale = scale;

        triggerRange.transform.parent = myRange.transform.parent;

        hammer = curUpgradeModel.animComp;
    }

    public override void Start() { base.Start(); }

    public override StuffType GetStuffType()
    {
        return StuffType.TURRET;
    }

    public override void StuffBuilt()
    {
        sType = ProgramType.Comp;
        base.StuffBuilt();

        if (ScriptDepot.stats && !scenery) ScriptDepot.stats.ProgBuilt(sType);
    }

    public virtual void FixedUpdate()
    {
        if (GameState.paused || status != StuffStatus.OPERATING) return;

        if (hammerState == HammerState.PRIMED)
        {
            if (triggerRange.CrittersInRange())
            {
                DropHammer();
                if (ScriptDepot.achMon) ScriptDepot.achMon.CompStrike(Time.time, location);
            }
        }
        else if (hammerState == HammerState.CHARGING)
        {
            // At 0.1 per second, a charge from 0 reaches 1 in ten seconds of unpaused operating
            // time.
            hammerCharge += (hammerRecharge * Time.deltaTime);

            if (hammerCharge > 1f) { hammerCharge = 1f; hammerState = HammerState.PRIMED; }

            float newPos = MathS.Lerp(hammerBase, hammerTop[currentModel.level], hammerCharge);

            Vector3 temp = hammer.localPosition;
            temp.y = newPos;
            hammer.localPosition = temp;
        }
        else if (hammerState == HammerState.FALLING)
        {
            float newPos = hammer.localPosition.y - (fallRate * Time.deltaTime);

            Vector3 temp = hammer.localPosition;
            temp.y = newPos;
            hammer.localPosition = temp;

            // HammerTime reads hammerCharge, so the reset must come after it.
            if (hammer.localPosition.y < hammerBase)
            {
                //sound
                HammerTime();

                hammerCharge = 0;
                hammerState = HammerState.CHARGING;
            }
        }

        UpdateRotation();
    }

    public virtual void UpdateRotation()
    {
        // Turns the hammer by its height fraction of the level's limit: at level 0 and half
        // height, 180 + 90 × 0.5 = 225 degrees.
        hammer.localRotation = Quaternion.AngleAxis(180f +
                    rotLims[currentModel.level] * ((hammer.localPosition.y - hammerBase)
                               / (hammerTop[currentModel.level] - hammerBase)), Vector3.up);
    }

    public override bool CanActivate() { return true; }

    public override bool Activate()
    {
        DropHammer();
        activated = true;
        return true;
    }

    public virtual void DropHammer()
    {
        hammerState = HammerState.FALLING;
    }

    public virtual void HammerTime()
    {
        TriggerSound(FX.COMP);

        ring.SpawnRing(hammerCharge);

        Damage d = new Damage();
        d.source = ProgramType.Comp;
        // Damage grows with charge to the power 1.5, so an early drop at 0.5 charge deals about
        // 35% of basicDamage.
        d.SetBasicDamage(Mathf.Pow(hammerCharge, 1.5f) * currentModel.basicDamage);
        d.Trigger();

        // Damage uses the full range, while the decision to strike uses the smaller triggerRange.
        ArrayList critters = myRange.GetCritters();

        int achieveTest = 0;

        for (int i = critters.Count - 1; i > -1; i--)
        {
            Critter critter = (Critter)critters[i];
            if (critter.ValidTarget())
            {
                // The drugged state is read before the damage lands, so the check below sees the
                // critter as it was when hit.
                bool drugRes = critter.Drugged();
                var hp = critter.TakeDamage(d);

                if (hp <= 0)
                {
                    ++achieveTest;
                    if (drugRes && ScriptDepot.achMon) ScriptDepot.achMon.YouLineEmUp();
                }
            }
        }

        // Needs 50 or more kills in one strike at full charge.
        if (achieveTest >= 50 && hammerCharge > 0.999f)
        {
            Debug.Log("Compressor achievement: " + achieveTest + " viruses hit at charge " + hammerCharge);
            if (SteamAM.AM) SteamAM.AM.CompleteAchievement(1);
        }
    }

    public override void EndUpgrade()
    {
        base.EndUpgrade();

        // UpgradeModel can lower the charge below 1, so a primed hammer goes back to charging
        // until full.
        if (hammerState == HammerState.PRIMED && hammerCharge < 1f) hammerState = HammerState.CHARGING;

        triggerRange.transform.localScale = rangeSkew * currentModel.rangeScale;
        Vector3 scale = triggerRange.transform.localScale;
        scale.y = (rangeSkew * currentModel.rangeScale.y + 1) / 2f;
        triggerRange.transform.localScale = scale;
    }

    public override void UpgradeModel()
    {
        base.UpgradeModel();

        // Keeps the stored damage across the upgrade: a charge of 0.8 at basicDamage 100 holds 80,
        // and against a next-level basicDamage of 200 it becomes 0.4.
        float currentDamage = currentModel.basicDamage * hammerCharge;

        hammer = curUpgradeModel.animComp;

        hammerCharge = currentDamage / stuffModels[currentModel.level + 1].basicDamage;

        float newPos = MathS.Lerp(hammerBase, hammerTop[currentModel.level], hammerCharge);

        Vector3 temp = hammer.localPosition;
        temp.y = newPos;
        hammer.localPosition = temp;

        hammer.localRotation = Quaternion.AngleAxis(180f +
                rotLims[currentModel.level] * ((hammer.localPosition.y - hammerBase)
                           / (hammerTop[currentModel.level] - hammerBase)), Vector3.up);


    }

    public override void ShowModel(bool s)
    {
        base.ShowModel(s);

        if (s)
        {
            // Re-applies the hammer height from the current charge when the model becomes visible.
            float newPos = MathS.Lerp(hammerBase, hammerTop[currentModel.level], hammerCharge);

            Vector3 temp = hammer.localPosition;
            temp.y = newPos;
            hammer.localPosition = temp;
        }

    }

    public virtual string ChargePercent()
    {
        // Percent with no decimals, e.g. a charge of 0.456 shows as about 46%.
        return hammerCharge.ToString("P0");
    }

    public override string GetTip()
    {
        return "•Builds up a massive charge.\n•Area-effect attack when fully charged.\n•ACTIVATE: trigger immediate (but weaker) attack.";

    }

    public override string GetHelpText()
    {
        return "Compressors stockpile energy and unleash it in a powerful blast, affecting any nearby viruses. They will automatically fire if enemies are near when they are at full charge, but if you need to discharge one earlier you can activate it (though it will do lower damage).";
    }

    public virtual void Main() { }
}
