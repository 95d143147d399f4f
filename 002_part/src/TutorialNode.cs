/*
 * Places a slowly spinning node with a bobbing question mark. Selecting it opens a TutorialWindow
 * with tutorialInfo, and deselecting or removing it closes that window. The first selection dims
 * its models once. Activation can load the lobby or a named level, and inspector flags decide
 * whether activating, selling and upgrading are offered.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class TutorialNode : Stuff
{
	public bool popUpOnStart;
	public TutorialWindow tutorial;
	
	public bool canActivate;
	public bool activateQuits;
	public bool canUpgrade;
	public bool canSell;
	public bool dims;
	
	public bool levelOnActivate;
	public string level2load;
	
	public GameObject qMark;
	public GameObject @base;
	
	public string tutorialInfo;
	
	public bool callout;
	public InterfaceLoc calloutLoc;
	
	/// <summary>
	/// Resting height of qMark, recorded by Prep. Update bobs the mark around it, so the value
	/// stays 0 until Prep runs.
	/// </summary>
	float qMarkHome;
	TutorialWindow tWin;
	bool visited;
	
	public TutorialNode()
	{
		dims = true;
	}
	
	public override void Awake()
	{
		base.Awake();
		
		Vector3 localPos = transform.localPosition;
		localPos.y = 0.25f;	//Want the base to be about the same level as w/structure. Could probably also change qMark local height.
		transform.localPosition = localPos;
		
		qMark.transform.localRotation = Quaternion.Euler(0, Random.Range(0f, 360f), 0);
		transform.localRotation = Quaternion.Euler(10, Random.Range(0f, 360f), 0);
	}
	
	public override void Start()
	{
		enabled = true;
	}
	
	public override void StuffBuilt()
	{
		if (popUpOnStart)
			ScriptDepot.mouseInterface.Select(location);
	}
	
	public override void BeSelected(bool select)
	{
		if (select)
		{
			// Closing any earlier window first keeps one window per node, and an empty
			// tutorialInfo opens none.
			if (tWin)
				tWin.Close();
			if (tutorialInfo.Length > 0)
			{
				tWin = (TutorialWindow) GameObject.Instantiate(tutorial, new Vector3(200, 200, 0), Quaternion.identity);
				tWin.Open(tutorialInfo);
			}
			
			if (!visited)
			{
				visited = true;
				StartCoroutine(Dim());
			}
		}
		else
		{
			if (tWin)
				tWin.Close();
		}
	}
	
	public override bool Activate()
	{
		// activateQuits takes precedence over levelOnActivate, and false is returned either way.
		if (activateQuits)
			Application.LoadLevel("Game Lobby");
		else if (levelOnActivate)
			Application.LoadLevel(level2load);
		
		return false;
	}
	
	public override bool IsBlocking()
	{
		return false;
	}
	
	public override void Prep()
	{
		qMarkHome = qMark.transform.localPosition.y;
	}
	
	public override bool CanActivate()
	{
		return canActivate;
	}
	
	public override bool CanSell()
	{
		return canSell;
	}
	
	public override bool CanUpgrade()
	{
		return canUpgrade;
	}
	
	public virtual void  Update()
	{
		transform.localRotation = transform.localRotation * Quaternion.Euler(0, -10*Time.deltaTime, 0);
		
		Vector3 qMarkPos = qMark.transform.localPosition;
		// The mark bobs ±0.035 units with a period of about 6.28 seconds, while the node turns -10
		// and the mark +30 degrees per second.
		qMarkPos.y = qMarkHome + 0.035f * Mathf.Sin(Time.time);
		qMark.transform.localPosition = qMarkPos;
		qMark.transform.localRotation = qMark.transform.localRotation * Quaternion.Euler(0, 30*Time.deltaTime, 0);
	}
	
	public virtual IEnumerator Dim()
	{
		if (!dims)
			yield break;
			
		float t = 0.0F;
		float timer = 0.5f;
		
		Color start = stuffTint;
		// A white tint (1,1,1,1) fades over 0.5 s to (0.35,0.35,0.5,0.75), written to every
		// material of each model component every frame.
		Color end = new Color(start.r * 0.35f, start.g * 0.35f, start.b * 0.5f, start.a * 0.75f);
		
		while ( t < 1.0F )
		{
			t += Time.deltaTime / timer;
			
			stuffTint = MathS.ColorLerp(start, end, t);
			
			foreach (GameObject m in modelComponents)
			{
				for (int i=0;i<m.renderer.materials.Length;i++)
				{
					m.renderer.materials[i].color = stuffTint;
				}
			}
			
			yield return null;
		}
	}
	
	public override void RemoveThyself()
	{
		if (tWin)
			tWin.Close();
		base.RemoveThyself();
	}
	
	public override string GetTip()
	{
		return "•Manual pages filled with delicious information.";
	}
	
	public virtual void  Main()
	{
	}
}
