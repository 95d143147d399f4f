using System;
using System.Collections;
using GUIX;
using UnityEngine;

/// <summary>
/// A level on the lobby map (layer 9, found by LobbyMousescan). Hovering shows its name; a click
/// focuses it and Display shows its panel: the LevelInfo picture and text, the frame with title,
/// difficulty, description, PLAY and BACK, and the level's score board for the chosen difficulty.
/// </summary>
[Serializable]
public class LobbyNode : MonoBehaviour
{
	public LevelInfo level;	// the level this node opens; the LevelInfo on this object when left empty

	private LevelInfoFrame frame;
	private LobbyScoreDisplay scores;
	private bool displayed;
	private float alph;

	/// <summary>
	/// Marks a level as won; the mark is kept in the prefs ("Win/" + name) and shown by its node.
	/// </summary>
	public static void RecordWin(string levelName)
	{
		PlayerPrefs.SetInt("Win/" + levelName, 1);
	}

	public virtual void Awake()
	{
		if (!level) level = (LevelInfo)GetComponent(typeof(LevelInfo));
	}

	public virtual void Start()
	{
		frame = new LevelInfoFrame();
		frame.Skin = Global.lobbySkin;
		frame.Rect = new Rect(10, 10, frame.Rect.width, frame.Rect.height);
		frame.DescLabel.Text = level.levelDescription;
		frame.PlayButton.ClickEvent = PlayClick;
		frame.BackButton.ClickEvent = BackClick;

		scores = (LobbyScoreDisplay)gameObject.AddComponent(typeof(LobbyScoreDisplay));
		scores.enabled = false;
		SetAlph(0);
	}

	/// <summary>
	/// The hover label: the level's name, and a second line once the level has been won.
	/// </summary>
	public virtual string GetName()
	{
		if (PlayerPrefs.GetInt("Win/" + level.levelName) == 1) return level.levelName + "\nSECURED";
		return level.levelName;
	}

	/// <summary>
	/// Shows the level's board "level~difficulty" for the difficulty now chosen in the options.
	/// </summary>
	public virtual void RefreshScores()
	{
		int diff = PlayerPrefs.GetInt("Difficulty");	// as the level reads it (GameState, WaveManager)
		if (frame != null)
		{
			frame.TitleLabel.Text = GetName();
			frame.DiffLabel.Text = "Difficulty: " + DiffName(diff);
		}
		if (!scores || !ScriptDepot.leaderboard) return;
		ScriptDepot.leaderboard.PrepareLeaderboard(level.levelName + "~" + diff);
		scores.StartCoroutine(scores.DisplayScores(diff, level.levelName));
	}

	public virtual string DiffName(int diff)
	{
		string[] names = {"Easy", "Lenient", "Normal", "Tricky", "Frumious"};
		return (diff >= 0 && diff < names.Length) ? names[diff] : diff.ToString();
	}

	public virtual IEnumerator Display()
	{
		// Display and UnDisplay alternate, so the LevelInfo's panel count stays balanced.
		if (displayed) yield break;
		displayed = true;
		level.AddPanelCount();
		scores.enabled = true;
		RefreshScores();
		float start = alph;
		float t = 0;
		while (t < 1 && displayed)
		{
			t += Time.deltaTime / 0.25f;
			SetAlph(MathS.Lerp(start, 1, t));
			yield return null;
		}
	}

	public virtual IEnumerator UnDisplay()
	{
		if (!displayed) yield break;
		displayed = false;
		level.SubPanelCount();
		float start = alph;
		float t = 0;
		while (t < 1 && !displayed)
		{
			t += Time.deltaTime / 0.25f;
			SetAlph(MathS.Lerp(start, 0, t));
			yield return null;
		}
		// A Display begun during the fade keeps the board.
		if (!displayed) scores.enabled = false;
	}

	public virtual void SetAlph(float a)
	{
		alph = a;
		foreach (ElementBase e in frame.GetElementList())
		{
			Color c = e.Color;
			c.a = a;
			e.Color = c;
		}
		scores.SetAlph(a);
	}

	public virtual void OnGUI()
	{
		if (frame != null && (displayed || alph > 0)) frame.Draw();
	}

	public virtual void PlayClick(object sender, EventData eventData)
	{
		if (displayed) Application.LoadLevel(level.levelLoadName);
	}

	public virtual void BackClick(object sender, EventData eventData)
	{
		if (displayed && ScriptDepot.lobbyInterface) ScriptDepot.lobbyInterface.DropFocus();
	}
}
