/*
 * Shows a keyboard-or-mouse choice and keyboard-behavior menus, stored in PlayerPrefs. Prep builds
 * the interface combo box and loads "MouseOn", writing 1 when the key is absent. PrepKBOptions and
 * ProcessKBOptions load and save the Escape and Space choices as strings. Process runs on every
 * draw through the base OnGUI, saving the choice at once. When the choice differs from the value
 * loaded in Prep, Process raises the shared OptionsWindow restart flag.
 */
using System.Collections;
using GUIX;
using UnityEngine;

[System.Serializable]
public class InterfaceOptionGroup : OptionGroup
{
	private InterfaceOptions interfaceOptions;

	private KeyboardMenuOptions keyboardOptions;

	/// <summary>
	/// Mouse setting as loaded in Prep, so Process can tell whether the player changed it in this
	/// session.
	/// </summary>
	private bool mouseOnOriginally;

	public InterfaceOptionGroup()
	{
		mouseOnOriginally = true;
	}

	public override void Prep()
	{
		interfaceOptions = new InterfaceOptions();
		// myCanvas must be set before base.Prep, which reads and positions it.
		myCanvas = interfaceOptions;
		base.Prep();
		ArrayList arrayList = new ArrayList();
		ComboBoxItem comboBoxItem = new ComboBoxItem("Keyboard");
		arrayList.Add(comboBoxItem);
		comboBoxItem = new ComboBoxItem("Mouse");
		arrayList.Add(comboBoxItem);
		interfaceOptions.InterfaceMenu.SetItemList(arrayList);
		// Only the stored value 1 selects Mouse (index 1); any other stored integer selects
		// Keyboard (index 0).
		if (PlayerPrefs.HasKey("MouseOn"))
		{
			int @int = PlayerPrefs.GetInt("MouseOn");
			if (@int == 1)
			{
				interfaceOptions.InterfaceMenu.Value = 1;
				mouseOnOriginally = true;
			}
			else
			{
				interfaceOptions.InterfaceMenu.Value = 0;
				mouseOnOriginally = false;
			}
		}
		else
		{
			PlayerPrefs.SetInt("MouseOn", 1);
			interfaceOptions.InterfaceMenu.Value = 1;
			mouseOnOriginally = true;
		}
		// sk comes from Global.optionsSkin in the base Awake, so Prep must run after Awake.
		interfaceOptions.InterfaceMenu.TextFieldStyle = sk.customStyles[0];
		interfaceOptions.InterfaceMenu.SelectionHighlightStyle = sk.customStyles[1];
		interfaceOptions.InterfaceMenu.LabelStyle = sk.customStyles[2];
		interfaceOptions.InterfaceMenu.BoxStyle = sk.customStyles[5];
		interfaceOptions.InterfaceMenu.ButtonStyle = sk.customStyles[4];
	}

