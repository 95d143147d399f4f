/*
 * Shows the leaderboard for the current level at one of five difficulties in a GUIX HighScores
 * panel drawn each frame by OnGUI. Awake builds and positions the panel and hides its three column
 * labels. DisplayScores(int) records the difficulty, sets the title, waits on the leaderboard's
 * access coroutine, then rebuilds the name, progress and efficiency columns from the returned
 * entries and fades them in with TextOn. PrevScores and NextScores step the stored difficulty
 * backward or forward with wraparound and redisplay. The spin flag is cleared once the leaderboard
 * wait ends, which is what lets StartSpin's loop finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using GUIX;
using MelbeTix.Steam.Leaderboards;
using UnityEngine;
using UnityEngine.Internal;
using UnityScript.Lang;

[Serializable]
public class ScoreDisplay : MonoBehaviour
{
    /// <summary>
    /// Panel created in Awake; the alpha of its three column labels is the fade state shared by
    /// TextOff and TextOn.
    /// </summary>
    protected HighScores highScore;

    protected bool on;

    /// <summary>
    /// Index 0 to 4 of the last difficulty passed to DisplayScores; PrevScores and NextScores step
    /// from it.
    /// </summary>
    private int curDiff;

    /// <summary>
    /// Polled by StartSpin; the constructor sets it true and DisplayScores sets it false after the
    /// leaderboard wait.
    /// </summary>
    private bool spin;

    public ScoreDisplay()
    {
        spin = true;
    }

    public virtual void Awake()
    {
        highScore = new HighScores();
        // Keeps the panel's own width and height and only moves its top-left corner to (600, 100).
        highScore.Rect = new Rect((float)600, (float)100, highScore.Rect.width, highScore.Rect.height);
        highScore.Skin = Global.optionsSkin;
        // The labels start transparent so TextOn can fade them in once data arrives.
        TextOff();
    }

    public virtual void LobbyMode()
    {
    }

    /// <summary>
    /// Only alpha goes to zero with white RGB, because TextOn changes just the alpha channel.
    /// </summary>
    public virtual void TextOff()
    {
        ((ElementBase)highScore.NameLabel).Color = new Color((float)1, (float)1, (float)1, 0f);
        ((ElementBase)highScore.WaveLabel).Color = new Color((float)1, (float)1, (float)1, 0f);
        ((ElementBase)highScore.ScoreLabel).Color = new Color((float)1, (float)1, (float)1, 0f);
    }

    /// <summary>
    /// Alpha goes from 0 to 1 as t accumulates raw deltaTime, so the fade takes about one second;
    /// at 60 fps t grows by about 0.0167 per frame, roughly 60 frames.
    /// </summary>
    public virtual IEnumerator TextOn()
    {
        int start = 0;
        float end = 1f;
        float t = 0;
        float timer = 0.25f;
        while (t < 1f)
        {
            t += Time.deltaTime;
            float col = MathS.Lerp((float)start, end, t);
            Color nameColor = ((ElementBase)highScore.NameLabel).Color;
            nameColor.a = col;
            ((ElementBase)highScore.NameLabel).Color = nameColor;
            Color waveColor = ((ElementBase)highScore.WaveLabel).Color;
            waveColor.a = col;
            ((ElementBase)highScore.WaveLabel).Color = waveColor;
            Color scoreColor = ((ElementBase)highScore.ScoreLabel).Color;
            scoreColor.a = col;
            ((ElementBase)highScore.ScoreLabel).Color = scoreColor;
            yield return null;
        }
    }

    public virtual void OnGUI()
    {
        highScore.Draw();
    }

    public virtual void DisplayScores()
    {
        // Opens on the difficulty currently held in the game state.
        StartCoroutine(DisplayScores(ScriptDepot.gameState.diffValue));
    }

    public virtual void PrevScores()
    {
        // Adding 4 modulo 5 steps back one without going negative: 0 becomes 4, 3 becomes 2.
        int nextDiff = checked(curDiff + 4) % 5;
        StartCoroutine(DisplayScores(nextDiff));
    }

    public virtual void NextScores()
    {
        // Wraps forward: 4 becomes 0.
        int nextDiff = checked(curDiff + 1) % 5;
        StartCoroutine(DisplayScores(nextDiff));
    }

    public virtual IEnumerator DisplayScores(int diff)
    {
        curDiff = diff;
        // An index outside 0 to 4 matches no branch and leaves diffName null.
        string diffName = null;
        int diffIndex = diff;
        if (diffIndex == 0)
        {
            diffName = "Easy";
        }
        else if (diffIndex == 1)
        {
            diffName = "Lenient";
        }
        else if (diffIndex == 2)
        {
            diffName = "Normal";
        }
        else if (diffIndex == 3)
        {
            diffName = "Tricky";
        }
        else if (diffIndex == 4)
        {
            diffName = "Frumious";
        }

        ((ElementBase)highScore.LevelInfoLabel).Text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(ScriptDepot.level.levelName, "   -  "), diffName);
        // Leaderboard key is the level name, a tilde and the difficulty number; difficulty 2 gives
        // a key ending in "~2".
        string nam = RuntimeServices.op_Addition(RuntimeServices.op_Addition(ScriptDepot.level.levelName, "~"), (object)diff);
        StartCoroutine(StartSpin());
        // Suspends this coroutine until the leaderboard's WaitForLBAccess coroutine completes; it
        // is started on the leaderboard component, not on this one.
        yield return ScriptDepot.leaderboard.StartCoroutine(ScriptDepot.leaderboard.WaitForLBAccess(nam));
        spin = false;
        // The headers end in two newlines so each column's entries start on the same row beneath
        // them.
        LeaderboardEntry[] lb = ScriptDepot.leaderboard.GetLB(nam);
        ((ElementBase)highScore.NameLabel).Text = "SysAdmin\n\n";
        ((ElementBase)highScore.WaveLabel).Text = "Progress\n\n";
        ((ElementBase)highScore.ScoreLabel).Text = "Efficiency\n\n";
        // With no result only a log line is written and TextOn is not started.
        if (lb != null)
        {
            int index = 0;
            LeaderboardEntry[] entries = lb;
            int count = ((System.Array)entries).Length;
            while (index < count)
            {
                ((ElementBase)highScore.NameLabel).Text = RuntimeServices.op_Addition(((ElementBase)highScore.NameLabel).Text, RuntimeServices.op_Addition(entries[index].PersonaName, "\n"));
                // Progress shows "All" when Details[0] is greater than Details[1], otherwise "x /
                // y"; 12 and 20 gives "12 / 20".
                if (entries[index].Details[0] > entries[index].Details[1])
                {
                    ((ElementBase)highScore.WaveLabel).Text = RuntimeServices.op_Addition(((ElementBase)highScore.WaveLabel).Text, "All\n");
                }
                else
                {
                    ((ElementBase)highScore.WaveLabel).Text = RuntimeServices.op_Addition(((ElementBase)highScore.WaveLabel).Text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)entries[index].Details[0], " / "), (object)entries[index].Details[1]), "\n"));
                }

                // Score is divided by 100000 and "P2" formats it as a percentage, so 87654 gives
                // 0.87654, shown as about 87.65%.
                float sc = entries[index].Score / 100000f;
                ((ElementBase)highScore.ScoreLabel).Text = RuntimeServices.op_Addition(((ElementBase)highScore.ScoreLabel).Text, RuntimeServices.op_Addition(sc.ToString("P2"), "\n"));
                index = checked(index + 1);
            }

            // Starts only after every row is appended; TextOn resets alpha to near 0 even when the
            // labels were already visible.
            StartCoroutine(TextOn());
        }
        else
        {
            UnityEngine.Debug.Log("No values returned");
        }
    }

    /// <summary>
    /// Yields once per frame until spin is false and does nothing else.
    /// </summary>
    public virtual IEnumerator StartSpin()
    {
        while (spin)
        {
            yield return null;
        }
    }

    public virtual void Main()
    {
    }
}
