/*
 * Drives an entrance tile: Awake picks the infected or clean data port and beam, destroys the
 * unused ones, and for an infected port loads a looping LineRenderer path and starts the Writhe
 * coroutine. Writhe keeps blending each vertex between its base position and a jittered copy, and
 * pulses the port colour. SetColor must run before Writhe's colour pulse is meaningful, since it
 * fills structColor. Update re-sorts the beam against the camera every frame. SpawnCritter and
 * Activate let the wave logic spawn critters here and hurry the next wave.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Entrance : Stuff
{
    public int track;

    public Color col;

    private LineRenderer lr;

    public GameObject dPort;

    public GameObject dPortClean;

    private GameObject dataPort;

    public GameObject beam;

    public GameObject beamClean;

    private GameObject dBeam;

    public GameObject virus;

    /// <summary>
    /// Jittered copy of points, one entry per vertex, each axis offset by up to ±0.035.
    /// </summary>
    private Vector3[] randomPoints;

    private Array lrPoints = new Array();

    /// <summary>
    /// Ten random phase offsets in [0,1], so vertices sharing a slot move in step while the ten
    /// slots drift apart.
    /// </summary>
    private float[] offSets;

    /// <summary>
    /// Per-slot blend weights in [0,1], refreshed on each Writhe tick.
    /// </summary>
    private float[] mods;

    private Vector3[] points;

    private int rIndex;

    /// <summary>
    /// Dimmed port colour, only assigned in the infected branch of SetColor.
    /// </summary>
    private Color structColor;

    public bool infected = true;

    /// <summary>
    /// Critter prefabs looked up from the EditorSupport object; SpawnCritter indexes this by
    /// CritterType.
    /// </summary>
    private Array slimCrit;

    /// <summary>
    /// Point half a unit above the pivot in world space, compared with the pivot in Update to order
    /// the beam.
    /// </summary>
    private Vector3 checkPoint;

    public override void Awake ()
	{
		// Fetched before base.Awake and before any spawn, so SpawnCritter can rely on it.
		slimCrit =  ((Array) RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(GameObject.FindWithTag("EditorSupport").GetComponent(typeof(EditorSupport)), "quickCritters"), typeof(Array)));
		randomRotation = false;
		base.Awake();
		// Taken after base.Awake, using the transform at that moment.
		checkPoint =  transform.TransformPoint(new Vector3(0, 0.5f, 0));
		if (infected)
		{
			dataPort = dPort;
			dBeam = beam;
		}
		else
		{
			dataPort = dPortClean;
			dBeam = beamClean;
		}
		lr = ((LineRenderer) ( gameObject.GetComponent(typeof(LineRenderer))));
		if (infected)
		{
			// Hand-placed local path of 59 vertices; it returns to (0, 0.1, 0) several times, so
			// it draws a chain of loops that start and end at the centre.
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			lrPoints.Add(new Vector3(-0.1f, 0.1f, 0.2f));
			lrPoints.Add(new Vector3(-0.2f, 0.1f, 0.4f));
			lrPoints.Add(new Vector3(-0.25f, 0.125f, 0.475f));
			lrPoints.Add(new Vector3(-0.475f, 0.2f, 0.45f));
			lrPoints.Add(new Vector3(-0.45f, 0.2f, 0.25f));
			lrPoints.Add(new Vector3(-0.35f, 0.15f, 0.225f));
			lrPoints.Add(new Vector3(-0.475f, 0.15f, 0.25f));
			lrPoints.Add(new Vector3(-0.475f, 0.125f, 0.45f));
			lrPoints.Add(new Vector3(-0.15f, 0.05f, 0.5f));
			lrPoints.Add(new Vector3(-0.15f, 0.05f, 0.45f));
			lrPoints.Add(new Vector3(-0.078f, 0.1f, 0.2f));
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			lrPoints.Add(new Vector3(-0.25f, 0.1f, -0.02f));
			lrPoints.Add(new Vector3(-0.475f, 0.15f, -0.25f));
			lrPoints.Add(new Vector3(-0.475f, 0.15f, -0.475f));
			lrPoints.Add(new Vector3(-0.225f, 0.3f, -0.475f));
			lrPoints.Add(new Vector3(-0.25f, 0.45f, -0.4f));
			lrPoints.Add(new Vector3(-0.46f, 0.6f, -0.2f));
			lrPoints.Add(new Vector3(-0.475f, 0.75f, -0.475f));
			lrPoints.Add(new Vector3(-0.225f, 0.9f, -0.475f));
			lrPoints.Add(new Vector3(-0.235f, 1.05f, -0.35f));
			lrPoints.Add(new Vector3(-0.225f, 0.825f, -0.475f));
			lrPoints.Add(new Vector3(-0.465f, 0.65f, -0.475f));
			lrPoints.Add(new Vector3(-0.465f, 0.5f, -0.25f));
			lrPoints.Add(new Vector3(-0.35f, 0.35f, -0.325f));
			lrPoints.Add(new Vector3(-0.225f, 0.2f, -0.45f));
			lrPoints.Add(new Vector3(-0.475f, 0.075f, -0.475f));
			lrPoints.Add(new Vector3(-0.475f, 0.065f, -0.25f));
			lrPoints.Add(new Vector3(-0.25f, 0.1f, -0.05f));
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			lrPoints.Add(new Vector3(-0.05f, 0.08f, -0.3f));
			lrPoints.Add(new Vector3(0.15f, 0.35f, -0.45f));
			lrPoints.Add(new Vector3(0.425f, 0.65f, -0.46f));
			lrPoints.Add(new Vector3(0.45f, 0.643f, -0.35f));
			lrPoints.Add(new Vector3(0.46f, 0.57f, -0.475f));
			lrPoints.Add(new Vector3(0.25f, 0.3f, -0.45f));
			lrPoints.Add(new Vector3(-0.02f, 0.075f, -0.3f));
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			lrPoints.Add(new Vector3(0.2f, 0.08f, -0.1f));
			lrPoints.Add(new Vector3(0.465f, 0.15f, -0.25f));
			lrPoints.Add(new Vector3(0.465f, 0.25f, -0.465f));
			lrPoints.Add(new Vector3(0.375f, 0.2f, -0.465f));
			lrPoints.Add(new Vector3(0.465f, 0.15f, -0.465f));
			lrPoints.Add(new Vector3(0.465f, 0.075f, -0.25f));
			lrPoints.Add(new Vector3(0.22f, 0.09f, -0.125f));
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			lrPoints.Add(new Vector3(0.2f, 0.1f, 0.2f));
			lrPoints.Add(new Vector3(0.45f, 0.2f, 0.25f));
			lrPoints.Add(new Vector3(0.465f, 0.25f, 0.465f));
			lrPoints.Add(new Vector3(0.375f, 0.35f, 0.465f));
			lrPoints.Add(new Vector3(0.275f, 0.35f, 0.465f));
			lrPoints.Add(new Vector3(0.35f, 0.3f, 0.465f));
			lrPoints.Add(new Vector3(0.465f, 0.15f, 0.465f));
			lrPoints.Add(new Vector3(0.465f, 0.1f, 0.35f));
			lrPoints.Add(new Vector3(0.465f, 0.1f, 0.2f));
			lrPoints.Add(new Vector3(0.35f, 0.1f, 0.175f));
			lrPoints.Add(new Vector3(0.2f, 0.1f, 0.175f));
			lrPoints.Add(new Vector3(0, 0.1f, 0));
			// points holds the untouched base shape; randomPoints is sized from the same list so
			// the indexes match.
			points = ((Vector3[]) (lrPoints.ToBuiltin(typeof(Vector3))));
			randomPoints = new Vector3[lrPoints.length];
			offSets = new float[10];
			for (int a = 0;  a < 10; a++)
			{
				offSets[a] = Random.value;
			}
			mods = new float[10];
			for (int b = 0;  b < lrPoints.length; b++)
			{
				Vector3 c;
				// Each axis gets its own offset, e.g. (0, 0.1, 0) may become (0.02, 0.085, -0.03).
				randomPoints[b] =  (c = points[b] + new Vector3(Random.Range(-0.035f, 0.035f), Random.Range(-0.035f, 0.035f), Random.Range(-0.035f, 0.035f)));
			}
			lr.SetVertexCount(points.Length);
			for (int b = 0;  b < points.Length; b++)
			{
				lr.SetPosition(b, points[b]);
			}
		}
		// The unused alternatives are destroyed. A clean port also loses its LineRenderer, so
		// Writhe must never run for it.
		if (infected)
		{
			Object.Destroy(dPortClean);
			Object.Destroy(beamClean);
			StartCoroutine_Auto(Writhe());
		}
		else
		{
			Object.Destroy(dPort);
			Object.Destroy(beam);
			Object.Destroy(virus);
			Object.Destroy(lr);
		}
	}

    /// <summary>
    /// Stores the colour and tints the line, virus, port and beam. An infected port is dimmed
    /// toward dark grey, with the virus at half alpha; a clean port takes the colour unchanged.
    /// </summary>
    public virtual void SetColor(Color c)
	{
		col = c;
		stuffTint = c;
		if (infected)
		{
			lr.SetColors(c, c);
			lr.material.SetColor("_TintColor", c);
			virus.renderer.material.color = c;
			float d = 0.5f;
			Color a;
			// Material colour is copied out, changed and written back, because the struct cannot
			// be edited in place.
			a = virus.renderer.material.color;
			a.a = d;
			Color e;
			virus.renderer.material.color = ( e = a);
			// The dimmed result is kept in structColor, the base for Writhe's pulse and GetTint.
			dataPort.renderer.material.color = MathS.ColorLerp(c, new Color(0.35f, 0.35f, 0.35f, 0), 0.8f);
			structColor = dataPort.renderer.material.color;
		}
		else
		{
			dataPort.renderer.material.color = c;
		}
		// The beam always gets the tint at a fixed alpha of 0.2.
		dBeam.renderer.material.SetColor("_TintColor", new Color(c.r, c.g, c.b, 0.2f));
	}

    public override Color GetTint()
	{
		return structColor;
	}

    public override bool RandomRotation()
	{
		return false;
	}

    public override void Prep()
	{
		base.Prep();
		location.Orphan(true);
	}

    public virtual void SpawnCritter(CritterType c, CritterModel m, float scoreMod)
	{
		if (infected)
		{
			Critter a;
			// CritterType's integer value is the index into slimCrit; a clean port spawns nothing.
			a = ((Critter) RuntimeServices.Coerce(slimCrit[((int) c)], typeof(Critter)));
			object b;
			b =  Object.Instantiate(a);
			// Hands the new critter this tile's location, track, colour and scoreMod.
			UnityRuntimeServices.Invoke(RuntimeServices.Invoke(b, "GetComponent", new object[] { typeof(Critter) }), "Prep", new object[] { m, location, track, col, Interface.colors, true, scoreMod }, typeof(MonoBehaviour));
		}
	}

    public override bool CanActivate()
	{
		// Only an infected port can be activated, and only while the wave manager allows hurrying.
		return infected && RuntimeServices.ToBool(RuntimeServices.Invoke(GameObject.FindWithTag("WaveManager").GetComponent(typeof(WaveManager)), "CanHurry", new object[0]));
	}

    public override bool Activate()
	{
		// The mouse path goes through the dash GUI; otherwise the wave manager is called directly
		// with true.
		if (Global.mouse)
		{
			ScriptDepot.dashGUI.HurryWave();
		}
		else
		{
			ScriptDepot.waveManager.HurryWave(true);
		}
		return true;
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

    public virtual void Update()
	{
		// If the raised point is nearer the camera than the pivot, the beam gets queue 3002 rather
		// than 3000, so it sorts after other transparent objects at 3000.
		if (Vector3.Distance(checkPoint, Camera.main.transform.position) < Vector3.Distance(transform.position, Camera.main.transform.position))
		{
			dBeam.renderer.material.renderQueue = 3002;
		}
		else
		{
			dBeam.renderer.material.renderQueue = 3000;
		}
	}

    /// <summary>
    /// Endless loop ticking every 0.03 s; a tick does nothing while the line is off screen.
    /// </summary>
    public virtual System.Collections.IEnumerator Writhe ()
	{
		for(;;)
		{
			if (lr.isVisible)
			{
				for (int a = 0;  a < 10; a++)
				{
					// Each weight swings between 0 and 1 with a 2 s period; e.g. time 1.5 with
					// offset 0 gives 0.5 + 0.5·sin(1.5π) = 0.
					mods[a] = 0.5f + (0.5f * Mathf.Sin((Time.time + offSets[a]) * Mathf.PI));
				}
				for (int b = 0;  b < points.Length; b++)
				{
					// Vertex b uses slot b % 10, e.g. vertex 23 uses mods[3].
					lr.SetPosition(b, MathS.Vector3Lerp(points[b], randomPoints[b], mods[b % 10]));
				}
				if (!glowEffect)
				{
					// Skipped while glowEffect is set; otherwise the port colour swings between
					// structColor and dark grey over about a 9.4 s period.
					dPort.renderer.material.color = MathS.ColorLerp(structColor, new Color(0.15f, 0.15f, 0.15f, 0.15f), 0.5f + (0.5f * Mathf.Sin(Time.time / 1.5f)));
				}
			}
			yield return new WaitForSeconds(0.03f);
		}
	}

    public override string GetTip()
	{
		return "•Generates waves hostile viruses.\n•ACTIVATE: unleash next wave immediately.";
	}

    public override string DisplayTitle()
	{
		// Title depends only on the infected flag.
		return !infected ? "DataPort" : "Infected DataPort";
	}

    public override void MakeScenery (bool sc)
	{
		// Only records the flag; nothing else changes here.
		scenery = sc;
	}

    public virtual void Main()
	{
	}
}
