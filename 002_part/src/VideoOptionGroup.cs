/*
 * Runs a video settings page that lists screen resolutions of at least 1024x768 and lets the
 * player try a resolution and fullscreen choice, which reverts after five seconds unless it is
 * confirmed. It also stores a background-pause preference in PlayerPrefs. Prep styles and wires
 * the controls, then builds the list and selects the current resolution. Testing applies the
 * choice and counts down, confirming saves it through VideoManager, and LockInRes unlocks the
 * controls. The shared testing flag ends the countdown loop and stops Process from changing the
 * Test and Confirm buttons.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class VideoOptionGroup : OptionGroup
{
	private VideoOptions videoOptions;

	/// <summary>
	/// Each entry lines up with the combo box item at the same index, so ResChoices.Value indexes
	/// straight into this list.
	/// </summary>
	private System.Collections.ArrayList valResolutions = new System.Collections.ArrayList();
	private bool fullScreenOn;
	/// <summary>
	/// The setting to restore when a test is not confirmed.
	/// </summary>
	private Resolution prevRes;
	private bool prevFS;
	/// <summary>
	/// The values applied by the last test, which ConfirmChange saves.
	/// </summary>
	private int curWid; private int curHei;
	private bool curFS;
	private int curRef;
	/// <summary>
	/// True from TestControls until LockInRes runs.
	/// </summary>
	private bool testing = false;
	private bool disabled = false;
	private bool backPause;

	public override void Prep()
	{
		videoOptions = new VideoOptions();
		myCanvas = videoOptions;
		base.Prep();

		videoOptions.ResChoices.TextFieldStyle = sk.customStyles[0];
		videoOptions.ResChoices.SelectionHighlightStyle = sk.customStyles[1];
		videoOptions.ResChoices.LabelStyle = sk.customStyles[2];
		videoOptions.ResChoices.BoxStyle = sk.customStyles[3];
		videoOptions.ResChoices.ButtonStyle = sk.customStyles[4];
		videoOptions.ResChoices.OpenDirection = GUIX.ElementBase.ElementOpenDirection.Below;


		videoOptions.TestButton.Style = sk.customStyles[7];
		videoOptions.ConfirmResButton.Style = sk.customStyles[7];

		videoOptions.ConfirmResButton.IsEnabled = false;

		videoOptions.FSButton.Value = VideoManager.fullScreenOn;

		videoOptions.TestButton.ClickEvent = (sender, data) => TestResChange();
		videoOptions.ConfirmResButton.ClickEvent = (sender, data) => ConfirmChange();
		videoOptions.PauseButton.ClickEvent = (sender, data) => PauseChange();

		// The list must exist before PopulateVideoOptions indexes it.
		BuildResolutionList();

		PopulateVideoOptions();
	}

	public virtual void BuildResolutionList()
	{
		int valWid = 1024;
		int valHei = 768;

		Resolution[] resolutions = Screen.resolutions;

		valResolutions = new System.Collections.ArrayList(resolutions);

		// Walks backwards so RemoveAt never shifts entries not yet checked. For example, 1280x720
		// is dropped because 720 is below 768.
		for(int i = valResolutions.Count; i>0; i--)
		{
			if((((Resolution)valResolutions[i-1]).width < valWid) || (((Resolution)valResolutions[i-1]).height < valHei)) valResolutions.RemoveAt(i-1);
		}

		System.Collections.ArrayList resChoices = new System.Collections.ArrayList();

		for(int j = 0; j<valResolutions.Count; j++)
		{
			Resolution res = (Resolution)valResolutions[j];
			string resStr = res.width + " x " + res.height;

			// The rate is appended only when positive, giving text such as "1920 x 1080  @60Hz".
			if(res.refreshRate>0) resStr+= "  @" + res.refreshRate + "Hz";

			resChoices.Add(new GUIX.ComboBoxItem(resStr));
		}

		videoOptions.ResChoices.SetItemList(resChoices);
	}

	public virtual void PopulateVideoOptions()
	{
		int resIndexValue = 0;

		for(int i = 0; i<valResolutions.Count; i++)
		{
			Resolution res = (Resolution)valResolutions[i];

			// The last match wins, so with several refresh rates for one size the last listed is
			// selected. With no match, index 0 is used.
			if(res.width == VideoManager.wid && res.height == VideoManager.hei) resIndexValue = i;
		}

		videoOptions.ResChoices.Value = resIndexValue;

		prevRes = (Resolution)valResolutions[resIndexValue];
		prevFS = VideoManager.fullScreenOn;
		
		if(PlayerPrefs.HasKey("BackPause"))
		{
			// A stored 1 means the pause box is checked.
			if(PlayerPrefs.GetInt("BackPause")==1) videoOptions.PauseButton.Value = true; else videoOptions.PauseButton.Value = false;
			backPause = videoOptions.PauseButton.Value;
		}
		else
		{
			// On first run the default of 0 is written, so the key exists afterwards.
			PlayerPrefs.SetInt("BackPause", 0);
			backPause = false;
		}

	}

	public virtual void TestResChange()
	{
		if(disabled) return;
		StartCoroutine(TestResolutionChange());
	}

	public virtual IEnumerator TestResolutionChange()
	{
		if(disabled) yield break;

		// Locks the inputs first so the tested choice cannot change while it is applied.
		TestControls();

		videoOptions.InfoLabel.Text = "Testing resolution... If this resolution works, click confirm. Otherwise it will reset in 5 seconds.";

		Resolution r = (Resolution)valResolutions[videoOptions.ResChoices.Value];
		bool fs = videoOptions.FSButton.Value;

		Screen.SetResolution( r.width, r.height, fs, r.refreshRate);

		curWid = r.width; curHei = r.height; curFS = fs; curRef = r.refreshRate;

		yield return new WaitForSeconds(0.025f);

		VideoManager.BroadcastResChange();


		float t = 0;
		
		// Ends after five seconds or as soon as LockInRes clears testing after a confirm.
		while(t < 5 && testing)
		{
			t += Time.deltaTime;
			// Shows 6 - t rounded. For example, at t = 0.2 it reads "Revert (6)", falling to about
			// 1 near the end.
			videoOptions.TestButton.Text = "Revert (" + (6-t).ToString("N0") + ")";
			yield return null;
		}
		
		// Testing still set means no confirm arrived, so the previous setting is restored.
		if(testing == true)
		{
			// UNDO
			Screen.SetResolution(prevRes.width, prevRes.height, prevFS, prevRes.refreshRate);
			VideoManager.SaveResolution(prevRes.width, prevRes.height, prevFS, prevRes.refreshRate);
			// LockInRes reads the current combo index into prevRes, so the reverted value is put
			// back once it has run up to its first yield.
			Resolution keepRes = prevRes;
			StartCoroutine(LockInRes());
			prevRes = keepRes;
		}
	}

	public virtual void TestControls()
	{
		if(disabled) return;
		testing = true;

		videoOptions.TestButton.IsEnabled = false;
		videoOptions.FSButton.IsEnabled = false;
		videoOptions.ResChoices.IsEnabled = false;
		videoOptions.ConfirmResButton.IsEnabled = true;
	}

	public virtual IEnumerator LockInRes()
	{
		if(disabled) yield break;
		testing = false;

		videoOptions.TestButton.IsEnabled = true;
		videoOptions.FSButton.IsEnabled = true;
		videoOptions.ResChoices.IsEnabled = true;
		videoOptions.ConfirmResButton.IsEnabled = false;

		videoOptions.TestButton.Text = "Test Change";

		// The confirmed setting becomes the new revert point, with fullscreen taken from
		// VideoManager rather than the toggle.
		prevFS = VideoManager.fullScreenOn;
		prevRes = (Resolution)valResolutions[videoOptions.ResChoices.Value];

		yield return new WaitForSeconds(0.025f);

		VideoManager.BroadcastResChange();
	}

	public virtual void ConfirmChange()
	{
		if(disabled) return;
		if(testing == true)
		{
			// Saves the values recorded when the test started, not the current combo selection.
			VideoManager.SaveResolution(curWid, curHei, curFS, curRef);
			VideoManager.BroadcastResChange();

			videoOptions.InfoLabel.Text = "Resolution change confirmed. Share and enjoy.";

			StartCoroutine(LockInRes());
		}
	}

	public virtual void PauseChange()
	{
		// A checked pause box turns off running in the background.
		Application.runInBackground = !videoOptions.PauseButton.Value;

		if(videoOptions.PauseButton.Value) PlayerPrefs.SetInt("BackPause", 1);
		else PlayerPrefs.SetInt("BackPause", 0);
	}

	public override void WrapUp()
	{
		// A pending test is reverted here just as it is when the countdown runs out.
		if(testing == true)
		{
			// UNDO
			Screen.SetResolution(prevRes.width, prevRes.height, prevFS, prevRes.refreshRate);
			VideoManager.SaveResolution(prevRes.width, prevRes.height, prevFS, prevRes.refreshRate);
			Resolution keepRes = prevRes;
			StartCoroutine(LockInRes());
			prevRes = keepRes;
		}
	}

	public override void Process()
	{
		if(disabled)
		{
			videoOptions.TestButton.IsEnabled = false;
			videoOptions.FSButton.IsEnabled = false;
			videoOptions.ResChoices.IsEnabled = false;
			videoOptions.ConfirmResButton.IsEnabled = false;
		}
		else
		{
			Resolution r = (Resolution)valResolutions[videoOptions.ResChoices.Value];
			if(!testing)
			{
				videoOptions.ConfirmResButton.IsEnabled = false;

				// Only width, height and fullscreen are compared with VideoManager's current
				// values, so a choice that differs only in refresh rate leaves Test disabled.
				if(r.width != VideoManager.wid || r.height != VideoManager.hei || videoOptions.FSButton.Value != VideoManager.fullScreenOn)
					videoOptions.TestButton.IsEnabled = true;
				else videoOptions.TestButton.IsEnabled = false;
			}

		}
	}
	
	public override void Main()
	{
		
	}
	
}
