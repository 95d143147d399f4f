/*
 * Drives the exit tile: Prep marks its location as a path end point, SetColor tints every model
 * part and the beam, and Update re-sorts the beam against the camera every frame. It cannot be
 * activated, sold, upgraded or block, and IsExit reports true.
 */
using System;
using UnityEngine;

[Serializable]
public class Exit : Stuff
{
    public int track;

    public GameObject beam;

    private Vector3 checkPoint;

    public override void Prep()
	{
		base.Prep();
		location.Orphan(true);
		// Marks this location as the end point of the path.
		location.endPoint = true;
	}

    public override void Awake ()
	{
		// Point half a unit above the pivot, taken before base.Awake, used by Update to order the
		// beam.
		checkPoint =  transform.TransformPoint(new Vector3(0, 0.5f, 0));
		base.Awake();
	}

    public override bool CanActivate()
	{
		return false;
	}

    public override bool CanSell()
	{
		return false;
	}

    public override bool CanUpgrade()
	{
		return false;
	}

    public override bool IsBlocking()
	{
		return false;
	}

    public override Color GetTint()
	{
		return stuffTint;
	}

    public override bool RandomRotation()
	{
		return false;
	}

    public virtual void SetColor(Color c)
	{
		stuffTint = c;
		// Each entry in modelComponents gets the same plain colour.
		for(int i = 0; i < this.modelComponents.Length; i++)
		{
			this.modelComponents[i].renderer.material.color = c;
		}
		// The beam is optional here and gets the tint at alpha 0.2.
		if ((bool) beam)
		{
			beam.renderer.material.SetColor("_TintColor", new Color(c.r, c.g, c.b, 0.2f));
		}
	}

    public virtual void Update()
	{
		// Same ordering as the entrance: queue 3002 when the raised point is nearer the camera,
		// else 3000. Unlike SetColor, it uses beam without checking that it exists.
		if (Vector3.Distance(checkPoint, Camera.main.transform.position) < Vector3.Distance(transform.position, Camera.main.transform.position))
		{
			beam.renderer.material.renderQueue =  3002;
		}
		else
		{
			beam.renderer.material.renderQueue =  3000;
		}
	}

    public override bool IsExit()
	{
		return true;
	}

    public override string GetTip()
	{
		return "•Storage for classified information.\n•Virus destination.\n•Protect at all costs.";
	}

    public override string DisplayTitle()
	{
		return "DataCore";
	}

    public override void MakeScenery (bool sc)
	{
	}

    public virtual void Main()
	{
	}
}
