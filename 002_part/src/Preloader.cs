/*
 * Shows a timed, terminal-style boot text over a black full-screen texture, then loads the "Game
 * Lobby" scene. Awake builds the texture and text objects and sets a global flag. Start creates
 * the audio source and starts the LoadProgram coroutine, which appends lines to the text with
 * pauses and beeps, then calls MoveAlong. Any key press in Update calls MoveAlong at once, so the
 * sequence can be skipped at any point. Beep and LoadProgram rely on the objects Awake and Start
 * create, so those two must run first.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Preloader : MonoBehaviour
{
    /// <summary>
    /// Static, so it can be read through the class name without a Preloader instance.
    /// </summary>
    public static string version = "RC 1.03";

    /// <summary>
    /// Assigned in the inspector; Awake tints it black and stretches it over the whole screen.
    /// </summary>
    public Texture screenTexture;

    /// <summary>
    /// Awake uses this font only when the screen is wider than 1024 pixels; otherwise it uses
    /// vtFontSmall.
    /// </summary>
    public Font vtFontBig;

    public Font vtFontSmall;

    public AudioClip beep;

    /// <summary>
    /// Null until Start runs, so Beep cannot be called before Start.
    /// </summary>
    private AudioSource aud;

    private GUITexture sTex;

    /// <summary>
    /// LoadProgram only ever appends to this text and never clears it, so it grows for the whole
    /// sequence.
    /// </summary>
    private GUIText sText;

    public Preloader()
    {
    }

    public virtual void Update()
    {
        // Because the check runs every frame, the player can skip the boot text at any time, even
        // before LoadProgram finishes.
        if (Input.anyKeyDown)
        {
            MoveAlong();
        }
    }

    public virtual void Awake()
    {
        // Publishes this instance in a static slot so other scripts can reach it without a lookup.
        ScriptDepot.preloader = this;
        // Clears input left over from before this scene loaded, so a held key does not trigger
        // Update's skip on the first frame.
        Input.ResetInputAxes();
        var obj = new GameObject("Screen");
        obj.AddComponent(typeof(GUITexture));
        sTex = (GUITexture)obj.GetComponent(typeof(GUITexture));
        sTex.texture = screenTexture;
        sTex.color = Color.black;
        // GUITexture uses viewport units, so a scale of 1 by 1 centered at 0.5, 0.5 covers the
        // whole screen.
        sTex.transform.localScale = new Vector3(1, 1, 0);
        sTex.transform.localPosition = new Vector3((float)0.5f, (float)0.5f, 0);
        var gameObject = new GameObject("Text");
        gameObject.AddComponent(typeof(GUIText));
        sText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        sText.text = string.Empty;
        // At exactly 1024 pixels wide the small font is chosen, because the test is strictly
        // greater.
        if (Screen.width > 1024)
        {
            sText.font = vtFontBig;
        }
        else
        {
            sText.font = vtFontSmall;
        }
        sText.material.color = Color.green;
        sText.transform.localScale = new Vector3(1, 1, 0);
        // Anchors the text near the top-left corner of the viewport. Its z of 1, against the
        // texture's 0, places it in front of the black screen.
        sText.transform.localPosition = new Vector3((float)0.01f, (float)0.99f, 1);
        // Runs in Awake, so the flag it sets is ready before any Start method that reads it.
        RunValidationChecks();
    }

    public virtual void Start()
    {
        var obj = new GameObject();
        // The AudioSource sits on an unnamed object of its own. Beep plays every clip through it.
        aud = (AudioSource)obj.AddComponent(typeof(AudioSource));
        // Hides the system cursor for the whole boot sequence.
        Screen.showCursor = false;
        StartCoroutine_Auto(LoadProgram());
    }

    /// <summary>
    /// Each step appends to sText and then waits. The waits add up to about 7.1 seconds, for
    /// example 1.55 s for the three 0.35 s steps after the first 0.5 s. After that it loads the
    /// lobby through MoveAlong.
    /// </summary>
    public virtual IEnumerator LoadProgram()
    {
        yield return new WaitForSeconds((float)0.5f);
        Beep();
        // The whole string is rebuilt and reassigned on each step, so every append redraws all the
        // text shown so far.
        sText.text = RuntimeServices.op_Addition(sText.text, "$ netboot activated...");
        yield return new WaitForSeconds((float)0.35f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ...initalizing... ");
        yield return new WaitForSeconds((float)0.35f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ...initalizing... ");
        yield return new WaitForSeconds((float)0.35f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ...done.");
        Beep();
        sText.text = RuntimeServices.op_Addition(sText.text, "\n$ netboot sucessful!");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n    _      ____________         __  ___            __          ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n   | | /| / /_  __/ __/__  ___ / /_/ _ )___  ___  / /____ ____");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n   | |/ |/ / / / / _// _ \\/ -_) __/ _  / _ \\/ _ \\/ __/ -_) __/");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n   |__/|__/ /_/ /_/ /_//_/\\__/\\__/____/\\___/\\___/\\__/\\__/_/  ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n\n");
        yield return new WaitForSeconds((float)0.5f);
        sText.text = RuntimeServices.op_Addition(sText.text, "          TaldeRel LLC adverbially presents:\n\n");
        Beep();
        sText.text = RuntimeServices.op_Addition(sText.text, "\n     _____           _                   _____           _                  _    ____             ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n    / ____|         | |                 |  __ \\         | |                | |  / __ \\            ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n   | (___  _   _ ___| |_ ___ _ __ ___   | |__) | __ ___ | |_ ___   ___ ___ | | | |  | |_ __   ___ ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n    \\___ \\| | | / __| __/ _ \\ '_ ` _ \\  |  ___/ '__/ _ \\| __/ _ \\ / __/ _ \\| | | |  | | '_ \\ / _ \\");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n    ____) | |_| \\__ \\ ||  __/ | | | | | | |   | | | (_) | || (_) | (_| (_) | | | |__| | | | |  __/");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n   |_____/ \\__, |___/\\__\\___|_| |_| |_| |_|   |_|  \\___/ \\__\\___/ \\___\\___/|_|  \\____/|_| |_|\\___|");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n            __/ |                                                                                 ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n           |___/        © 2010 TaldeRel, All Rights Reserved      Version 1.0.1                          ");
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n\n");
        yield return new WaitForSeconds((float)0.25f);
        // RandomQuote returns an untyped object, so the concatenation goes through dynamic
        // operators and is coerced back to string. For example, a quote Q appends "  <<Q>>\n".
        sText.text = (string)RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", sText.text, RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "  <<", RandomQuote()), ">>\n")), typeof(string));
        yield return new WaitForSeconds((float)0.05f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n$ Detecting terminal type...");
        yield return new WaitForSeconds((float)0.75f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ... ");
        yield return new WaitForSeconds((float)0.5f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ... ");
        yield return new WaitForSeconds((float)0.5f);
        sText.text = RuntimeServices.op_Addition(sText.text, " ...done.");
        Beep();
        sText.text = RuntimeServices.op_Addition(sText.text, "\n$ Terminal type identified: VT20XX");
        yield return new WaitForSeconds((float)0.5f);
        sText.text = RuntimeServices.op_Addition(sText.text, "\n$ Initiating security grid graphics visualization...");
        yield return new WaitForSeconds((float)0.75f);
        Beep();
        sText.text = RuntimeServices.op_Addition(sText.text, "\n$ Loading Security Grid Visual Shell.");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".");
        yield return new WaitForSeconds((float)0.1f);
        sText.text = RuntimeServices.op_Addition(sText.text, ".now");
        yield return new WaitForSeconds((float)0.25f);
        sText.text = RuntimeServices.op_Addition(sText.text, "  (enjoy!)");
        yield return new WaitForSeconds((float)0.15f);
        // Ends the same way a key press in Update does.
        MoveAlong();
    }

    public virtual void Beep()
    {
        // Volume comes from the saved "FXVol" preference. PlayerPrefs.GetFloat returns 0 when the
        // key is missing, so the beep is silent until a value is stored.
        aud.PlayOneShot(beep, PlayerPrefs.GetFloat("FXVol"));
    }

    [DuckTyped()]
    public virtual object RandomQuote()
    {
        // The list is rebuilt on every call, so adding a line here is the only step needed to add
        // a quote.
        var strArray = new UnityScript.Lang.Array();
        strArray.Add("Good 'shape' is more important than raw power.");
        strArray.Add("Using dashboard hotkeys makes life easier.");
        strArray.Add("Juggling won't get you everything; eventually you will slip.");
        strArray.Add("*Real* SysAdmins get efficiencies greater than 100%.");
        strArray.Add("Refurb viruses are often deployed as decoys to soaking up otherwise powerful attacks.");
        strArray.Add("Background viruses are disguised as ping packets; they are ignored by your Ping Cannons and all Firewalls.");
        strArray.Add("Adaptive viruses can regenerate their virus core over time; don't let them.");
        strArray.Add("Hardened viruses deflect a certain amount of damage; the more powerful the virus, the more they ignore.");
        strArray.Add("Overclocked viruses move extremely quickly; beware of clusters of them.");
        strArray.Add("Do not underestimate Stock viruses; what they lack in special features they make up in quantity.");
        strArray.Add("\"Boss\" viruses are immune to Sudo Kill Commands and Honeypots.");
        strArray.Add("Consider placing Sudo Kill Commands near DataCores as a last line of defense.");
        strArray.Add("Capacitors are always useful, but most useful if they get to build up charge between shots.");
        strArray.Add("Clusters of level 4 and 5 Ping Cannons can effecively cause Denial of Service attacks with their pings.");
        strArray.Add("Scan Bombs are an effective stopgap against Background Vectors.");
        strArray.Add("Compressors and Capacitors at 50% charge have less than a 50% effect.");
        strArray.Add("A true SysAdmin knows that waiting for a Compressor to fully charge means it may never get used.");
        strArray.Add("Multiplexers are the best defense against Refurb viruses.");
        strArray.Add("If you're going to deploy Honey Pots, do it early.");
        strArray.Add("Pyramid Nodes make quick work of Background Viruses.");
        strArray.Add("You do not _need_ a RAM Upgrade to defend a server.");
        strArray.Add("You do not _need_ a Process Monitor to defend a server.");
        // Random.Range with integer bounds excludes the upper bound, so with the 22 entries above
        // the index runs from 0 to 21 and never goes out of range.
        return strArray[UnityEngine.Random.Range(0, strArray.length)];
    }

    public virtual void MoveAlong()
    {
        // Loads the scene by name, so a scene called "Game Lobby" must be in the build. The name
        // must match exactly.
        Application.LoadLevel("Game Lobby");
    }

    public virtual void RunValidationChecks()
    {
        // DetermineMouse is the only check made here.
        DetermineMouse();
    }

    public virtual void DetermineMouse()
    {
        // Sets the flag to true with no detection, so the global mouse flag is true after every
        // Awake.
        Global.mouse = true;
    }

    public virtual void Main()
    {
    }
}
