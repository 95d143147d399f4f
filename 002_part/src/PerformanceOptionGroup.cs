/*
 * Shows the performance toggles, keeping each as a 0/1 flag in PlayerPrefs, and applies them to
 * the running game. Prep builds the canvas, loads each flag into its checkbox and wires hover
 * handlers that swap the description label. Process writes the checkbox states back to
 * PlayerPrefs. WrapUp pushes the states to whichever live effect objects exist. Three checkboxes
 * are phrased as "No..." and are inverted when applied, while the sound checkbox is passed through
 * as is.
 */
using System;
using GUIX;
using UnityEngine;
[Serializable]
public class PerformanceOptionGroup : OptionGroup
{
    private PerformanceSettings perfOpt;
    private String bleedDesc = "Disables the floating numbers that indicate damage. Minor performance improvement.";
    private String soundDesc = "If you\'re having problems with sounds effects stuttering, this might help.";
    private String glowDesc = "The glow effect is pretty efficient but for borderline systems turning it off may help perforamnce.";
    private String backDesc = "This turns off the background, leaving your server floating in the inky black of empty space. Spooky.";
    private String defaultDesc = "Note: the best way (in general) to improve performance is to play at a lower video resolution and close other programs. But if you need to tweak things a bit...";
    public override void Prep()
    {
        // myCanvas is assigned before base.Prep runs, so whatever the base does with it sees this
        // group's canvas.
        perfOpt = new PerformanceSettings();
        myCanvas = perfOpt;
        base.Prep();
        // A stored 1 means checked and any other stored number means unchecked. A missing key
        // defaults to unchecked and writes 0, so the key exists from then on; the other three
        // flags below follow the same pattern.
        if (PlayerPrefs.HasKey("ReducedSound"))
        {
            if (PlayerPrefs.GetInt("ReducedSound") == 1) perfOpt.SoundButton.Value = true; else perfOpt.SoundButton.Value = false;
        }
        else
        {
            perfOpt.SoundButton.Value = false;
            PlayerPrefs.SetInt("ReducedSound", 0);
        }
        perfOpt.SoundButton.MouseOverEvent = (sender, data) => SoundOver();
        perfOpt.SoundButton.MouseOutEvent = (sender, data) => SoundOut();
        if (PlayerPrefs.HasKey("NoBleed"))
        {
            if (PlayerPrefs.GetInt("NoBleed") == 1) perfOpt.BleedingButton.Value = true; else perfOpt.BleedingButton.Value = false;
        }
        else
        {
            perfOpt.BleedingButton.Value = false;
            PlayerPrefs.SetInt("NoBleed", 0);
        }
        perfOpt.BleedingButton.MouseOverEvent = (sender, data) => BleedOver();
        perfOpt.BleedingButton.MouseOutEvent = (sender, data) => BleedOut();
        if (PlayerPrefs.HasKey("NoGlow"))
        {
            if (PlayerPrefs.GetInt("NoGlow") == 1) perfOpt.GlowButton.Value = true; else perfOpt.GlowButton.Value = false;
        }
        else
        {
            perfOpt.GlowButton.Value = false;
            PlayerPrefs.SetInt("NoGlow", 0);
        }
        perfOpt.GlowButton.MouseOverEvent = (sender, data) => GlowOver();
        perfOpt.GlowButton.MouseOutEvent = (sender, data) => GlowOut();
        if (PlayerPrefs.HasKey("NoBackground"))
        {
            if (PlayerPrefs.GetInt("NoBackground") == 1) perfOpt.BackgroundButton.Value = true; else perfOpt.BackgroundButton.Value = false;
        }
        else
        {
            perfOpt.BackgroundButton.Value = false;
            PlayerPrefs.SetInt("NoBackground", 0);
        }
        perfOpt.BackgroundButton.MouseOverEvent = (sender, data) => BackgroundOver();
        perfOpt.BackgroundButton.MouseOutEvent = (sender, data) => BackgroundOut();
        // The label starts on the general note, and each Out handler returns it to this text.
        perfOpt.DescLabel.Text = defaultDesc;
    }
    /// <summary>
    /// Only persists the choices. Nothing changes in the running game until WrapUp.
    /// </summary>
    public override void Process()
    {
        if (perfOpt.BackgroundButton.Value) PlayerPrefs.SetInt("NoBackground", 1); else PlayerPrefs.SetInt("NoBackground", 0);
        if (perfOpt.GlowButton.Value) PlayerPrefs.SetInt("NoGlow", 1); else PlayerPrefs.SetInt("NoGlow", 0);
        if (perfOpt.BleedingButton.Value) PlayerPrefs.SetInt("NoBleed", 1); else PlayerPrefs.SetInt("NoBleed", 0);
        if (perfOpt.SoundButton.Value) PlayerPrefs.SetInt("ReducedSound", 1); else PlayerPrefs.SetInt("ReducedSound", 0);
    }
    public virtual void SoundOver()
    {
        perfOpt.DescLabel.Text = soundDesc;
    }
    public virtual void SoundOut()
    {
        // The label is reset only if it still shows this option's text. If the pointer moves
        // straight onto another button and that Over fires first, this Out leaves the newer text
        // in place.
        if (perfOpt.DescLabel.Text == soundDesc) perfOpt.DescLabel.Text = defaultDesc;
    }
    public virtual void GlowOver()
    {
        perfOpt.DescLabel.Text = glowDesc;
    }
    public virtual void GlowOut()
    {
        if (perfOpt.DescLabel.Text == glowDesc) perfOpt.DescLabel.Text = defaultDesc;
    }
    public virtual void BleedOver()
    {
        perfOpt.DescLabel.Text = bleedDesc;
    }
    public virtual void BleedOut()
    {
        if (perfOpt.DescLabel.Text == bleedDesc) perfOpt.DescLabel.Text = defaultDesc;
    }
    public virtual void BackgroundOver()
    {
        perfOpt.DescLabel.Text = backDesc;
    }
    public virtual void BackgroundOut()
    {
        if (perfOpt.DescLabel.Text == backDesc) perfOpt.DescLabel.Text = defaultDesc;
    }
    /// <summary>
    /// Each target is skipped when its reference tests false, so this can run when an object is
    /// absent. Bleed, glow and background take the negated checkbox: checking "NoGlow" passes false
    /// to SetGlow. The sound checkbox goes to ReduceEffects unchanged.
    /// </summary>
    public override void WrapUp()
    {
        if (ScriptDepot.numberBleed) ScriptDepot.numberBleed.SetBleed(!perfOpt.BleedingButton.Value);
        if (ScriptDepot.mCamera) ScriptDepot.mCamera.SetGlow(!perfOpt.GlowButton.Value);
        if (ScriptDepot.backCamera) ScriptDepot.backCamera.Display(!perfOpt.BackgroundButton.Value);
        if (AudioManager.am) AudioManager.am.ReduceEffects(perfOpt.SoundButton.Value);
    }
}
