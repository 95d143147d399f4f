/*
 * Fills a lobby score panel for one level and difficulty, then separately shows a "requires Steam"
 * notice. DisplayScores labels the panel, waits for leaderboard access under the key "level~diff",
 * and appends one row per entry to three column labels before fading the text in. It shares the
 * spin flag with StartSpin, whose per-frame loop runs until the wait ends. NeedSteam shows its
 * message and quits on any key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MelbeTix.Steam.Leaderboards;

[Serializable]
public class LobbyScoreDisplay : ScoreDisplay {
    private int curDiff = 0;
    private bool spin;

    public LobbyScoreDisplay() {spin = true;}
    public override void Awake() {base.Awake();}

    public virtual IEnumerator DisplayScores(int diff, string level) {
        curDiff = diff;	
        var diffName = null as string;
        var a = diff;
        // Only indices 0 to 4 have names; any other value leaves diffName null, so the label ends
        // with just the separator.
        if (a == 0) {diffName = "Easy";}
        else if (a == 1) {diffName = "Lenient";}
        else if (a == 2) {diffName = "Normal";}
        else if (a == 3) {diffName = "Tricky";}
        else if (a == 4) {diffName = "Frumious";}
        highScore.LevelInfoLabel.Text = level + "   -  " + diffName;

        // For example, level "L1" at difficulty 2 gives the key "L1~2".
        var nam = level + "~" + diff;
        StartCoroutine(StartSpin());

        yield return ScriptDepot.leaderboard.StartCoroutine(ScriptDepot.leaderboard.WaitForLBAccess(nam));
        
        // Ends the StartSpin loop.
        spin = false;

        var lb = null as LeaderboardEntry[];
        lb = ScriptDepot.leaderboard.GetLB(nam);
        // Each column starts with a header and a blank line, and every entry adds one line to all
        // three, so the rows stay aligned.
        highScore.NameLabel.Text = ("SysAdmin" + "\n" + "\n");
        highScore.WaveLabel.Text = ("Progress" + "\n" + "\n");
        highScore.ScoreLabel.Text = ("Efficiency" + "\n" + "\n");
        if (lb != null) {
            foreach(LeaderboardEntry entry in lb) {
                highScore.NameLabel.Text = highScore.NameLabel.Text + entry.PersonaName + "\n";
                // A first detail above the second shows as "All"; otherwise, for example, "3 /
                // 10".
                if (entry.Details[0] > entry.Details[1]) {	
                    highScore.WaveLabel.Text = highScore.WaveLabel.Text + "All" + "\n";
                } else {
                    highScore.WaveLabel.Text = highScore.WaveLabel.Text + entry.Details[0] + " / " + entry.Details[1] + "\n";
                }
                // A score of 85000 becomes 0.85, shown by "P2" as a percentage with two decimals.
                var sc = entry.Score/100000f;
                highScore.ScoreLabel.Text = highScore.ScoreLabel.Text + sc.ToString("P2") + "\n";
            }
            StartCoroutine(TextOn());	
        } else {
            Debug.Log("No values returned");
        }
    }

    public override IEnumerator StartSpin() {
        while (spin) {
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Changes only the alpha of each element's colour and keeps its RGB.
    /// </summary>
    public virtual void SetAlph(float a) {
        var e = null as IEnumerator;
        e = highScore.GetElementList().GetEnumerator();
        while (e.MoveNext()) {
            var tx = ((GUIX.ElementBase)(e.Current));
            var c = tx.Color;
            c.a = a;
            tx.Color = c;
        }
    }

    public override void Main(){}
}

[Serializable]
public class NeedSteam : MonoBehaviour 
{
    public NeedSteam() {}
    public virtual void Awake() 
    {
        guiText.material.color = new Color(0, 1, 0);
        guiText.text = "SYSTEM PROTOCOL ONE\nRequires STEAM to run.\n\nAn active network connection is NOT required: the game _can_ be played with STEAM in Offline mode.\n\n\nHit any key to return to your desktop.";
    }
    public virtual void Update() 
    {
        if (Input.anyKeyDown) Application.Quit();
    }
    public virtual void Main() 
    {

    }
}
