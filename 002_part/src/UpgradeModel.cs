/*
 * Holds a renderer and a transform for an upgrade model, with no behavior.
 */
using UnityEngine;

[System.Serializable]
public class UpgradeModel : MonoBehaviour
{
	public Renderer model;
	public Transform animComp;
	
	public UpgradeModel()
	{
	}
	
	public virtual void Main()
	{
	}
}
