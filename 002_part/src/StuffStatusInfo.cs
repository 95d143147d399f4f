/*
 * Builds and animates a legacy Unity GUITexture/GUIText info panel for a Stuff. The main panel
 * shows the stats of the Stuff's current model, and when an upgrade is possible a smaller panel
 * beneath it shows the next model's stats. Prep must be called first: it stores the Stuff,
 * disables the component so Update does not run yet, and builds every element hidden, collecting
 * them in guiTexts and guiTextures. On enables all collected elements and the component, after
 * which Update slides the panel from its off-screen storage position to its display position and
 * fades alpha toward 0.5. Off reverses the slide, fades to zero and destroys the whole GameObject
 * once the panel is back in storage.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Positions here are viewport fractions (0 to 1 across the screen), the space in which GUITexture
/// and GUIText place themselves.
/// </summary>
[Serializable]
public class StuffStatusInfo : MonoBehaviour
{
    public Texture statusPanel;

    public Texture upgradePanel;

    /// <summary>
    /// Every text created by MainStatus and UpgradeStatus; LaunchPanel enables them and Update
    /// rewrites their material alpha each frame.
    /// </summary>
    protected Array guiTexts;

    /// <summary>
    /// The panel base, the preview and the upgrade panel, enabled and faded together with guiTexts.
    /// </summary>
    protected Array guiTextures;

    /// <summary>
    /// True from construction until Off; selects whether Update slides toward display or toward
    /// storage.
    /// </summary>
    protected bool on;

    /// <summary>
    /// Pixel sizes of the two panel artworks, turned into screen fractions by Dim.
    /// </summary>
    public Vector2 mainStatusDimension;

    public Vector2 upgradeDimension;

    protected Stuff stuff;

    protected GUITexture panelBase;

    /// <summary>
    /// Alpha shared by every element; it starts at 0, so the first On fades the panel in from
    /// transparent.
    /// </summary>
    private float curAlph;

    private float alphaSlide;

    private float slideSpeed;

    /// <summary>
    /// Off-screen resting position just past the right edge and on-screen position; both are set by
    /// MainStatus and raised by Prep when an upgrade panel is added.
    /// </summary>
    protected Vector3 storage;

    protected Vector3 display;

    protected GUITexture previewTx;

    protected GUIText ttlTxt;

    protected GUIText lvlTxt;

    protected GUIText dmgTxt;

    protected GUIText ranTxt;

    protected GUIText cldTxt;

    protected GUIText ramTxt;

    protected GUIText spcTxt;

    protected GUIText cchTxt;

    protected GUITexture upgradeGTexture;

    protected GUIText udmgTxt;

    protected GUIText uranTxt;

    protected GUIText ucldTxt;

    protected GUIText uramTxt;

    protected GUIText uspcTxt;

    protected GUIText ucchTxt;

    /// <summary>
    /// Scale of the upgrade panel relative to its artwork; 0.75 of 288 px gives a 216 px tall
    /// panel.
    /// </summary>
    private float shrinkRat;

    public StuffStatusInfo()
    {
        this.guiTexts = new Array();
        this.guiTextures = new Array();
        this.on = true;
        this.mainStatusDimension = new Vector2(179.0f, 361.0f);
        this.upgradeDimension = new Vector2(179.0f, 288.0f);
        this.alphaSlide = 12.5F;
        this.slideSpeed = 7.5F;
        this.shrinkRat = 0.75F;
    }

    /// <summary>
    /// Stores the Stuff, keeps Update off until On, builds the main panel, and if an upgrade exists
    /// lifts both resting positions so the upgrade panel fits below. MainStatus must run before the
    /// lift because it is what assigns storage and display.
    /// </summary>
    public virtual void Prep(Stuff s)
    {
        this.stuff = s;
        this.enabled = false;
        this.MainStatus();
        if (stuff.UpgradePossible())
        {
            // Height of the upgrade slot is 0.75 * 288 + 10 = 226 px, the scaled panel plus a gap;
            // on a 720 px tall screen that is about 0.314 of the screen height.
            Vector2 upgradeSize = this.Dim(this.upgradeDimension.x, this.shrinkRat * this.upgradeDimension.y + 10);
            this.storage.y = this.storage.y + upgradeSize.y;
            // The raised storage is reapplied so the slide starts from the new height.
            this.transform.position = this.storage;
            this.display.y = this.display.y + upgradeSize.y;
            this.UpgradeStatus();
        }
    }

    /// <summary>
    /// Adds the base GUITexture to this object and creates the preview and seven text rows as child
    /// objects, all disabled until LaunchPanel. The rows read from the Stuff's current model.
    /// </summary>
    public virtual void MainStatus()
    {
        this.gameObject.AddComponent(typeof(GUITexture));
        this.panelBase = (GUITexture)this.GetComponent(typeof(GUITexture));
        this.panelBase.enabled = false;
        this.panelBase.texture = this.statusPanel;
        this.guiTextures.Add(this.panelBase);
        Vector2 panelSize = this.Dim(this.mainStatusDimension.x, this.mainStatusDimension.y);
        // Dim divides by the current screen size, so 179 px on a 1280 px wide screen becomes about
        // 0.14; these sizes are fixed at build time.
        Vector2 slideSize = this.Dim(this.mainStatusDimension.x - 1, this.mainStatusDimension.y + 20);
        this.panelBase.transform.localScale = new Vector3(panelSize.x, panelSize.y, 0.0f);
        // A GUITexture is placed by its center, so x = 1 + half width hides the panel just past
        // the right edge. The y value of (361 + 20) / 2 px puts its bottom edge 10 px above the
        // screen bottom.
        this.storage = new Vector3(1 + panelSize.x / 2f, slideSize.y / 2F, 0.0f);
        this.transform.position = this.storage;
        // Display x uses a width 1 px smaller, so the shown panel's right side lands half a pixel
        // past the screen edge and sits flush with it.
        this.display = new Vector3(1 - slideSize.x / 2f, slideSize.y / 2F, 0.0f);
        GameObject gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUITexture));
        GUITexture preview = (GUITexture)gameObject.GetComponent(typeof(GUITexture));
        preview.enabled = false;
        // Children take local offsets in units of the parent's scale, so these positions are
        // fractions of the main panel's size.
        preview.transform.parent = this.transform;
        preview.texture = stuff.previewTx;
        preview.color = stuff.GetTint();
        // The preview covers 0.407 x 0.202 of the panel, in its upper part and right of center.
        preview.transform.localScale = new Vector3(0.407f, 0.202f, 0.0f);
        preview.transform.localPosition = new Vector3(0.227f, 0.373f, 1.0f);
        this.guiTextures.Add(preview);
        StuffModel stuffModel = this.stuff.currentModel;

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText titleText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        titleText.enabled = false;
        titleText.font = Global.zektonCL24;
        titleText.alignment = TextAlignment.Center;
        titleText.anchor = TextAnchor.UpperCenter;
        titleText.transform.parent = this.transform;
        titleText.transform.localPosition = new Vector3(0.0f, 0.265f, 1.0f);
        titleText.text = this.stuff.modelName;
        this.guiTexts.Add(titleText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText levelText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        levelText.enabled = false;
        levelText.font = Global.neuropolx16;
        levelText.alignment = TextAlignment.Center;
        levelText.anchor = TextAnchor.UpperCenter;
        levelText.transform.parent = this.transform;
        levelText.transform.localPosition = new Vector3(-0.23f, 0.31f, 1.0f);
        // Levels are stored from 0, so level 0 is shown as "[Level 1]".
        levelText.text = "[Level " + (stuffModel.level + 1) + "]";
        this.guiTexts.Add(levelText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText damageText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        damageText.enabled = false;
        damageText.font = Global.korataki15;
        damageText.alignment = TextAlignment.Right;
        damageText.anchor = TextAnchor.MiddleRight;
        damageText.transform.parent = this.transform;
        damageText.transform.localPosition = new Vector3(0.4f, 0.12f, 1.0f);
        // The stat rows share x = 0.4 with right alignment, so the numbers line up on one edge;
        // each row steps down about 0.105 panel heights.
        damageText.text = stuffModel.basicDamage.ToString("N2");
        this.guiTexts.Add(damageText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText rangeText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        rangeText.enabled = false;
        rangeText.font = Global.korataki15;
        rangeText.alignment = TextAlignment.Right;
        rangeText.anchor = TextAnchor.MiddleRight;
        rangeText.transform.parent = this.transform;
        rangeText.transform.localPosition = new Vector3(0.4f, 0.015f, 1.0f);
        rangeText.text = stuffModel.rangeScale.x.ToString("N2");
        this.guiTexts.Add(rangeText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText cooldownText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        cooldownText.enabled = false;
        cooldownText.font = Global.korataki15;
        cooldownText.alignment = TextAlignment.Right;
        cooldownText.anchor = TextAnchor.MiddleRight;
        cooldownText.transform.parent = this.transform;
        cooldownText.transform.localPosition = new Vector3(0.4f, -0.09f, 1.0f);
        cooldownText.text = stuffModel.cooldown.ToString("N2");
        this.guiTexts.Add(cooldownText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText ramText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        ramText.enabled = false;
        ramText.font = Global.korataki15;
        ramText.alignment = TextAlignment.Right;
        ramText.anchor = TextAnchor.MiddleRight;
        ramText.transform.parent = this.transform;
        ramText.transform.localPosition = new Vector3(0.4f, -0.195f, 1.0f);
        ramText.text = stuffModel.ramFP.ToString("N3");
        this.guiTexts.Add(ramText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText specialText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        specialText.enabled = false;
        specialText.font = Global.korataki12;
        specialText.alignment = TextAlignment.Right;
        specialText.anchor = TextAnchor.MiddleRight;
        specialText.transform.parent = this.transform;
        specialText.transform.localPosition = new Vector3(0.4f, -0.3025f, 1.0f);
        specialText.text = stuff.StuffInfoSpecial();
        this.guiTexts.Add(specialText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText sellText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        sellText.enabled = false;
        sellText.font = Global.korataki15;
        sellText.alignment = TextAlignment.Right;
        sellText.anchor = TextAnchor.MiddleRight;
        sellText.transform.parent = this.transform;
        sellText.transform.localPosition = new Vector3(0.4f, -0.41f, 1.0f);
        // Sell value with no decimals, followed by the ç suffix.
        sellText.text = stuffModel.sell.ToString("N0") + "ç";
        this.guiTexts.Add(sellText);
    }

    /// <summary>
    /// Called from Prep only after UpgradePossible returns true; it reads stuffModels[level + 1],
    /// so that index must exist. Its six texts are parented to the upgrade panel, so their offsets
    /// are fractions of that panel.
    /// </summary>
    public virtual void UpgradeStatus()
    {
        GameObject gameObject = new GameObject();
        this.upgradeGTexture = (GUITexture)gameObject.AddComponent(typeof(GUITexture));
        this.upgradeGTexture.enabled = false;
        this.upgradeGTexture.texture = this.upgradePanel;
        this.upgradeGTexture.transform.parent = transform;
        // Local scale is relative to the main panel: width 0.75 * 179 / 179 = 0.75 and height 0.75
        // * 288 / 361 ≈ 0.598, giving about 134 x 216 px on screen.
        this.upgradeGTexture.transform.localScale = new Vector3(this.shrinkRat * this.upgradeDimension.x / this.mainStatusDimension.x, this.shrinkRat * this.upgradeDimension.y / this.mainStatusDimension.y, 0f);
        // x = (1 - 0.75) / 2 = 0.125 aligns its right edge with the main panel's (0.125 + 0.375 =
        // 0.5). y puts its top at -0.525, which is 0.025 * 361 ≈ 9 px below the main panel's
        // bottom.
        this.upgradeGTexture.transform.localPosition = new Vector3((1f - this.upgradeGTexture.transform.localScale.x) / 2f, -this.upgradeGTexture.transform.localScale.y / 2f - 0.525f, 0f);
        this.guiTextures.Add(this.upgradeGTexture);
        StuffModel nextModel = this.stuff.stuffModels[this.stuff.currentModel.level + 1];

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText damageText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        damageText.enabled = false;
        damageText.font = Global.korataki12;
        damageText.alignment = TextAlignment.Right;
        damageText.anchor = TextAnchor.MiddleRight;
        damageText.transform.parent = this.upgradeGTexture.transform;
        damageText.transform.localPosition = new Vector3(0.4f, 0.155f, 1.0f);
        damageText.text = nextModel.basicDamage.ToString("N2");
        this.guiTexts.Add(damageText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText rangeText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        rangeText.enabled = false;
        rangeText.font = Global.korataki12;
        rangeText.alignment = TextAlignment.Right;
        rangeText.anchor = TextAnchor.MiddleRight;
        rangeText.transform.parent = this.upgradeGTexture.transform;
        rangeText.transform.localPosition = new Vector3(0.4f, 0.02f, 1.0f);
        rangeText.text = nextModel.rangeScale.x.ToString("N2");
        this.guiTexts.Add(rangeText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText cooldownText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        cooldownText.enabled = false;
        cooldownText.font = Global.korataki12;
        cooldownText.alignment = TextAlignment.Right;
        cooldownText.anchor = TextAnchor.MiddleRight;
        cooldownText.transform.parent = this.upgradeGTexture.transform;
        cooldownText.transform.localPosition = new Vector3(0.4f, -0.105f, 1.0f);
        cooldownText.text = nextModel.cooldown.ToString("N2");
        this.guiTexts.Add(cooldownText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText ramText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        ramText.enabled = false;
        ramText.font = Global.korataki12;
        ramText.alignment = TextAlignment.Right;
        ramText.anchor = TextAnchor.MiddleRight;
        ramText.transform.parent = this.upgradeGTexture.transform;
        ramText.transform.localPosition = new Vector3(0.4f, -0.24f, 1.0f);
        ramText.text = nextModel.ramFP.ToString("N3");
        this.guiTexts.Add(ramText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText specialText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        specialText.enabled = false;
        specialText.font = Global.korataki10;
        specialText.alignment = TextAlignment.Right;
        specialText.anchor = TextAnchor.MiddleRight;
        specialText.transform.parent = this.upgradeGTexture.transform;
        specialText.transform.localPosition = new Vector3(0.4f, -0.375f, 1.0f);
        // The special line comes from the Stuff itself rather than from nextModel.
        specialText.text = stuff.StuffUpgradeSpecial();
        this.guiTexts.Add(specialText);

        gameObject = new GameObject();
        gameObject.AddComponent(typeof(GUIText));
        GUIText costText = (GUIText)gameObject.GetComponent(typeof(GUIText));
        costText.enabled = false;
        costText.font = Global.korataki12;
        costText.alignment = TextAlignment.Right;
        costText.anchor = TextAnchor.MiddleRight;
        costText.transform.parent = this.upgradeGTexture.transform;
        // The cost row sits at the top of the upgrade panel, above the stat rows.
        costText.transform.localPosition = new Vector3(0.4f, 0.425f, 1.0f);
        costText.text = nextModel.cost.ToString("N0") + "ç";
        this.guiTexts.Add(costText);
    }

    /// <summary>
    /// Sets the flag and shows everything; the slide and fade begin on the next Update.
    /// </summary>
    public virtual void On()
    {
        this.on = true;
        this.LaunchPanel();
    }

    /// <summary>
    /// Also re-enables the component that Prep disabled, which is what lets Update run.
    /// </summary>
    private void LaunchPanel()
    {
        foreach (GUIText text in this.guiTexts)
        {
            text.enabled = true;
        }
        foreach (GUITexture texture in this.guiTextures)
        {
            texture.enabled = true;
        }
        this.enabled = true;
    }

    /// <summary>
    /// Only clears the flag; Update does the slide-out and destruction, and it runs only once On
    /// has enabled the component.
    /// </summary>
    public virtual void Off()
    {
        this.on = false;
    }

    public virtual void Update()
    {
        float targetAlpha = default(float);
        if (this.on)
        {
            // The lerp fraction is slideSpeed * deltaTime, 7.5 / 60 = 0.125 at 60 fps. This reads
            // localPosition and writes position, which match only while this object has no parent.
            this.transform.position = MathS.Vector3Lerp(this.transform.localPosition, this.display, this.slideSpeed * Time.deltaTime);
            targetAlpha = 0.5f;
            // Stuff is a Unity object, so this also catches one destroyed elsewhere, and the panel
            // then retracts itself.
            if (this.stuff == null)
            {
                this.Off();
            }
        }
        else
        {
            this.transform.position = MathS.Vector3Lerp(this.transform.localPosition, this.storage, this.slideSpeed * Time.deltaTime);
            targetAlpha = 0.0f;
            // 0.05 is in viewport units, for example 64 px across a 1280 px wide screen.
            // Destroying this GameObject also removes every child text and texture.
            if (Vector3.Distance(this.transform.localPosition, this.storage) < 0.05f)
            {
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
        // The alpha step fraction is 12.5 * deltaTime, about 0.21 per frame at 60 fps.
        this.curAlph = MathS.Lerp(this.curAlph, targetAlpha, this.alphaSlide * Time.deltaTime);
        foreach (GUIText text in this.guiTexts)
        {
            // GUIText alpha lives on its material color, while GUITexture has its own color. Color
            // is a struct, so each value is copied, changed and written back.
            Color textColor = text.material.color;
            textColor.a = this.curAlph;
            text.material.color = textColor;
        }
        foreach (GUITexture texture in this.guiTextures)
        {
            Color textureColor = texture.color;
            textureColor.a = this.curAlph;
            texture.color = textureColor;
        }
    }

    /// <summary>
    /// Reports the on flag, which is already true before the first On.
    /// </summary>
    public virtual bool Status()
    {
        return this.on;
    }

    /// <summary>
    /// Converts a pixel size into screen fractions using the screen size at the moment of the call.
    /// </summary>
    protected virtual Vector2 Dim(float x, float y)
    {
        return new Vector2(x / Screen.width, y / Screen.height);
    }
}
