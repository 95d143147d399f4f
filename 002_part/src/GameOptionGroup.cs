/*
 * Builds the difficulty picker, keeps the pick as the "Difficulty" player preference, and fills a
 * text panel with the stat changes that pick brings. Prep fills the combo box and loads the saved
 * value, or seeds it when none exists. Process saves the current value and rewrites the panel
 * text, and WrapUp asks the lobby, when present, to refresh.
 */
using GUIX;
using UnityEngine;
using System.Collections;
[System.Serializable]
public class GameOptionGroup : OptionGroup {
	private GameOptions gameOptions;
	private System.Collections.ArrayList difficulties = new System.Collections.ArrayList();
	private string s = "+";
	private string n = "+";

	public override void Prep() {
		gameOptions = new GameOptions();
		myCanvas = gameOptions;
		base.Prep();
		difficulties.Add(new GUIX.ComboBoxItem("Easy"));
		difficulties.Add(new GUIX.ComboBoxItem("Lenient"));
		difficulties.Add(new GUIX.ComboBoxItem("Normal"));
		difficulties.Add(new GUIX.ComboBoxItem("Tricky"));
		difficulties.Add(new GUIX.ComboBoxItem("Frumious"));
		gameOptions.DiffLevel.SetItemList(difficulties);
		gameOptions.DiffLevel.OpenDirection = default(GUIX.ElementBase.ElementOpenDirection);
		gameOptions.DiffLevel.TextFieldStyle = sk.customStyles[0];
		gameOptions.DiffLevel.SelectionHighlightStyle = sk.customStyles[1];
		gameOptions.DiffLevel.LabelStyle = sk.customStyles[2];
		gameOptions.DiffLevel.BoxStyle = sk.customStyles[3];
		gameOptions.DiffLevel.ButtonStyle = sk.customStyles[4];
		// Item indices 0 to 4 are the saved values; with no saved key, 2 (Normal) is written first
		// so that the default persists.
		if(PlayerPrefs.HasKey("Difficulty"))
			gameOptions.DiffLevel.Value = PlayerPrefs.GetInt("Difficulty");
		else {
			PlayerPrefs.SetInt("Difficulty", 2);
			gameOptions.DiffLevel.Value = PlayerPrefs.GetInt("Difficulty");
		}
	}

	public override void Process() {
		PlayerPrefs.SetInt("Difficulty", gameOptions.DiffLevel.Value);
		// Normal (2) is the zero point. Easy gives offset -2, so health 25.0%, speed 5.0% and
		// points 20.0% show with a minus, and planning time shows +30 seconds; Frumious flips
		// every sign.
		float offset = gameOptions.DiffLevel.Value - 2f;
		float health = Mathf.Abs(0.125f * offset);
		float points = Mathf.Abs(0.1f * offset);
		float speed = Mathf.Abs(0.025f * offset);
		float planning = Mathf.Abs(15 * offset);
		if(offset < 0) {
			s = "-";
			n = "+";
		}
		else {
			s = "+";
			n = "-";
		}
		gameOptions.DiffInfo.Text = "Vector Health: " + s + health.ToString("P1");
		gameOptions.DiffInfo.Text += "\nVector Speed: " + s + speed.ToString("P1");
		gameOptions.DiffInfo.Text += "\nVector Points: " + s + points.ToString("P1");
		gameOptions.DiffInfo.Text += "\nPlanning Time: " + n + planning.ToString("N0") + " seconds";
		if(gameOptions.DiffLevel.Value < 4)
			gameOptions.DiffInfo.Text += "\nTime will start once you build.";
	}

	// The lobby's focused level shows its board for the difficulty now chosen.
	public override void WrapUp() {
		if(ScriptDepot.lobbyInterface) ScriptDepot.lobbyInterface.UpdateDiff();
	}
}
