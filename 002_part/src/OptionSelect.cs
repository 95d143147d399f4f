/*
 * Draws the options category list beside the current options screen and swaps screens when another
 * category is clicked. Open fills the select box and the parallel labels list together, so an
 * index maps to its label. It then opens the Audio group at index 0. HandleClick closes the
 * current group and creates the group named by the chosen label. CloseUp takes a different path
 * depending on whether the list was opened from the lobby.
 */
using System.Collections;
using GUIX;
using UnityEngine;

[System.Serializable]
public class OptionSelect : MonoBehaviour
{
	private OptionsSelect options;

	private OptionGroup curOptions;

	/// <summary>
	/// Holds the item texts in the same order as the select box, so a selection index looks up its
	/// category name.
	/// </summary>
	private ArrayList labels;

	private int curInd;

	private bool lobby;

	private bool draw;

	public OptionSelect()
	{
		labels = new ArrayList();
	}

	public virtual void Open(bool all)
	{
		// The lobby flag enables the Gameplay and Video entries and selects the CloseUp path.
		lobby = all;
		options = new OptionsSelect();
		options.SelectBox.IgnoreKeyboard = true;
		options.SelectBox.ClickEvent = (sender, data) => HandleClick();
		options.Button.ClickEvent = (sender, data) => CloseUp();
		options.Skin = Global.optionsSkin;
		options.Button.Style = options.Skin.customStyles[7];
		options.SelectBox.SelectionHighlightStyle = options.Skin.customStyles[8];
		SelectBoxItem selectBoxItem = null;
		selectBoxItem = new SelectBoxItem();
		selectBoxItem.Text = "Audio";
		labels.Add(selectBoxItem.Text);
		options.SelectBox.AddItem(selectBoxItem);
		selectBoxItem = new SelectBoxItem();
		selectBoxItem.Text = "Steam";
		labels.Add(selectBoxItem.Text);
		options.SelectBox.AddItem(selectBoxItem);
		selectBoxItem = new SelectBoxItem();
		selectBoxItem.Text = "Performance";
		labels.Add(selectBoxItem.Text);
		options.SelectBox.AddItem(selectBoxItem);
		// The set of entries varies. In the lobby outside the editor, Layout is at index 5; in the
		// editor or outside the lobby, it is at index 3 or 4.
		if (all)
		{
			selectBoxItem = new SelectBoxItem();
			selectBoxItem.Text = "Gameplay";
			labels.Add(selectBoxItem.Text);
			options.SelectBox.AddItem(selectBoxItem);
			if (!Application.isEditor)
			{
				selectBoxItem = new SelectBoxItem();
				selectBoxItem.Text = "Video";
				labels.Add(selectBoxItem.Text);
				options.SelectBox.AddItem(selectBoxItem);
			}
		}
		selectBoxItem = new SelectBoxItem();
		selectBoxItem.Text = "Layout";
		labels.Add(selectBoxItem.Text);
		options.SelectBox.AddItem(selectBoxItem);
		GameObject gameObject = new GameObject();
		// Audio is item 0, so the first screen opened matches the selection of 0 set below.
		curOptions = (OptionGroup)gameObject.AddComponent(typeof(SoundOptionGroup));
		curOptions.Open();
		options.SelectBox.Value = 0;
		curInd = 0;
		Rect rect = options.Rect;
		rect.x = (float)Screen.width / 2f - 300f;
		options.Rect = rect;
		rect = options.Rect;
		rect.y = (float)Screen.height / 2f - 150f;
		options.Rect = rect;
		draw = true;
		VideoManager.SubscribeMe(this);
	}

	public virtual void UpdateResolution()
	{
		Rect rect = options.Rect;
		rect.x = (float)Screen.width / 2f - 300f;
		options.Rect = rect;
		rect = options.Rect;
		rect.y = (float)Screen.height / 2f - 150f;
		options.Rect = rect;
	}

	public virtual void OnGUI()
	{
		if (draw)
		{
			options.Draw();
		}
	}

	public virtual void HandleClick()
	{
		int value = options.SelectBox.Value;
		// A negative selection or a click on the current entry restores the previous index instead
		// of rebuilding the screen.
		if (value >= 0 && value != curInd)
		{
			if ((bool)curOptions)
			{
				// The old group is closed first; its Close saves its values and destroys its
				// GameObject before the new one is made.
				curOptions.Close();
			}
			curInd = value;
			GameObject gameObject = null;
			int num = options.SelectBox.Value;
			// Each matching branch opens a fresh group and returns, so exactly one group is active
			// after a change.
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Audio"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(SoundOptionGroup));
				curOptions.Open();
				return;
			}
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Gameplay"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(GameOptionGroup));
				curOptions.Open();
				return;
			}
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Performance"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(PerformanceOptionGroup));
				curOptions.Open();
				return;
			}
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Steam"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(SteamOptionGroup));
				curOptions.Open();
				return;
			}
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Video"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(VideoOptionGroup));
				curOptions.Open();
				return;
			}
			if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(labels[num], "Layout"))
			{
				gameObject = new GameObject();
				curOptions = (OptionGroup)gameObject.AddComponent(typeof(LayoutOptionGroup));
				curOptions.Open();
			}
		}
		else
		{
			options.SelectBox.Value = curInd;
		}
	}

	public virtual void CloseUp()
	{
		// In the lobby this component closes its own group and stops drawing before notifying the
		// lobby interface. Otherwise the whole exit is passed to sysGUI.
		if (lobby)
		{
			if ((bool)curOptions)
			{
				curOptions.Close();
			}
			draw = false;
			ScriptDepot.lobbyInterface.CloseOptions();
		}
		else
		{
			ScriptDepot.sysGUI.CloseOptions(true);
		}
	}

	public virtual void Close()
	{
		if ((bool)curOptions)
		{
			curOptions.Close();
		}
		draw = false;
	}

	public virtual void Main()
	{
	}
}
