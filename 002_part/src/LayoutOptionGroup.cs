/*
 * Previews the interface spread setting by drawing a status display and a resource display, then
 * sliding them between the screen edges and the center. Prep styles both displays and starts a
 * fade to transparent. It loads "IntSpread", clamped to 0–1 and defaulting to 1, and places the
 * displays. Open fades them in to half alpha. Process, run on every draw, saves the slider value,
 * notifies dashGUI and moves the displays again. The prepped flag blocks drawing, fading and
 * processing until Prep has finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class LayoutOptionGroup : OptionGroup
{
	private LayoutOptions layoutOptions;

	private ResourceDisplay resDisp;

	private Status_Display statDisp;

	private float spread;

	/// <summary>
	/// Current preview alpha, shared by FadeIn across calls so a second fade continues from where
	/// the last one stopped.
	/// </summary>
	private float curA;

	private float lastSpread;

	/// <summary>
	/// Set only at the end of Prep; the Fade coroutine started inside Prep waits on it.
	/// </summary>
	private bool prepped;

	public LayoutOptionGroup()
	{
	}

	public override void Prep()
	{
		layoutOptions = new LayoutOptions();
		myCanvas = layoutOptions;
		layoutOptions.InterfaceSpread.Min = 0f;
		layoutOptions.InterfaceSpread.Max = 1f;
		GUISkin guiSkin = Global.guiSkin;
		resDisp = new ResourceDisplay();
		resDisp.CacheLevel.Style = guiSkin.customStyles[5];
		resDisp.CacheLevel.Color = new Color(1f, 0.75f, 0f);
		resDisp.RAMLevel.Style = guiSkin.customStyles[5];
		resDisp.RAMLevel.Color = new Color(0.5f, 0.5f, 0.5f);
		resDisp.DataLevel.Style = guiSkin.customStyles[5];
		resDisp.DataLevel.Color = new Color(1f, 0.25f, 0f);
		resDisp.WaveInfo.Style = guiSkin.customStyles[6];
		resDisp.WaveInfo.Color = new Color(0f, 0.5f, 1f);
		resDisp.NextWaveButton.Style = guiSkin.customStyles[7];
		resDisp.NextWaveButton.Color = new Color(0f, 0.5f, 1f);
		statDisp = new Status_Display();
		statDisp.TitleLabel.Style = guiSkin.customStyles[6];
		statDisp.TitleLabel.Color = new Color(0.4f, 0.4f, 1f);
		statDisp.PlayerName.Style = guiSkin.customStyles[6];
		statDisp.PlayerName.Color = new Color(0.8f, 1f, 0.8f);
		statDisp.DiffLevel.Style = guiSkin.customStyles[6];
		statDisp.DiffLevel.Color = new Color(0.8f, 0.8f, 1f);
		// The coroutine yields until prepped becomes true, so the zero alpha is applied on a later
		// frame, after the displays are positioned.
		StartCoroutine_Auto(Fade(0f));
		if (PlayerPrefs.HasKey("IntSpread"))
		{
			spread = Mathf.Clamp(PlayerPrefs.GetFloat("IntSpread"), 0f, 1f);
			layoutOptions.InterfaceSpread.Value = spread;
		}
		else
		{
			spread = 1f;
			PlayerPrefs.SetFloat("IntSpread", spread);
			layoutOptions.InterfaceSpread.Value = spread;
		}
		lastSpread = spread;
		int statEdge = 0;
		// With Screen.width 1920 and a status width of 200, statCenter is 960 − 200 − 128 = 632
		// and resCenter is 1088. Spread 0 uses the edges and spread 1 uses these centers.
		float statCenter = (float)Screen.width / 2f - statDisp.Rect.width - 128f;
		float resEdge = (float)Screen.width - resDisp.Rect.width;
		float resCenter = (float)Screen.width / 2f + 128f;
		Rect rect = statDisp.Rect;
		rect.x = MathS.Lerp(statEdge, statCenter, spread);
		statDisp.Rect = rect;
		rect = resDisp.Rect;
		rect.x = MathS.Lerp(resEdge, resCenter, spread);
		resDisp.Rect = rect;
		// The canvas is assigned above, so the base can position and skin it here.
		base.Prep();
		prepped = true;
	}

	public override void Open()
	{
		base.Open();
		StartCoroutine_Auto(FadeIn());
	}

	public virtual IEnumerator FadeIn()
	{
		float start = curA;
		float end = 0.5f;
		// The duration shrinks as curA nears 0.5. Starting from 0, the timer is 0.5, so myTime
		// reaches 1 after about half a second.
		float timer = 0.5f - curA;
		float myTime = default(float);
		while (myTime < 1f)
		{
			myTime += Time.deltaTime / timer;
			curA = MathS.Lerp(start, end, myTime);
			// A new Fade is started each frame with the latest alpha rather than changing a
			// running one.
			StartCoroutine_Auto(Fade(curA));
			yield return null;
		}
	}

	public virtual IEnumerator Fade(float a)
	{
		while (!prepped)
		{
			yield return null;
		}
		IEnumerator enumerator = global::UnityScript.Lang.UnityRuntimeServices.GetEnumerator(statDisp.GetElementList());
		while (enumerator.MoveNext())
		{
			GUIX.ElementBase elementBase = (GUIX.ElementBase)global::Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(GUIX.ElementBase));
			Color color = elementBase.Color;
			color.a = a;
			elementBase.Color = color;
			// Writes the changed element back through the enumerator so the new color is kept.
			global::UnityScript.Lang.UnityRuntimeServices.Update(enumerator, elementBase);
		}
		IEnumerator enumerator2 = global::UnityScript.Lang.UnityRuntimeServices.GetEnumerator(resDisp.GetElementList());
		while (enumerator2.MoveNext())
		{
			GUIX.ElementBase elementBase2 = (GUIX.ElementBase)global::Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator2.Current, typeof(GUIX.ElementBase));
			Color color2 = elementBase2.Color;
			color2.a = a;
			elementBase2.Color = color2;
			global::UnityScript.Lang.UnityRuntimeServices.Update(enumerator2, elementBase2);
		}
	}

	public override void Process()
	{
		if (prepped)
		{
			spread = layoutOptions.InterfaceSpread.Value;
			PlayerPrefs.SetFloat("IntSpread", spread);
			// The bool cast tests whether the Unity object still exists before it is used.
			if ((bool)ScriptDepot.dashGUI)
			{
				ScriptDepot.dashGUI.UpdateSpread();
			}
			int statEdge = 0;
			float statCenter = (float)Screen.width / 2f - statDisp.Rect.width - 128f;
			float resEdge = (float)Screen.width - resDisp.Rect.width;
			float resCenter = (float)Screen.width / 2f + 128f;
			Rect rect = statDisp.Rect;
			rect.x = MathS.Lerp(statEdge, statCenter, spread);
			statDisp.Rect = rect;
			rect = resDisp.Rect;
			rect.x = MathS.Lerp(resEdge, resCenter, spread);
			resDisp.Rect = rect;
		}
	}

	public override void OnGUI()
	{
		base.OnGUI();
		if (prepped)
		{
			statDisp.Draw();
			resDisp.Draw();
		}
	}

	public override void Main()
	{
	}
}
