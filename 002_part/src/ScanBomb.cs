/*
 * A placeable trap that spins and bobs its model every frame and can be fired once by activation.
 * Activation starts Detonate, which marks the bomb BUSY so CanActivate then reports false.
 * Detonate grows a tinted shockwave out to the model's range, then damages and stuns the critters
 * that were in range when it started. It then shrinks the wave and halves the bomb model, spawns
 * an explosion and removes the bomb. Each phase lasts 0.25 seconds of unpaused time.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ScanBomb : Stuff
{
	public GameObject shockwave;
	public GameObject explosion;
	/// <summary>
	/// Once set, later Activate calls return false instead of starting another detonation.
	/// </summary>
	private bool triggered;
	/// <summary>
	/// Running seconds that drive both the spin, at 30 degrees per second, and the vertical bob.
	/// </summary>
	private float t;
	
	public override bool IsBlocking() => false;

	public override StuffType GetStuffType() => StuffType.TRAP;

	public virtual void Update()
	{
		t += Time.deltaTime;
        curUpgradeModel.model.transform.localRotation = Quaternion.Euler(10, 30f * t, 0);
		// The height swings between 0.20 and 0.30, for example 0.30 at t = π/2.
		var num = 0.25f + 0.05f * Mathf.Sin(t);
		var localPosition = curUpgradeModel.model.transform.localPosition;
		localPosition.y = num;
        curUpgradeModel.model.transform.localPosition = localPosition;
	}

	public override bool CanActivate() => (status != StuffStatus.OPERATING) ? false : true;

	public override bool Activate()
	{
		int result;
		if (!triggered)
		{
			triggered = true;
			if (ScriptDepot.stats)
			{
				ScriptDepot.stats.ShotFired(ProgramType.Scan);
			}
			StartCoroutine_Auto(Detonate());
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	public override void StuffBuilt()
	{
		sType = ProgramType.Scan;
		base.StuffBuilt();
		// No build is recorded for scenery or when no stats object exists.
		if (!ScriptDepot.stats || scenery)
            return;
        ScriptDepot.stats.ProgBuilt(sType);
	}

	public virtual IEnumerator Detonate()
	{
		status = StuffStatus.BUSY;
		// The critter list is taken before the growth animation, so critters entering range during
		// it are not hit.
		ArrayList critters = myRange.GetCritters();
		var wave = (GameObject)UnityEngine.Object.Instantiate(shockwave, transform.position, transform.rotation);
		wave.transform.parent = transform;
		wave.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		Color waveColor = wave.renderer.material.color;
		waveColor.r = stuffTint.r;
		waveColor.g = stuffTint.g;
		waveColor.b = stuffTint.b;
		waveColor.a = 0f;
		wave.renderer.material.color = waveColor;
		Vector3 startScale = wave.transform.localScale;
		Vector3 rangeScale = currentModel.rangeScale;
		float time = 0f;
		float duration = 0.25f;
		TriggerSound(FX.SCAN);

		while (time < 1f)
		{
			if (!GameState.paused)
			{
				// Dividing by duration makes time reach 1 after 0.25 s; at 60 fps each frame adds
				// about 0.067, so the loop runs about 15 frames.
				time += Time.deltaTime / duration;
				wave.transform.localScale = MathS.Vector3Lerp(startScale, rangeScale, time);
				wave.transform.localRotation = wave.transform.localRotation * Quaternion.Euler(0f, 90 * Time.deltaTime, 0f);
				waveColor = wave.renderer.material.color;
				waveColor.a = MathS.Lerp(0f, 0.5f, time);
				wave.renderer.material.color = waveColor;
			}
			yield return null;
		}

		time = 0f;
		duration = 0.25f;
		// A single Damage object is shared by all critters; only stunLength is set anew for each
		// one.
		var damage = new Damage();
		damage.source = ProgramType.Scan;
		damage.damage = currentModel.basicDamage;
		for (int i = critters.Count - 1; i >= 0; i--)
		{
			var critter = (Critter)critters[i];
			// A critter with ignoreTraps gets the full stun and loses the flag, and the others get
			// half. With specialEffectDuration 4, that is 4 or 2.
			if (critter.ignoreTraps)
			{
				damage.stunLength = currentModel.specialEffectDuration;
				critter.ignoreTraps = false;
				critter.TakeDamage(damage);
			}
			else
			{
				damage.stunLength = currentModel.specialEffectDuration / 2f;
				critter.TakeDamage(damage);
			}
		}

		// The bomb model shrinks to half its size while the wave collapses.
		Vector3 modelScale = curUpgradeModel.model.transform.localScale;
		Vector3 halfScale = modelScale / 2f;
		while (time < 1f)
		{
			if (!GameState.paused)
			{
				time += Time.deltaTime / duration;
				wave.transform.localScale = MathS.Vector3Lerp(rangeScale, startScale, time);
				wave.transform.localRotation = wave.transform.localRotation * Quaternion.Euler(0f, 90 * Time.deltaTime, 0f);
				waveColor = wave.renderer.material.color;
				waveColor.a = MathS.Lerp(0.5f, 0f, time);
				wave.renderer.material.color = waveColor;
                curUpgradeModel.model.transform.localScale = MathS.Vector3Lerp(modelScale, halfScale, time);
			}
			yield return null;
		}

		UnityEngine.Object.Instantiate(explosion, curUpgradeModel.model.transform.position, transform.rotation);
		yield return new WaitForSeconds(0.05f);
		ClearStuff();
	}

	public override string GetTip() => "•Stuns & damages nearby enemies.\n•Nearby Background viruses lose stealth.\n•Upgrades increase range and stun\n•ACTIVATE: scan [consumes bomb].";

	public override string GetHelpText() => "Scan Bombs are charges that unleash an explosion of deep-sector scanning when you manually activate them. Any viruses caught in their range will be stunned and damaged. More importantly, Background Viruses in the area of effect will lose the benefits of their disguise packets and will be visible to all defenses.";

	public virtual void Main()
	{
	}
}
