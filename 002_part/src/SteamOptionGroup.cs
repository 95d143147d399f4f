/*
 * Shows the Steam options as three 0/1 PlayerPrefs flags with hover help text. Prep builds the
 * canvas and loads each flag, writing the default when the key is missing, then attaches explain
 * and clear handlers. Process saves the flags and copies two of them into live game objects when
 * those objects exist.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class SteamOptionGroup : OptionGroup
{
    private SteamOptions stOpt;
    private String overlayText = "Check this box if you want the game to automatically pause when the Steam overlay is activated. It will automatically resume once the overlay is dismissed.";
    private String accessText = "Check this box if you want to enable access to the global Steam leaderboards. Your top score for each level will be submitted automatically as long as you have a network connection.";
    private String friendsText = "Check this box if you only want to see the high scores of other people in your Friend list. It may not take effect until you restart the game.";
    public override void Prep()
    {
        stOpt = new SteamOptions();
        myCanvas = stOpt;
        // The canvas is assigned before base.Prep, so the base sees this group's controls.
        base.Prep();
        // get preferences
        if (PlayerPrefs.HasKey("OverlayPause"))
        {
            if (PlayerPrefs.GetInt("OverlayPause") == 1) stOpt.PauseOn.Value = true; else stOpt.PauseOn.Value = false;
        }
        else
        {
            stOpt.PauseOn.Value = false;
            PlayerPrefs.SetInt("OverlayPause", 0);
        }
        // Score submission is the only flag here that defaults to on (1) when the key is missing.
        // Overlay pause and friends-only default to 0.
        if (PlayerPrefs.HasKey("SubmitScores"))
        {
            if (PlayerPrefs.GetInt("SubmitScores") == 1) stOpt.HighScoresGet.Value = true; else stOpt.HighScoresGet.Value = false;
        }
        else
        {
            stOpt.HighScoresGet.Value = true;
            PlayerPrefs.SetInt("SubmitScores", 1);
        }
        if (PlayerPrefs.HasKey("FriendsOnly"))
        {
            if (PlayerPrefs.GetInt("FriendsOnly") == 1) stOpt.FriendOnly.Value = true; else stOpt.FriendOnly.Value = false;
        }
        else
        {
            stOpt.FriendOnly.Value = false;
            PlayerPrefs.SetInt("FriendsOnly", 0);
        }
        // explanatory notes
        stOpt.PauseOn.MouseOverEvent = PauseExplain;
        stOpt.HighScoresGet.MouseOverEvent = HSExplain;
        stOpt.FriendOnly.MouseOverEvent = FriendExplain;
        // All three buttons share one Out handler that always blanks the label, whichever text it
        // shows.
        stOpt.PauseOn.MouseOutEvent = ClearExplain;
        stOpt.HighScoresGet.MouseOutEvent = ClearExplain;
        stOpt.FriendOnly.MouseOutEvent = ClearExplain;
    }
    public virtual void ClearExplain(object sender, EventData e)
    {
        stOpt.OverlayLabel.Text = String.Empty;
    }
    public virtual void PauseExplain(object sender, EventData e)
    {
        stOpt.OverlayLabel.Text = overlayText;
    }
    public virtual void HSExplain(object sender, EventData e)
    {
        stOpt.OverlayLabel.Text = accessText;
    }
    public virtual void FriendExplain(object sender, EventData e)
    {
        stOpt.OverlayLabel.Text = friendsText;
    }
    /// <summary>
    /// Stored 1 means checked and 0 means unchecked, matching how Prep reads the flags.
    /// </summary>
    public override void Process()
    {
        // save changes
        if (stOpt.PauseOn.Value) PlayerPrefs.SetInt("OverlayPause", 1); else PlayerPrefs.SetInt("OverlayPause", 0);
        if (stOpt.HighScoresGet.Value) PlayerPrefs.SetInt("SubmitScores", 1); else PlayerPrefs.SetInt("SubmitScores", 0);
        if (stOpt.FriendOnly.Value) PlayerPrefs.SetInt("FriendsOnly", 1); else PlayerPrefs.SetInt("FriendsOnly", 0);

        // Only score submission and overlay pause are copied to live objects, and each is skipped
        // when its reference tests false. Friends-only is saved to PlayerPrefs only.
        if (SteamAM.AM) SteamAM.AM.scoreSubmit = stOpt.HighScoresGet.Value;
        if (GameUserBehavior.GUB) GameUserBehavior.GUB.overlayPause = stOpt.PauseOn.Value;
    }
}
