/*
 * Map switch that activates once and stays on, showing that state by lowering a plunger and
 * blinking its texture. Whether it starts on comes from the count that achMon keeps under "Switch"
 * plus the switch ID. Activate registers the switch there, so a later Start with a nonzero count
 * starts it pressed and blinking.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class Switch : Stuff
{
	public int switchID;
	public int key;
	
	public Color switchColor;
	
	private int intHash = 4631;
	private float offHeight = 0.5f;
	private float onHeight = 0.2f;
	private bool switchOn;
	private bool blinking;

	public override void Start ()
	{
		float t;
		Vector3 s;
		// A switch already recorded starts with the plunger down, skipping the drop animation.
		if(GetPP())
		{
			t = onHeight;
			s = curUpgradeModel.animComp.localPosition;
			s.y = t;
			curUpgradeModel.animComp.localPosition = s;
			StartCoroutine (Blink());
			switchOn = true;
		}
		else
		{
			float g;
			Vector3 l;
			g = offHeight;
			l = curUpgradeModel.animComp.localPosition;
			l.y = g;
			curUpgradeModel.animComp.localPosition = l;
		}
	}

	public override Color GetTint ()
	{
		return switchColor;
	}

	public override StuffType GetStuffType ()
	{
		return StuffType.STRUCTURE;
	}

	public override string GetTip ()
	{
		if(switchOn)
			return "•This switch is already activated." +
			"\n•The process is identified as SWITCH_0" + switchID + ".";
		else
			return "•What's this doing here?";
	}

	public override bool CanActivate ()
	{
		return !switchOn;
	}

	public override bool Activate ()
	{
		// Returns false in both branches; the effect is the state change and registration.
		if(switchOn)
			return false;
		else
		{
			switchOn = true;
			StartCoroutine (Blink());
			StartCoroutine (DropPlunger());
			
			ScriptDepot.achMon.RegisterSwitch (switchID);
		}
		return false;
	}
	
	public virtual System.Collections.IEnumerator DropPlunger ()
	{
		float start = offHeight;
		float end = onHeight;
		float timer = 2f;
		float t = 0;
		// Lowers the plunger from the off height to the on height over 2 seconds.
		while (t < 1)
		{
			t += Time.deltaTime / timer;
			float g;
			Vector3 s;
			Vector3 l;
			g = MathS.Lerp (start, end, t);
			s = curUpgradeModel.animComp.localPosition;
			l = s;
			l.y = g;
			curUpgradeModel.animComp.localPosition = l;
			yield return null;
		}
	}
	
	public virtual System.Collections.IEnumerator Blink ()
	{
		// Start and Activate can both start Blink, and this guard keeps a single loop running.
		if(blinking)
			yield break;
		
		blinking = true;
		
		while(true)
		{
			int m;
			Vector2 p;
			Vector2 a;
			m = 0;
			p = curUpgradeModel.model.material.mainTextureOffset;
			a = p;
			// Offset 0 for 0.75 seconds, then 0.1 for 0.1 seconds, repeating until the object is
			// destroyed.
			a.x = m;
			curUpgradeModel.model.material.mainTextureOffset = a;
			yield return new WaitForSeconds(0.75f);
			float b;
			Vector2 e;
			Vector2 c;
			b = 0.1f;
			e = curUpgradeModel.model.material.mainTextureOffset;
			c = e;
			c.x = b;
			curUpgradeModel.model.material.mainTextureOffset = c;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public override bool CanUpgrade ()
	{
		return false;
	}

	public override bool CanSell ()
	{
		return false;
	}

	public virtual bool GetPP ()
	{
		// Any nonzero count for this ID counts as previously switched on.
		return ScriptDepot.achMon.GetCount("Switch" + switchID) != 0;
	}

	public override void MakeScenery (bool sc)
	{

	}
}
