/*
 * Builds and shows the end-of-game results screen from three GUIX canvases: a summary with result,
 * efficiency and replay, lobby and quit buttons, a virus breakdown and a program breakdown. Awake
 * creates them, centres the summary, anchors the other two to it, assigns lobby-skin styles and
 * fills their text from ScriptDepot.stats. Nothing is drawn until Result sets the outcome text,
 * turns drawing on and fades all three canvases in together. The mode toggle switches the program
 * breakdown between totals and per-program-built figures by rewriting its titles and columns.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using Boo.Lang.Runtime;
using GUIX;
using UnityEngine;
using UnityEngine.Internal;
using UnityScript.Lang;
using Canvas = GUIX.Canvas;
using Object = UnityEngine.Object;

[Serializable]
public class StatsReadout : MonoBehaviour
{
    /// <summary>
    /// Summary canvas; the virus and program breakdowns are positioned relative to its rect.
    /// </summary>
    private GameOverStats stats;

    private VirusBreakdown vBreak;

    private ProgramBreakdown pBreak;

    /// <summary>
    /// Gates OnGUI; stays false until Result runs.
    /// </summary>
    private bool drawing;

    /// <summary>
    /// Selects which column set PopulateProgramInfo writes; starts as Totals.
    /// </summary>
    private ProgramDisplay currentMode;

    public StatsReadout()
    {
        currentMode = ProgramDisplay.Totals;
    }

    public virtual void Awake()
    {
        stats = new GameOverStats();
        // Centres horizontally: a 1920-wide screen and an 800-wide canvas give x = 960 − 400 =
        // 560; the next line sets y the same way from height.
        stats.Rect = new Rect(Screen.width / 2f - stats.Rect.width / 2f, stats.Rect.x, stats.Rect.width, stats.Rect.height);
        stats.Rect = new Rect(stats.Rect.x, Screen.height / 2f - stats.Rect.height / 2f, stats.Rect.width, stats.Rect.height);
        // The handlers ignore the sender and event data arguments.
        stats.ReplayButton.ClickEvent = (sender, data) => ReplayButton();
        stats.ReturnButton.ClickEvent = (sender, data) => LobbyButton();
        stats.QuitButton.ClickEvent = (sender, data) => QuitButton();
        stats.Skin = Global.lobbySkin;
        // Indices into the lobby skin's custom styles: 2 and 3 here, 4 for column titles and 5 for
        // column bodies below.
        stats.ResultLabel.Style = stats.Skin.customStyles[2];
        stats.ScoreLabel.Style = stats.Skin.customStyles[3];
        Alph(stats, 0f);
        vBreak = new VirusBreakdown();
        // Inset by 3% of the summary width, 24 px for an 800-wide summary, and 15% of its height
        // from its top.
        vBreak.Rect = new Rect(stats.Rect.x + 0.03f * stats.Rect.width, vBreak.Rect.y, vBreak.Rect.width, vBreak.Rect.height);
        vBreak.Rect = new Rect(vBreak.Rect.x, stats.Rect.y + 0.15f * stats.Rect.height, vBreak.Rect.width, vBreak.Rect.height);
        vBreak.Skin = Global.lobbySkin;
        vBreak.NameTitle.Style = vBreak.Skin.customStyles[4];
        vBreak.TotalTitle.Style = vBreak.Skin.customStyles[4];
        vBreak.DamageTitle.Style = vBreak.Skin.customStyles[4];
        vBreak.CacheTitle.Style = vBreak.Skin.customStyles[4];
        vBreak.PointTitle.Style = vBreak.Skin.customStyles[4];
        vBreak.VirusNames.Style = vBreak.Skin.customStyles[5];
        vBreak.KillRate.Style = vBreak.Skin.customStyles[5];
        vBreak.DamageDealt.Style = vBreak.Skin.customStyles[5];
        vBreak.VirusCache.Style = vBreak.Skin.customStyles[5];
        vBreak.VirusPoints.Style = vBreak.Skin.customStyles[5];
        // Virus columns are filled only here, so they show the tracker's values at Awake time.
        vBreak.VirusNames.Text = ScriptDepot.stats.VirusTypes();
        vBreak.KillRate.Text = ScriptDepot.stats.VirusCounts();
        vBreak.DamageDealt.Text = ScriptDepot.stats.VirusDamage();
        vBreak.VirusCache.Text = ScriptDepot.stats.VirusCache();
        vBreak.VirusPoints.Text = ScriptDepot.stats.VirusPoints();
        Alph(vBreak, 0f);
        pBreak = new ProgramBreakdown();
        pBreak.Rect = new Rect(stats.Rect.x + 0.03f * stats.Rect.width, pBreak.Rect.y, pBreak.Rect.width, pBreak.Rect.height);
        // The program breakdown sits 180 px below the top of the virus breakdown.
        pBreak.Rect = new Rect(pBreak.Rect.x, vBreak.Rect.y + 180, pBreak.Rect.width, pBreak.Rect.height);
        pBreak.Skin = Global.lobbySkin;
        pBreak.ProgramNames.Text = ScriptDepot.stats.ProgramNames();
        pBreak.NameTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.ShotsTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.DamageTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.KillTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.CacheTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.PointsTitle.Style = pBreak.Skin.customStyles[4];
        pBreak.ProgramNames.Style = pBreak.Skin.customStyles[5];
        pBreak.Shots.Style = pBreak.Skin.customStyles[5];
        pBreak.DamageDealt.Style = pBreak.Skin.customStyles[5];
        pBreak.Kills.Style = pBreak.Skin.customStyles[5];
        pBreak.Cache.Style = pBreak.Skin.customStyles[5];
        pBreak.Points.Style = pBreak.Skin.customStyles[5];
        pBreak.ModeToggle.ClickEvent = (sender, data) => ToggleMode();
        PopulateProgramInfo();
    }

    public virtual void PopulateProgramInfo()
    {
        StatsTracker tracker = ScriptDepot.stats;
        // Both modes show the same built-count column; the other four switch between totals and
        // the tracker's per-built values.
        if (currentMode == ProgramDisplay.Totals)
        {
            pBreak.Background.Text = "Program Breakdown - Totals";
            pBreak.Shots.Text = tracker.Built();
            pBreak.ShotsTitle.Text = "Total Built";
            pBreak.DamageTitle.Text = "Total Damage";
            pBreak.DamageDealt.Text = tracker.Damage();
            pBreak.KillTitle.Text = "Viruses Killed";
            pBreak.Kills.Text = tracker.Kills();
            pBreak.CacheTitle.Text = "Cache Earned";
            pBreak.Cache.Text = tracker.Cache();
            pBreak.PointsTitle.Text = "Points Earned";
            pBreak.Points.Text = tracker.Points();
        }
        else if (currentMode == ProgramDisplay.Instance)
        {
            pBreak.Background.Text = "Program Breakdown - Per Program Built";
            pBreak.Shots.Text = tracker.Built();
            pBreak.ShotsTitle.Text = "Total Built";
            pBreak.DamageTitle.Text = "Damage";
            pBreak.DamageDealt.Text = tracker.DamageBuilt();
            pBreak.KillTitle.Text = "Kills";
            pBreak.Kills.Text = tracker.KillsBuilt();
            pBreak.CacheTitle.Text = "Cache";
            pBreak.Cache.Text = tracker.CacheBuilt();
            pBreak.PointsTitle.Text = "Points";
            pBreak.Points.Text = tracker.PointsBuilt();
        }
    }

    /// <summary>
    /// Any mode other than Totals switches back to Totals.
    /// </summary>
    public virtual void ToggleMode()
    {
        if (currentMode == ProgramDisplay.Totals)
        {
            currentMode = ProgramDisplay.Instance;
        }
        else
        {
            currentMode = ProgramDisplay.Totals;
        }

        PopulateProgramInfo();
    }

    public virtual void Result(bool win, string score)
    {
        if (win)
        {
            stats.ResultLabel.Text = "Victory";
        }
        else
        {
            stats.ResultLabel.Text = "Defeat";
        }

        // The score string is shown as passed, with no formatting here.
        stats.ScoreLabel.Text = RuntimeServices.op_Addition("Efficiency: ", score);
        // Set before the fades start so the canvases are drawn from their first faded frame.
        drawing = true;
        StartCoroutine(FadeIn(stats));
        StartCoroutine(FadeIn(vBreak));
        StartCoroutine(FadeIn(pBreak));
    }

    public virtual IEnumerator FadeIn(Canvas canv)
    {
        float start = 0;
        float end = 1f;
        float t = 0;
        float timer = 0.35f;
        while (t < 1f)
        {
            // Dividing by 0.35 ends the fade after about 0.35 seconds; the three canvases fade in
            // parallel coroutines.
            t += Time.deltaTime / timer;
            float a = MathS.Lerp(start, end, t);
            Alph(canv, a);
            yield return null;
        }
    }

    /// <summary>
    /// Changes only alpha on each element of the canvas and keeps its RGB.
    /// </summary>
    public virtual void Alph(Canvas canv, float a)
    {
        IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(canv.GetElementList());
        while (enumerator.MoveNext())
        {
            object obj = enumerator.Current;
            ElementBase eb = (ElementBase)RuntimeServices.Coerce(obj, typeof(ElementBase));
            Color col = eb.Color;
            col.a = a;
            eb.Color = col;
            UnityRuntimeServices.Update(enumerator, eb);
        }
    }

    public virtual void OnGUI()
    {
        if (drawing)
        {
            if (stats != null)
            {
                stats.Draw();
            }

            if (vBreak != null)
            {
                vBreak.Draw();
            }

            if (pBreak != null)
            {
                pBreak.Draw();
            }
        }
    }

    public virtual void ReplayButton()
    {
        // Reloads the current scene by its index.
        Application.LoadLevel(Application.loadedLevel);
    }

    public virtual void LobbyButton()
    {
        // Loads the lobby scene by name.
        Application.LoadLevel("Game Lobby");
    }

    public virtual void QuitButton()
    {
        Application.Quit();
    }

    public virtual void Main()
    {
    }
}
