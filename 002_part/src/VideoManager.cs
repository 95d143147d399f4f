/*
 * Keeps the screen resolution as a "width^height^fullscreen^refresh" string in PlayerPrefs and
 * applies it at startup. Awake keeps this object across scene loads, creates a persistent audio
 * source for Beep, registers the instance in ScriptDepot and applies the saved resolution outside
 * the editor. The static fields hold the last parsed or saved mode. Components that register
 * through SubscribeMe receive an UpdateResolution message when BroadcastResChange runs.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class VideoManager : MonoBehaviour
{
    public static int wid;
    public static int hei;
    public static bool fullScreenOn;
    /// <summary>
    /// Refresh rate, the fourth field of the stored string.
    /// </summary>
    public static int @ref;
    public ArrayList subscribers;
    public AudioClip noise;
    private AudioSource aud;
    public VideoManager()
    {
        subscribers = new ArrayList();
    }
    public virtual void Awake()
    {
        DontDestroyOnLoad(this);
        // The beep source lives on its own GameObject, also kept across loads, so it persists with
        // the manager.
        GameObject noiseObj = new GameObject();
        DontDestroyOnLoad(noiseObj);
        aud = (AudioSource) noiseObj.AddComponent(typeof(AudioSource));
        ScriptDepot.videoManager = this;
        if (!Application.isEditor) SetRes();
    }
    public virtual void Beep()
    {
        aud.PlayOneShot(noise ,0.75f);
    }
    public virtual void Test()
    {
        String res = PlayerPrefs.GetString("Video");
        String[] parts = res.Split(new []{'^'});
        Debug.Log(res);
        wid = UnityBuiltins.parseInt(parts[0]);
        hei = UnityBuiltins.parseInt(parts[1]);
        @ref = UnityBuiltins.parseInt(parts[3]);
        Debug.Log(parts[2]);
        Debug.Log(parts[2] == "1");
    }
    public virtual void SetRes()
    {
        String res;
        String resText;
        if (PlayerPrefs.HasKey("Video"))
        {
            res = PlayerPrefs.GetString("Video");
            String[] blobs = res.Split(new []{'^'});
            // A stored string with other than four parts is replaced by the current resolution,
            // fullscreen on, at 60 Hz.
            if (blobs.Length == 4) resText = blobs[0] + "^" + blobs[1] + "^" + blobs[2] + "^" + blobs[3]; else resText = Screen.currentResolution.width + "^" + Screen.currentResolution.height + "^" + 1 + "^60";
        }
        else
        {
            resText = Screen.currentResolution.width + "^" + Screen.currentResolution.height + "^" + 1 + "^60";
            PlayerPrefs.SetString("Video", resText);
        }
        Debug.Log(resText);
        String[] parts = resText.Split(new []{'^'});
        wid = UnityBuiltins.parseInt(parts[0]);
        hei = UnityBuiltins.parseInt(parts[1]);
        @ref = UnityBuiltins.parseInt(parts[3]);
        // Widths under 1024 fall back to a fixed mode. For example, stored "800^600^0^60" gives
        // wid 800, which is replaced by 1024x768, fullscreen, refresh 0. The fallback is not
        // written back to PlayerPrefs.
        if (wid < 1024)
        {
            resText = "1024^768^1^0";
            parts = resText.Split(new []{'^'});
            wid = UnityBuiltins.parseInt(parts[0]);
            hei = UnityBuiltins.parseInt(parts[1]);
            @ref = UnityBuiltins.parseInt(parts[3]);
        }
        if (parts[2] == "1") fullScreenOn = true; else fullScreenOn = false;
        // Skips SetResolution when size and fullscreen already match. The refresh rate is not
        // compared.
        if (Screen.currentResolution.width == wid && Screen.currentResolution.height == hei && Screen.fullScreen == fullScreenOn) return;
        Screen.SetResolution(wid, hei, fullScreenOn, @ref);
    }
    /// <summary>
    /// Updates the statics and the stored string only. It does not call Screen.SetResolution.
    /// </summary>
    public static void SaveResolution(int Nwid, int Nhei, bool Nfs, int Nref)
    {
        wid = Nwid;
        hei = Nhei;
        fullScreenOn = Nfs;
        @ref = Nref;
        String fstrue = "0";
        if (Nfs) fstrue = "1";
        PlayerPrefs.SetString("Video", wid + "^" + hei + "^" + fstrue + "^" + @ref);
    }
    public static void SubscribeMe(Component comp)
    {
        ScriptDepot.videoManager.subscribers.Add(comp);
    }
    public static void BroadcastResChange()
    {
        // Walks backwards so RemoveAt does not shift entries that have not been visited yet. With
        // [A, null, B], index 2 gets the message, index 1 is removed and index 0 gets the message.
        for (int sPos = ScriptDepot.videoManager.subscribers.Count - 1; (sPos >= 0); sPos = sPos - 1)
        {
            object subscription = ScriptDepot.videoManager.subscribers[sPos];
            if (RuntimeServices.EqualityOperator(subscription, null)) ScriptDepot.videoManager.subscribers.RemoveAt(sPos);
            else UnityRuntimeServices.Invoke(subscription, "SendMessage", new object[] {"UpdateResolution"}, typeof(MonoBehaviour));
        }
    }
}
