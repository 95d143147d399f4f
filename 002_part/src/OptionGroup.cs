/*
 * Base class for one options screen, drawn on a GUIX canvas with the options skin. Open calls
 * Prep, which centers the canvas and applies the skin. OnGUI draws the canvas and then calls
 * Process on every frame while a canvas exists. Close calls Process once more and then WrapUp
 * before destroying the group's GameObject. Subclasses assign myCanvas before calling base.Prep.
 */
using System.Collections;
using System.Collections.Generic;
using GUIX;
using UnityEngine;

[System.Serializable]
public class OptionGroup : MonoBehaviour
{
	protected GUIX.Canvas myCanvas;

	protected GUISkin sk;

	/// <summary>
	/// Not read or written anywhere in this class.
	/// </summary>
	private float posT;

	public OptionGroup()
	{
	}

	public virtual void Awake()
	{
		sk = Global.optionsSkin;
	}

	public virtual void Start()
	{
		VideoManager.SubscribeMe(this);
	}

	public virtual void EnableControls()
	{
		// With no canvas, as when Prep never ran, both toggles do nothing.
		if (!(myCanvas == null))
		{
			IEnumerator enumerator = global::UnityScript.Lang.UnityRuntimeServices.GetEnumerator(myCanvas.GetElementList());
			while (enumerator.MoveNext())
			{
				ElementBase elementBase = (ElementBase)global::Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(ElementBase));
				elementBase.IsEnabled = true;
				global::UnityScript.Lang.UnityRuntimeServices.Update(enumerator, elementBase);
			}
		}
	}

	public virtual void DisableControls()
	{
		if (!(myCanvas == null))
		{
			IEnumerator enumerator = global::UnityScript.Lang.UnityRuntimeServices.GetEnumerator(myCanvas.GetElementList());
			while (enumerator.MoveNext())
			{
				ElementBase elementBase = (ElementBase)global::Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(ElementBase));
				elementBase.IsEnabled = false;
				global::UnityScript.Lang.UnityRuntimeServices.Update(enumerator, elementBase);
			}
		}
	}

	public virtual void WrapUp()
	{
	}

	public virtual void UpdateResolution()
	{
		Rect rect = myCanvas.Rect;
		// The canvas is placed at w/2 − 100, h/2 − 150; at 1920×1080 that is (860, 390).
		rect.x = (float)Screen.width / 2f - 100f;
		myCanvas.Rect = rect;
		rect = myCanvas.Rect;
		rect.y = (float)Screen.height / 2f - 150f;
		myCanvas.Rect = rect;
	}

	public virtual void OnGUI()
	{
		if (myCanvas != null)
		{
			myCanvas.Draw();
			Process();
		}
	}

	public virtual void Process()
	{
	}

	public virtual void Prep()
	{
		Rect rect = myCanvas.Rect;
		rect.x = (float)Screen.width / 2f - 100f;
		myCanvas.Rect = rect;
		rect = myCanvas.Rect;
		rect.y = (float)Screen.height / 2f - 150f;
		myCanvas.Rect = rect;
		myCanvas.Skin = sk;
	}

	public virtual void Close()
	{
		Process();
		WrapUp();
		// Destroying the GameObject removes this component as well, so a closed group cannot be
		// reopened.
		Object.Destroy(base.gameObject);
	}

	public virtual void Open()
	{
		Prep();
	}

	public virtual void Main()
	{
	}
}
