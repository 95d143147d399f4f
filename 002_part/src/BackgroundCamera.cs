/*
 * Attaches this camera to cam with zero local offset and registers it in ScriptDepot; it renders
 * one layer or nothing, per the NoBackground preference.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class BackgroundCamera : MonoBehaviour
{
	public BackgroundCamera()
	{
	}
	
	public virtual void Awake()
	{
		ScriptDepot.backCamera = this;
		transform.parent = cam.transform;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.identity;
		if (PlayerPrefs.GetInt("NoBackground") == 1)
		{
			Display(false);
		}
		else
		{
			Display(true);
		}
		return;
	}
	
	public virtual void Display(bool on)
	{
		Camera camera = (Camera)((Component)this).GetComponent(typeof(Camera));
		if (on)
		{
			// 256 sets only bit 8, so the camera renders layer 8 alone; a mask of 0 renders
			// nothing.
			int num = 256;
			Boo.Lang.Runtime.RuntimeServices.SetProperty(camera, "cullingMask", num);
		}
		else
		{
			Boo.Lang.Runtime.RuntimeServices.SetProperty(camera, "cullingMask", 0);
		}
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public Camera cam;
	
}
