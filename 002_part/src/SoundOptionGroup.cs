/*
 * Shows the audio options, loading and saving two volume sliders and three on/off toggles in
 * PlayerPrefs. Prep builds the canvas, sets the help text for the dynamic music layer, fixes the
 * slider range and fills each control from its stored key, writing a default first when the key is
 * missing. Process saves the controls back and asks the audio manager to reload its profile.
 * WrapUp asks for that reload again.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class SoundOptionGroup : OptionGroup
{
    private AudioOptions audioOptions;
    public override void Prep()
    {
        audioOptions = new AudioOptions();
        // The canvas is set before base.Prep so the base works with this group's controls.
        myCanvas = audioOptions;
        base.Prep();
        audioOptions.DynLabel.Text = "This feature adds another layer to the background music for the game. Depending on how well you are doing, it will shift the tone of the music to match how well you are doing. Large numbers of viruses and lost lives will make the music more panicked.";
        // setup music volume limits
        audioOptions.MusicVolume.Min = (float )0;
        // Volumes are kept in the range 0 to 1, which is the range stored under MusicVol and
        // FXVol.
        audioOptions.MusicVolume.Max = 1f;
        if (PlayerPrefs.HasKey("MusicVol"))
        {
            audioOptions.MusicVolume.Value = PlayerPrefs.GetFloat("MusicVol");
        }
        else
        {
            // On first run the default of 0.4 is written to PlayerPrefs and then read back, so the
            // slider and the stored value start equal.
            PlayerPrefs.SetFloat("MusicVol", 0.4f);
            audioOptions.MusicVolume.Value = PlayerPrefs.GetFloat("MusicVol");
        }
        // setup effects volume limits
        audioOptions.EffectsVolume.Min = (float )0;
        audioOptions.EffectsVolume.Max = 1f;
        if (PlayerPrefs.HasKey("FXVol"))
        {
            audioOptions.EffectsVolume.Value = PlayerPrefs.GetFloat("FXVol");
        }
        else
        {
            PlayerPrefs.SetFloat("FXVol", 0.4f);
            audioOptions.EffectsVolume.Value = PlayerPrefs.GetFloat("FXVol");
        }
        int fetchVal = new int();
        // Stored 1 means on and any other number means off. A missing key defaults to on (1),
        // unlike the performance flags, which default to off. FXOn and DynOn below follow the same
        // rule.
        if (PlayerPrefs.HasKey("MusicOn"))
        {
            fetchVal = PlayerPrefs.GetInt("MusicOn");
            if (fetchVal == 1)
            {
                audioOptions.MusicOn.Value = true;
            }
            else
            {
                audioOptions.MusicOn.Value = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt("MusicOn", 1);
            audioOptions.MusicOn.Value = true;
        }
        if (PlayerPrefs.HasKey("FXOn"))
        {
            fetchVal = PlayerPrefs.GetInt("FXOn");
            if (fetchVal == 1)
            {
                audioOptions.FXOn.Value = true;
            }
            else
            {
                audioOptions.FXOn.Value = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt("FXOn", 1);
            audioOptions.FXOn.Value = true;
        }
        if (PlayerPrefs.HasKey("DynOn"))
        {
            fetchVal = PlayerPrefs.GetInt("DynOn");
            if (fetchVal == 1)
            {
                audioOptions.DynOn.Value = true;
            }
            else
            {
                audioOptions.DynOn.Value = false;
            }
        }
        else
        {
            PlayerPrefs.SetInt("DynOn", 1);
            audioOptions.DynOn.Value = true;
        }
    }
    public override void Process()
    {
        // The slider values are saved exactly as they stand, within the 0 to 1 range set in Prep.
        PlayerPrefs.SetFloat("MusicVol", audioOptions.MusicVolume.Value);
        PlayerPrefs.SetFloat("FXVol", audioOptions.EffectsVolume.Value);
        if (audioOptions.MusicOn.Value)
        {
            PlayerPrefs.SetInt("MusicOn", 1);
        }
        else
        {
            PlayerPrefs.SetInt("MusicOn", 0);
        }
        if (audioOptions.FXOn.Value)
        {
            PlayerPrefs.SetInt("FXOn", 1);
        }
        else
        {
            PlayerPrefs.SetInt("FXOn", 0);
        }
        if (audioOptions.DynOn.Value)
        {
            PlayerPrefs.SetInt("DynOn", 1);
        }
        else
        {
            PlayerPrefs.SetInt("DynOn", 0);
        }
        // Reloads the audio profile right after saving so the new levels take effect at once. This
        // relies on the audio manager already existing.
        ScriptDepot.audioManager.UpdateAudioProfile();
    }
    public override void WrapUp()
    {
        ScriptDepot.audioManager.UpdateAudioProfile();
    }
}