	public virtual void PrepKBOptions()
	{
		keyboardOptions = new KeyboardMenuOptions();
		Rect rect = keyboardOptions.Rect;
		// An x of Screen.width + 50 places the panel beyond the right screen edge.
		rect.x = Screen.width + 50;
		keyboardOptions.Rect = rect;
		rect = keyboardOptions.Rect;
		rect.y = 500f;
		keyboardOptions.Rect = rect;
		// Missing keys get defaults first, so the GetString reads below always find a value.
		if (!PlayerPrefs.HasKey("EscapeBehavior"))
		{
			PlayerPrefs.SetString("EscapeBehavior", "Close");
		}
		if (!PlayerPrefs.HasKey("SpaceBehavior"))
		{
			PlayerPrefs.SetString("SpaceBehavior", "Accept");
		}
		ArrayList arrayList = new ArrayList();
		ComboBoxItem comboBoxItem = new ComboBoxItem("Close menu entirely");
		arrayList.Add(comboBoxItem);
		comboBoxItem = new ComboBoxItem("Go back one menu");
		arrayList.Add(comboBoxItem);
		comboBoxItem = new ComboBoxItem("Open System Menu");
		arrayList.Add(comboBoxItem);
		keyboardOptions.EscapeOptions.SetItemList(arrayList);
		// A stored string that matches neither "Back" nor "Pause", including "Close", falls to
		// index 0.
		if (PlayerPrefs.GetString("EscapeBehavior") == "Back")
		{
			keyboardOptions.EscapeOptions.Value = 1;
		}
		else if (PlayerPrefs.GetString("EscapeBehavior") == "Pause")
		{
			keyboardOptions.EscapeOptions.Value = 2;
		}
		else
		{
			keyboardOptions.EscapeOptions.Value = 0;
		}
		arrayList = new ArrayList();
		comboBoxItem = new ComboBoxItem("Go back one menu");
		arrayList.Add(comboBoxItem);
		comboBoxItem = new ComboBoxItem("Confirm Selection");
		arrayList.Add(comboBoxItem);
		keyboardOptions.SpaceOptions.SetItemList(arrayList);
		// Space index defaults to 0, and the stored default "Accept" yields 1, matching the save
		// mapping. "Pause" yields 2 though this list holds two items.
		keyboardOptions.SpaceOptions.Value = 0;
		if (PlayerPrefs.GetString("SpaceBehavior") == "Back")
		{
			keyboardOptions.SpaceOptions.Value = 0;
		}
		else if (PlayerPrefs.GetString("SpaceBehavior") == "Accept")
		{
			keyboardOptions.SpaceOptions.Value = 1;
		}
		else if (PlayerPrefs.GetString("SpaceBehavior") == "Pause")
		{
			keyboardOptions.SpaceOptions.Value = 2;
		}
		keyboardOptions.SpaceOptions.TextFieldStyle = sk.customStyles[0];
		keyboardOptions.SpaceOptions.SelectionHighlightStyle = sk.customStyles[1];
		keyboardOptions.SpaceOptions.LabelStyle = sk.customStyles[2];
		keyboardOptions.SpaceOptions.BoxStyle = sk.customStyles[5];
		keyboardOptions.SpaceOptions.ButtonStyle = sk.customStyles[4];
		keyboardOptions.EscapeOptions.TextFieldStyle = sk.customStyles[0];
		keyboardOptions.EscapeOptions.SelectionHighlightStyle = sk.customStyles[1];
		keyboardOptions.EscapeOptions.LabelStyle = sk.customStyles[2];
		keyboardOptions.EscapeOptions.BoxStyle = sk.customStyles[5];
		keyboardOptions.EscapeOptions.ButtonStyle = sk.customStyles[4];
	}

	public virtual void ProcessKBOptions()
	{
		// An index outside 0–2 matches no branch and leaves the stored Escape value unchanged.
		if (keyboardOptions.EscapeOptions.Value == 1)
		{
			PlayerPrefs.SetString("EscapeBehavior", "Back");
		}
		else if (keyboardOptions.EscapeOptions.Value == 0)
		{
			PlayerPrefs.SetString("EscapeBehavior", "Close");
		}
		else if (keyboardOptions.EscapeOptions.Value == 2)
		{
			PlayerPrefs.SetString("EscapeBehavior", "Pause");
		}
		// Only index 1 saves "Accept"; index 0 saves "Close", which PrepKBOptions does not match
		// and so reads back as index 0 again.
		if (keyboardOptions.SpaceOptions.Value == 1)
		{
			PlayerPrefs.SetString("SpaceBehavior", "Accept");
		}
		else
		{
			PlayerPrefs.SetString("SpaceBehavior", "Close");
		}
	}

	public override void Process()
	{
		bool flag = default(bool);
		// Index 0 is Keyboard and index 1 is Mouse, in the order the items were added in Prep.
		if (interfaceOptions.InterfaceMenu.Value == 0)
		{
			PlayerPrefs.SetInt("MouseOn", 0);
			flag = false;
		}
		else
		{
			PlayerPrefs.SetInt("MouseOn", 1);
			flag = true;
		}
		// The flag is recomputed on every call, so switching back to the original choice clears
		// both the message and the flag.
		if (flag != mouseOnOriginally)
		{
			interfaceOptions.RestartLabel.Text = "Changes will take effect after Option screen.";
			OptionsWindow.interfaceRestartRequired = true;
		}
		else
		{
			interfaceOptions.RestartLabel.Text = string.Empty;
			OptionsWindow.interfaceRestartRequired = false;
		}
	}

	public override void Main()
	{
	}
}
