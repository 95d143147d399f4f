/*
 * Builds audio, game and video option screens as child objects, preps them and disables their
 * controls. The static interfaceRestartRequired flag is set by the interface options screen;
 * RestartRequired reads the flag once and clears it.
 */
using GUIX;
using UnityEngine;

[System.Serializable]
public class OptionsWindow : MonoBehaviour
{
	private OptionGroup audioOptions;

	private OptionGroup videoOptions;

	private OptionGroup gameOptions;

	private GUISkin sk;

	/// <summary>
	/// Static, so InterfaceOptionGroup can set it without a reference to any window.
	/// </summary>
	public static bool interfaceRestartRequired;

	private float optionSlide;

	private bool opening;

	public OptionsWindow()
	{
		optionSlide = 0.2f;
	}

	static OptionsWindow()
	{
		interfaceRestartRequired = false;
	}

	public static bool RestartRequired()
	{
		bool result = false;
		if (interfaceRestartRequired)
		{
			// Called only when the interface choice changed; the flag is then cleared, so a second
			// call returns false.
			ScriptDepot.preloader.DetermineMouse();
			result = true;
		}
		ClearRestartFlags();
		return result;
	}

	public static void ClearRestartFlags()
	{
		interfaceRestartRequired = false;
	}

	public virtual void Awake()
	{
		ClearRestartFlags();
		GameObject gameObject = new GameObject("Audio Option Screen");
		gameObject.transform.parent = base.transform;
		audioOptions = (OptionGroup)gameObject.AddComponent(typeof(SoundOptionGroup));
		audioOptions.Prep();
		gameObject = new GameObject("Game Option Screen");
		gameObject.transform.parent = base.transform;
		gameOptions = (OptionGroup)gameObject.AddComponent(typeof(GameOptionGroup));
		gameOptions.Prep();
		gameObject = new GameObject("Video Option Screen");
		gameObject.transform.parent = base.transform;
		videoOptions = (OptionGroup)gameObject.AddComponent(typeof(VideoOptionGroup));
		// In the editor the video group is never prepped; its canvas stays null, and
		// DisableControls below skips it.
		if (!Application.isEditor)
		{
			videoOptions.Prep();
		}
		audioOptions.DisableControls();
		gameOptions.DisableControls();
		videoOptions.DisableControls();
	}

	public virtual void Open()
	{
	}

	public virtual void Close()
	{
	}

	public virtual void Main()
	{
	}
}
