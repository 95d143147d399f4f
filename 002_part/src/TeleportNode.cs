/*
 * A tutorial node that teleports through the Interface instead of only showing text. Activation
 * runs Interface.Teleport toward destination, and so does selection when portOnSelect is set.
 */
using UnityEngine;

[System.Serializable]
public class TeleportNode : TutorialNode
{
	public MapNode destination;
	public bool switchPaths;
	public bool portOnSelect;
	public bool specialColor;
	public Color nodeColor;
	
	public TeleportNode()
	{
	}
	
	public override void  Start()
	{
		enabled = true;
	}
	
	public override void  BeSelected(bool select)
	{
		// Selecting with portOnSelect skips the base tutorial window and dimming, so with no
		// destination the selection does nothing.
		if (select && portOnSelect)
		{
			if (destination)
				ScriptDepot.theInterface.StartCoroutine(((Interface) GameObject.FindWithTag("Interface").GetComponent(typeof(Interface))).Teleport(destination, switchPaths));
		}
		else
		{
			base.BeSelected(select);
		}
	}
	
	public override void  EstablishTintModelComponents()
	{
		UnityScript.Lang.Array tempModelList = new UnityScript.Lang.Array();
		tempModelList.Add(@base);
		
		// With specialColor the question mark keeps nodeColor and stays out of the tinted list, so
		// only the base gets tinted.
		if (!specialColor)
			tempModelList.Add(qMark);
		else
			qMark.renderer.material.color = nodeColor;
		
		modelComponentsTinted = (GameObject[]) tempModelList.ToBuiltin(typeof(GameObject));
	}
	
	public override bool Activate()
	{
		if (destination)
			ScriptDepot.theInterface.StartCoroutine(ScriptDepot.theInterface.Teleport(destination, switchPaths));
		
		return true;
	}
	
	public override bool CanActivate()
	{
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
	
	public override string GetTip()
	{
		return "•A link to another part of the server.\n•ACTIVATE: jump to link destination.";
	}
	
	public override void  Main()
	{
	}
}
