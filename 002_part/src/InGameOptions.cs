/*
 * Creates audio and video option groups as child objects during Awake, prepares them, and then
 * disables their controls.
 */
using GUIX;
using UnityEngine;
[System.Serializable]
public class InGameOptions : MonoBehaviour {
	private OptionGroup audioOptions;
	private OptionGroup videoOptions;
	private float optionSlide = 0.25f;
	private bool opening;

	public virtual void Awake() {
		GameObject screen = new GameObject("Audio Option Screen");
		screen.transform.parent = transform;
		audioOptions = (OptionGroup) screen.AddComponent(typeof(SoundOptionGroup));
		audioOptions.Prep();
		screen = new GameObject("Video Option Screen");
		screen.transform.parent = transform;
		videoOptions = (OptionGroup) screen.AddComponent(typeof(VideoOptionGroup));
		// The video group is prepared only outside the editor.
		if(!Application.isEditor)
			videoOptions.Prep();
		audioOptions.DisableControls();
		videoOptions.DisableControls();
	}

	public virtual void Open() {
	}

	public virtual void Close() {
	}
}
