/*
 * Builds and runs a Unity IMGUI heads-up display made of three GUIX panels. The bottom dashboard
 * holds six action buttons, stat labels and a large preview. The resource panel shows cache,
 * integrity, free apps and wave readouts, plus a hurry-wave button, and the status panel shows
 * level progress, the player name and the difficulty. Awake builds and styles every element and
 * wires its click and hover callbacks to methods here, and OnGUI draws the panels. Slot hovers and
 * clicks go through ScriptDepot.menuGUI, and SetAction, SetStuff and DisplayUpgradeInformation all
 * write the same labels, so the latest writer wins. Coroutines fade the labels, slide the panels
 * and step the hurry icon, and each one is cancelled by a counter or flag that later calls change.
 */
using GUIX;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DashboardGUI : MonoBehaviour
{
	public GUISkin sk;

	public Texture[] labelGfx;

	public Texture testTexture;

	public Texture[] submenuIcons;

	public Texture[] hurryIcons;

	private GUIDashboard dash;

	private ResourceDisplay res;

	private Status_Display stat;

	private ArrayList icons;

	private ArrayList labels;

	private ArrayList buttons;

	private ArrayList previews;

	private Label title;

	private Label tip;

	private Box icon;

	private Button back;

	private Label toolTip;

	/// <summary>
	/// Marks which of the six slots currently hold an action; SetIcons sets it and SetCues checks
	/// it, so empty slots are never tinted.
	/// </summary>
	private bool[] iconActive;

	/// <summary>
	/// Per-slot preview tint with alpha forced to 1, saved by SetIcons so that SetCues can restore
	/// it after an unavailable cue.
	/// </summary>
	private Color[] iconColors;

	/// <summary>
	/// Action currently described because of a hover; while it is set, RefreshStuff leaves the
	/// labels alone.
	/// </summary>
	private GameAction curAction;

	/// <summary>
	/// Selected object; every running SetStuff loop keeps refreshing while this is set.
	/// </summary>
	private Stuff selStuff;

	private DrawTexture bigPreview;

	private DrawTexture hurry;

	private bool bigPreviewOn;

	/// <summary>
	/// Static hover count for the dashboard background, so all instances share it; Awake resets it
	/// to zero.
	/// </summary>
	public static int dashCount;

	private string nam;

	private object levelName;

	private int iconIndex;

	/// <summary>
	/// Generation counter for Dim: each call takes a new value, and an older fade stops once the
	/// counter has moved past its own value.
	/// </summary>
	private int dimInd;

	/// <summary>
	/// Current alpha of the stat labels, the tip and the icon box; 0.65 is the dimmed level and 1
	/// is full.
	/// </summary>
	private float curAlph;

	/// <summary>
	/// Index into buttons of the highlighted slot, or -1 for none; it starts at 0.
	/// </summary>
	private int curBless;

	/// <summary>
	/// Fallback description, shown by ButtonOut and DisplayUpgradeInformation when no hover or
	/// selection applies.
	/// </summary>
	private GameAction blessAction;

	/// <summary>
	/// The three Hidden flags mark panels that SlideIn must leave off screen; the DisplayOn flags
	/// further down record the direction of the last slide and also stop an opposing slide in
	/// progress.
	/// </summary>
	private bool statHidden;

	private bool resHidden;

	private bool dashHidden;

	/// <summary>
	/// PushTime and PushWave each rebuild the whole wave label from both of these strings.
	/// </summary>
	private string waveTime;

	private string waveProg;

	/// <summary>
	/// True while a hurry countdown runs; HurryWave ignores clicks in the meantime.
	/// </summary>
	private bool hurryOn;

	/// <summary>
	/// Generation counter for HurryDelay, so an older countdown stops changing the icon once a
	/// newer one starts.
	/// </summary>
	private int hurryInd;

	/// <summary>
	/// Number of tooltip sources under the mouse; each Over handler adds one and TipOut removes
	/// one.
	/// </summary>
	private int tipCount;

	/// <summary>
	/// Last non-empty tooltip, shown again by ClearTip while another source is still hovered.
	/// </summary>
	private string lastTip;

	private bool statDisplayOn;

	private bool resDisplayOn;

	private bool dashDisplayStatus;

	public DashboardGUI()
	{
		this.icons = new ArrayList();
		this.labels = new ArrayList();
		this.buttons = new ArrayList();
		this.previews = new ArrayList();
		// Starts at the same dimmed level that Dim fades back to.
		this.curAlph = 0.65f;
		this.lastTip = string.Empty;
		this.statDisplayOn = true;
		this.resDisplayOn = true;
		this.dashDisplayStatus = true;
	}

	public virtual void Awake()
	{
	    // Destroy takes effect at the end of the frame, so even without a mouse the rest of Awake
	    // still runs and builds the panels.
	    if (!Global.mouse)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		else
		{
			ScriptDepot.dashGUI = this;
		}
		VideoManager.SubscribeMe(this);
		// Six slots throughout: buttons, previews, iconActive and iconColors all share the same
		// index.
		this.iconColors = new Color[6];
		this.iconActive = new bool[6];
		DashboardGUI.dashCount = 0;
		this.dash = new GUIDashboard();
		Rect dashRect = this.dash.Rect;
		// Centres an 800-pixel dashboard and places it 150 pixels above the bottom edge;
		// SetDashComponentSpread at the end may move x again.
		dashRect.x = (Screen.width - 800f) / 2f;
		dashRect.y = Screen.height - 150f;
		this.dash.Rect = dashRect;
		this.dash.Skin = this.sk;
		this.title = this.dash.StructureLabel;
		this.tip = this.dash.TipLabel;
		this.icon = this.dash.IconBox;
		this.back = this.dash.BackButton;
		this.toolTip = this.dash.ToolTipLabel;
		// The skin must define at least nine custom styles, because indices 0 to 8 are used below.
		this.dash.BackgroundBox.Style = this.sk.customStyles[0];
		this.dash.StructureLabel.Style = this.sk.customStyles[1];
		this.dash.ToolTipLabel.Style = this.sk.customStyles[8];
		this.back.Style = this.sk.customStyles[2];
		this.back.ClickEvent = delegate { this.BackButton(); };
		this.tip.Color = new Color(0.65f, 0.65f, 0.65f);
		this.tip.Style = this.sk.customStyles[4];
		this.dash.DamageLabel.Color = new Color(1f, 0.25f, 0f);
		this.dash.DamageLabel.MouseOverEvent = delegate { this.DamageOver(); };
		this.dash.DamageLabel.MouseOutEvent = delegate { this.TipOut(); };
		this.dash.RangeLabel.Color = new Color(0f, 0.7f, 0.2f);
		this.dash.RangeLabel.MouseOverEvent = delegate { this.RangeOver(); };
		this.dash.RangeLabel.MouseOutEvent = delegate { this.TipOut(); };
		this.dash.CooldownLabel.Color = new Color(0f, 0.5f, 1f);
		this.dash.CooldownLabel.MouseOverEvent = delegate { this.CooldownOver(); };
		this.dash.CooldownLabel.MouseOutEvent = delegate { this.TipOut(); };
		this.dash.SpecialLabel.Color = new Color(0.5f, 0f, 1f);
		this.dash.SpecialLabel.MouseOverEvent = delegate { this.SpecialOver(); };
		this.dash.SpecialLabel.MouseOutEvent = delegate { this.TipOut(); };
		this.dash.SellLabel.Color = new Color(1f, 0.75f, 0f);
		this.dash.SellLabel.MouseOverEvent = delegate { this.ReclaimOver(); };
		this.dash.SellLabel.MouseOutEvent = delegate { this.TipOut(); };
		this.dash.UpgradeLabel.Color = new Color(0.25f, 0.75f, 1f);
		this.dash.UpgradeLabel.MouseOverEvent = delegate { this.BuildOver(); };
		this.dash.UpgradeLabel.MouseOutEvent = delegate { this.TipOut(); };
		// The order of this list decides which labelGfx texture each label gets below, so labelGfx
		// needs six entries in the order damage, range, cooldown, special, sell, upgrade.
		this.labels.Add(this.dash.DamageLabel);
		this.labels.Add(this.dash.RangeLabel);
		this.labels.Add(this.dash.CooldownLabel);
		this.labels.Add(this.dash.SpecialLabel);
		this.labels.Add(this.dash.SellLabel);
		this.labels.Add(this.dash.UpgradeLabel);
		// Each label gets an icon that copies its rect and colour and is then shifted and shrunk.
		// With offset 5 and scale 0.7, x moves by 50*5/800 = 0.3125, y by 100*5/150 ≈ 3.33, width
		// is multiplied by 0.7/1.76 ≈ 0.398 and height by 0.7.
		for (int i = 0; i < this.labels.Count; i++)
		{
			DrawTexture labelIcon = new DrawTexture();
			this.dash.AddElement(labelIcon);
			labelIcon.Texture = this.labelGfx[i];
			labelIcon.LayoutMode = ElementBase.ElementLayoutMode.Fit;
			labelIcon.Rect = ((Label)this.labels[i]).Rect;
			labelIcon.Color = ((Label)this.labels[i]).Color;
			float labelOffset = 5f;
			float labelScale = 0.7f;
			Rect labelRect = labelIcon.Rect;
			labelRect.x -= 50f * labelOffset / 800f;
			labelRect.y += 100f * labelOffset / 150f;
			labelRect.width *= labelScale / 1.76f;
			labelRect.height *= labelScale;
			labelIcon.Rect = labelRect;
		}
		// List index 0 to 5 holds Button1 to Button6, while the handlers below pass the 1-based
		// numbers 1 to 6.
		this.buttons.Add(this.dash.Button1);
		this.buttons.Add(this.dash.Button2);
		this.buttons.Add(this.dash.Button3);
		this.buttons.Add(this.dash.Button4);
		this.buttons.Add(this.dash.Button5);
		this.buttons.Add(this.dash.Button6);
		this.dash.Button1.ClickEvent = delegate { this.Button1(); };
		this.dash.Button2.ClickEvent = delegate { this.Button2(); };
		this.dash.Button3.ClickEvent = delegate { this.Button3(); };
		this.dash.Button4.ClickEvent = delegate { this.Button4(); };
		this.dash.Button5.ClickEvent = delegate { this.Button5(); };
		this.dash.Button6.ClickEvent = delegate { this.Button6(); };
		this.dash.Button1.MouseOverEvent = delegate { this.Button1In(); };
		this.dash.Button2.MouseOverEvent = delegate { this.Button2In(); };
		this.dash.Button3.MouseOverEvent = delegate { this.Button3In(); };
		this.dash.Button4.MouseOverEvent = delegate { this.Button4In(); };
		this.dash.Button5.MouseOverEvent = delegate { this.Button5In(); };
		this.dash.Button6.MouseOverEvent = delegate { this.Button6In(); };
		this.dash.Button1.MouseOutEvent = delegate { this.Button1Out(); };
		this.dash.Button2.MouseOutEvent = delegate { this.Button2Out(); };
		this.dash.Button3.MouseOutEvent = delegate { this.Button3Out(); };
		this.dash.Button4.MouseOutEvent = delegate { this.Button4Out(); };
		this.dash.Button5.MouseOutEvent = delegate { this.Button5Out(); };
		this.dash.Button6.MouseOutEvent = delegate { this.Button6Out(); };
		// One preview per button, moved by 100*5.5/800 = 0.6875 in x and about 3.67 in y and
		// scaled to 82.5 percent; every slot starts inactive until SetIcons fills it.
		for (int j = 0; j < 6; j++)
		{
			GUIX.Button button = (GUIX.Button)this.buttons[j];
			DrawTexture preview = new DrawTexture();
			this.dash.AddElement(preview);
			preview.LayoutMode = ElementBase.ElementLayoutMode.Fit;
			preview.Rect = button.Rect;
			float previewOffset = 5.5f;
			float previewScale = 0.825f;
			Rect previewRect = preview.Rect;
			previewRect.x += 100f * previewOffset / 800f;
			previewRect.y += 100f * previewOffset / 150f;
			previewRect.width *= previewScale;
			previewRect.height *= previewScale;
			preview.Rect = previewRect;
			this.previews.Add(preview);
			this.iconActive[j] = false;
		}
		// The large preview sits over the icon box, moved by 0.9375 in x and 5 in y, with the same
		// 82.5 percent scale.
		this.bigPreview = new DrawTexture();
		this.dash.AddElement(this.bigPreview);
		this.bigPreview.LayoutMode = ElementBase.ElementLayoutMode.Fit;
		this.bigPreview.Rect = this.dash.IconBox.Rect;
		float bigOffset = 7.5f;
		float bigScale = 0.825f;
		Rect bigRect = this.bigPreview.Rect;
		bigRect.x += 100f * bigOffset / 800f;
		bigRect.y += 100f * bigOffset / 150f;
		bigRect.width *= bigScale;
		bigRect.height *= bigScale;
		this.bigPreview.Rect = bigRect;
		this.dash.BackgroundBox.MouseOverEvent = delegate { this.DashIn(); };
		this.dash.BackgroundBox.MouseOutEvent = delegate { this.DashOut(); };
		// Starts the hover count at one if the mouse is already inside the dashboard rect.
		Vector2 mousePosition = Input.mousePosition;
		if (this.dash.Rect.Contains(mousePosition))
		{
			DashboardGUI.dashCount++;
		}
		// Back stays disabled until SetIcons asks menuGUI whether it should be on.
		this.back.IsEnabled = false;
		this.res = new ResourceDisplay();
		Rect resRect = this.res.Rect;
		resRect.x = Screen.width - this.res.Rect.width;
		resRect.y = 0f;
		this.res.Rect = resRect;
		this.res.CacheLevel.Style = this.sk.customStyles[5];
		this.res.CacheLevel.Color = new Color(1f, 0.75f, 0f);
		this.res.RAMLevel.Style = this.sk.customStyles[5];
		this.res.RAMLevel.Color = new Color(0.5f, 0.5f, 0.5f);
		this.res.DataLevel.Style = this.sk.customStyles[5];
		this.res.DataLevel.Color = new Color(1f, 0.25f, 0f);
		this.res.WaveInfo.Style = this.sk.customStyles[6];
		this.res.WaveInfo.Color = new Color(0f, 0.5f, 1f);
		this.res.NextWaveButton.Style = this.sk.customStyles[7];
		this.res.NextWaveButton.Color = new Color(0f, 0.5f, 1f);
		this.res.NextWaveButton.ClickEvent = delegate { this.HWButton(); };
		this.res.NextWaveButton.MouseOverEvent = delegate { this.NextOver(); };
		this.res.NextWaveButton.MouseOutEvent = delegate { this.TipOut(); };
		this.hurry = new DrawTexture();
		// Overlays the next-wave button, so hurryIcons needs at least one entry. The divisors 350
		// and 50 give moves of about 0.357 in x and 2.5 in y, at 90 percent size.
		this.res.AddElement(this.hurry);
		this.hurry.Color = new Color(0f, 0.5f, 1f);
		this.hurry.LayoutMode = ElementBase.ElementLayoutMode.Fit;
		this.hurry.Rect = this.res.NextWaveButton.Rect;
		this.hurry.Texture = this.hurryIcons[0];
		float hurryOffset = 1.25f;
		float hurryScale = 0.9f;
		Rect hurryRect = this.hurry.Rect;
		hurryRect.x += 100f * hurryOffset / 350f;
		hurryRect.y += 100f * hurryOffset / 50f;
		hurryRect.width *= hurryScale;
		hurryRect.height *= hurryScale;
		this.hurry.Rect = hurryRect;
		this.stat = new Status_Display();
		Rect statRect = this.stat.Rect;
		statRect.x = 0f;
		statRect.y = 0f;
		this.stat.Rect = statRect;
		this.stat.TitleLabel.Style = this.sk.customStyles[6];
		this.stat.TitleLabel.Color = new Color(0.4f, 0.4f, 1f);
		this.stat.PlayerName.Style = this.sk.customStyles[6];
		this.stat.PlayerName.Color = new Color(0.8f, 1f, 0.8f);
		this.stat.DiffLevel.Style = this.sk.customStyles[6];
		this.stat.DiffLevel.Color = new Color(0.8f, 0.8f, 1f);
		// The scene needs an object tagged Level that carries a Level component; its name prefixes
		// the percentage written by PushScore.
		this.levelName = ((Level)GameObject.FindWithTag("Level").GetComponent(typeof(Level))).levelName;
		this.stat.TitleLabel.Text = this.levelName + " – " + "0.00%";
		this.UpdateName();
		// Values 0 to 4 map to names; any other value leaves text null, and the concatenation then
		// yields just "Difficulty: ".
		int difficulty = PlayerPrefs.GetInt("Difficulty");
		string text = null;
		if (difficulty == 0)
		{
			text = "Easy";
		}
		else if (difficulty == 1)
		{
			text = "Lenient";
		}
		else if (difficulty == 2)
		{
			text = "Normal";
		}
		else if (difficulty == 3)
		{
			text = "Tricky";
		}
		else if (difficulty == 4)
		{
			text = "Frumious";
		}
		this.stat.DiffLevel.Text = "Difficulty: " + text;
		// Runs last, so the saved spread and dashboard location override the x positions set
		// above.
		this.SetDashComponentSpread();
	}

	/// <summary>
	/// Fills slots from the front: slot i shows GAs[i] when i is below GAs.Length, and actions
	/// beyond six are ignored. For example, three actions enable slots 0 to 2 and hide and disable
	/// slots 3 to 5.
	/// </summary>
	public virtual void SetIcons(GameAction[] GAs)
	{
		this.iconIndex++;
		for (int i = 0; i < 6; i++)
		{
			if (i < GAs.Length)
			{
				this.iconActive[i] = true;
				GameAction gameAction = GAs[i];
				DrawTexture drawTexture = (DrawTexture)this.previews[i];
				// The tint is copied with its alpha forced to 1, and this opaque colour is what
				// SetCues restores.
				drawTexture.Color = gameAction.previewTxTint;
				Color color = drawTexture.Color;
				color.a = 1f;
				drawTexture.Color = color;
				drawTexture.Texture = gameAction.previewTx;
				this.iconColors[i] = drawTexture.Color;
				drawTexture.IsVisible = true;
				((ElementBase)this.buttons[i]).IsEnabled = true;
			}
			else
			{
				this.iconActive[i] = false;
				((DrawTexture)this.previews[i]).IsVisible = false;
				((ElementBase)this.buttons[i]).IsEnabled = false;
			}
		}
		this.back.IsEnabled = ScriptDepot.menuGUI.BackButtonOn();
	}

	/// <summary>
	/// Fades between 0.65 and 1 over 0.15 seconds, starting from curAlph, so a reversal mid-fade
	/// continues from the current alpha. At 60 fps t grows by about 0.111 per frame, so a fade
	/// takes about nine frames. The title is shown only when fading up.
	/// </summary>
	public virtual IEnumerator Dim(bool on)
	{
		this.dimInd++;
		int index = this.dimInd;
		float start = this.curAlph;
		float end;
		float timer = 0.15f;
		float t = 0f;
		if (on)
		{
			end = 1f;
			this.title.IsVisible = true;
		}
		else
		{
			end = 0.65f;
			this.title.IsVisible = false;
		}
		// Exits as soon as a newer Dim call changes dimInd, so only the latest fade writes
		// colours.
		while (t < 1f && this.dimInd == index)
		{
			t += Time.deltaTime / timer;
			this.curAlph = MathS.Lerp(start, end, t);
			IEnumerator enumerator = this.labels.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Label label = (Label)enumerator.Current;
				Color labelColor = label.Color;
				labelColor.a = this.curAlph;
				label.Color = labelColor;
			}
			IEnumerator enumerator2 = this.icons.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				DrawTexture drawTexture = (DrawTexture)enumerator2.Current;
				Color iconColor = drawTexture.Color;
				iconColor.a = this.curAlph;
				drawTexture.Color = iconColor;
			}
			Color boxColor = this.icon.Color;
			boxColor.a = this.curAlph;
			this.icon.Color = boxColor;
			Color tipColor = this.tip.Color;
			tipColor.a = this.curAlph;
			this.tip.Color = tipColor;
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Draws the dashboard, then the resource panel, then the status panel on every IMGUI event.
	/// </summary>
	public virtual void OnGUI()
	{
		this.dash.Draw();
		this.res.Draw();
		this.stat.Draw();
	}

	public virtual void Button1()
	{
		this.Click(1);
	}

	public virtual void Button1In()
	{
		this.ButtonHover(1);
	}

	public virtual void Button1Out()
	{
		this.ButtonOut(1);
	}

	public virtual void Button2()
	{
		this.Click(2);
	}

	public virtual void Button2In()
	{
		this.ButtonHover(2);
	}

	public virtual void Button2Out()
	{
		this.ButtonOut(2);
	}

	public virtual void Button3()
	{
		this.Click(3);
	}

	public virtual void Button3In()
	{
		this.ButtonHover(3);
	}

	public virtual void Button3Out()
	{
		this.ButtonOut(3);
	}

	public virtual void Button4()
	{
		this.Click(4);
	}

	public virtual void Button4In()
	{
		this.ButtonHover(4);
	}

	public virtual void Button4Out()
	{
		this.ButtonOut(4);
	}

	public virtual void Button5()
	{
		this.Click(5);
	}

	public virtual void Button5In()
	{
		this.ButtonHover(5);
	}

	public virtual void Button5Out()
	{
		this.ButtonOut(5);
	}

	public virtual void Button6()
	{
		this.Click(6);
	}

	public virtual void Button6In()
	{
		this.ButtonHover(6);
	}

	public virtual void Button6Out()
	{
		this.ButtonOut(6);
	}

	/// <summary>
	/// but is the 1-based slot number. The method plays the accept sound, which needs an object
	/// tagged AudioManager, lets menuGUI act on the slot, then hovers it again so the panel
	/// describes whatever the slot holds after the click.
	/// </summary>
	public virtual void Click(int but)
	{
		((AudioManager)GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).IntSound(InterfaceEffect.ACCEPT);
		ScriptDepot.menuGUI.MouseClick(but);
		this.ButtonHover(but);
	}

	/// <summary>
	/// If menuGUI returns null for the slot, SetAction shows the welcome state.
	/// </summary>
	public virtual void ButtonHover(int but)
	{
		this.curAction = ScriptDepot.menuGUI.MouseOver(but);
		this.SetAction(this.curAction);
	}

	/// <summary>
	/// Blanks the panel only if the slot being left is the one whose action is shown, so leaving a
	/// button after another hover took over keeps the newer text. The method then falls back to the
	/// blessed action first, or else restarts SetStuff for the selection.
	/// </summary>
	public virtual void ButtonOut(int but)
	{
		GameAction gameAction = ScriptDepot.menuGUI.MouseOver(but);
		if (gameAction == this.curAction)
		{
			this.curAction = null;
			this.SetAction(null);
		}
		if (this.blessAction)
		{
			this.SetAction(this.blessAction);
		}
		else if (this.selStuff)
		{
			this.StartCoroutine(this.SetStuff(this.selStuff));
		}
	}

	/// <summary>
	/// Dropping selStuff also ends every SetStuff loop at its next tick.
	/// </summary>
	public virtual void Clear()
	{
		this.blessAction = null;
		this.selStuff = null;
		this.SetAction(this.blessAction);
	}

	public virtual void BackButton()
	{
		((AudioManager)GameObject.FindWithTag("AudioManager").GetComponent(typeof(AudioManager))).IntSound(InterfaceEffect.ACCEPT);
		ScriptDepot.menuGUI.BackClick();
	}

	/// <summary>
	/// A null action resets the labels, shows the welcome tip, hides the large preview and dims. A
	/// build action shows the model's current stats and cost, and any other action shows only its
	/// preview, menu text and tip.
	/// </summary>
	public virtual void SetAction(GameAction ga)
	{
		if (ga == null)
		{
			this.dash.DamageLabel.Text = string.Empty;
			this.dash.RangeLabel.Text = string.Empty;
			this.dash.CooldownLabel.Text = string.Empty;
			this.dash.SpecialLabel.Text = string.Empty;
			this.dash.SellLabel.Text = string.Empty;
			this.dash.UpgradeLabel.Text = string.Empty;
			this.title.Text = string.Empty;
			this.tip.Text = "WELCOME\n•Select a menu option to the right.";
			this.bigPreview.IsVisible = false;
			this.StartCoroutine(this.Dim(false));
		}
		else
		{
			this.StartCoroutine(this.Dim(true));
			if (ga.IsBuildAction())
			{
				GameBuildAction gameBuildAction = (GameBuildAction)ga;
				Stuff buildStuff = gameBuildAction.buildStuff;
				StuffModel currentModel = buildStuff.currentModel;
				this.title.Text = buildStuff.modelName;
				// Damage is basic plus pierce with no decimals; range is the x component of
				// rangeScale.
				this.dash.DamageLabel.Text = (currentModel.basicDamage + currentModel.pierceDamage).ToString("N0");
				this.dash.RangeLabel.Text = currentModel.rangeScale.x.ToString("N2");
				this.dash.CooldownLabel.Text = currentModel.cooldown.ToString("N2");
				this.dash.SpecialLabel.Text = buildStuff.StuffInfoSpecial();
				// Nothing has been built yet, so there is no reclaim value to show.
				this.dash.SellLabel.Text = "-";
				this.dash.UpgradeLabel.Text = currentModel.cost.ToString("N0") + "ç";
				this.bigPreview.IsVisible = true;
				this.bigPreview.Texture = gameBuildAction.buildStuff.previewTx;
				this.bigPreview.Color = gameBuildAction.buildStuff.GetTint();
			}
			else
			{
				this.bigPreview.IsVisible = true;
				this.bigPreview.Texture = ga.previewTx;
				this.bigPreview.Color = ga.previewTxTint;
				this.dash.DamageLabel.Text = string.Empty;
				this.dash.RangeLabel.Text = string.Empty;
				this.dash.CooldownLabel.Text = string.Empty;
				this.dash.SpecialLabel.Text = string.Empty;
				this.dash.SellLabel.Text = string.Empty;
				this.dash.UpgradeLabel.Text = string.Empty;
				this.title.Text = ga.menuText;
			}
			this.tip.Text = ga.GetTip();
		}
	}

	/// <summary>
	/// Shows current and next-level stats as "current&gt;next", reading the next model at
	/// stuffModels[level + 1] only after CanUpgrade returns true. For example, level 0 with damage
	/// 10 and next damage 15 shows "10&gt;15", and the tip reads "from level 1 to level 2".
	/// </summary>
	public virtual void DisplayUpgradeInformation(Stuff s)
	{
		if (s != null && s.CanUpgrade())
		{
			this.StartCoroutine(this.Dim(true));
			StuffModel currentModel = s.currentModel;
			StuffModel stuffModel = s.stuffModels[currentModel.level + 1];
			this.title.Text = s.DisplayTitle();
			this.dash.DamageLabel.Text = (currentModel.basicDamage + currentModel.pierceDamage).ToString("N0") + ">" + (stuffModel.basicDamage + stuffModel.pierceDamage).ToString("N0");
			this.dash.RangeLabel.Text = currentModel.rangeScale.x.ToString("N1") + ">" + stuffModel.rangeScale.x.ToString("N1");
			this.dash.CooldownLabel.Text = currentModel.cooldown.ToString("N1") + ">" + stuffModel.cooldown.ToString("N1");
			this.dash.SpecialLabel.Text = s.StuffInfoSpecial();
			if (s.CanSell())
			{
				this.dash.SellLabel.Text = s.GetSale().ToString("N0");
			}
			else
			{
				this.dash.SellLabel.Text = "-";
			}
			if (s.CanUpgrade())
			{
				this.dash.UpgradeLabel.Text = s.GetUpgradeCost().ToString("N0") + "ç";
			}
			else
			{
				this.dash.UpgradeLabel.Text = "-";
			}
			this.bigPreview.IsVisible = true;
			this.bigPreview.Texture = s.previewTx;
			this.bigPreview.Color = s.GetTint();
			this.dash.IconBox.Color = s.GetTint();
			// Levels are shown 1-based by adding 1 to each.
			this.tip.Text = string.Concat(new object[]
			{
				"UPGRADE\n•This will upgrade your ",
				s.modelName,
				" from level ",
				currentModel.level + 1f,
				" to level ",
				stuffModel.level + 1f,
				".\n•This will cost ",
				s.GetUpgradeCost(),
				"Ç."
			});
		}
		else
		{
			// With nothing to upgrade, the stats are blanked; the title and preview fall back to
			// the blessed action if there is one.
			this.dash.DamageLabel.Text = string.Empty;
			this.dash.RangeLabel.Text = string.Empty;
			this.dash.CooldownLabel.Text = string.Empty;
			this.dash.SpecialLabel.Text = string.Empty;
			this.dash.SellLabel.Text = string.Empty;
			this.dash.UpgradeLabel.Text = string.Empty;
			if (this.blessAction)
			{
				this.title.Text = this.blessAction.menuText;
				this.bigPreview.IsVisible = true;
				this.bigPreview.Texture = this.blessAction.previewTx;
				this.bigPreview.Color = this.blessAction.previewTxTint;
			}
			this.tip.Text = "UPGRADE\n•Select a program to upgrade.";
		}
	}

	/// <summary>
	/// Keys 1 to 3 without left shift, or keypad 4 to 6, press slots 1 to 3. Keys 4 to 6, keypad 7
	/// to 9, keypad 1 to 3, or left shift with 1 to 3 press slots 4 to 6. Backspace, Clear or Space
	/// presses Back. The else-if chain handles at most one shortcut per frame, in slot order.
	/// </summary>
	public virtual void Update()
	{
		if ((Input.GetKeyDown(KeyCode.Alpha1) && !Input.GetKey(KeyCode.LeftShift)) || Input.GetKeyDown(KeyCode.Keypad4))
		{
			this.Button1();
		}
		else if ((Input.GetKeyDown(KeyCode.Alpha2) && !Input.GetKey(KeyCode.LeftShift)) || Input.GetKeyDown(KeyCode.Keypad5))
		{
			this.Button2();
		}
		else if ((Input.GetKeyDown(KeyCode.Alpha3) && !Input.GetKey(KeyCode.LeftShift)) || Input.GetKeyDown(KeyCode.Keypad6))
		{
			this.Button3();
		}
		else if (Input.GetKeyDown(KeyCode.Alpha4) || Input.GetKeyDown(KeyCode.Keypad7) || Input.GetKeyDown(KeyCode.Keypad1) || (Input.GetKeyDown(KeyCode.Alpha1) && Input.GetKey(KeyCode.LeftShift)))
		{
			this.Button4();
		}
		else if (Input.GetKeyDown(KeyCode.Alpha5) || Input.GetKeyDown(KeyCode.Keypad8) || Input.GetKeyDown(KeyCode.Keypad2) || (Input.GetKeyDown(KeyCode.Alpha2) && Input.GetKey(KeyCode.LeftShift)))
		{
			this.Button5();
		}
		else if (Input.GetKeyDown(KeyCode.Alpha6) || Input.GetKeyDown(KeyCode.Keypad9) || Input.GetKeyDown(KeyCode.Keypad3) || (Input.GetKeyDown(KeyCode.Alpha3) && Input.GetKey(KeyCode.LeftShift)))
		{
			this.Button6();
		}
		else if (Input.GetKeyDown(KeyCode.Backspace) || Input.GetKeyDown(KeyCode.Clear) || Input.GetKeyDown(KeyCode.Space))
		{
			this.BackButton();
		}
	}

	/// <summary>
	/// Must run as a coroutine. A null selection clears and dims like SetAction(null). Otherwise
	/// the panel fills from s and then calls RefreshStuff every 0.03 seconds while selStuff stays
	/// set. Each call starts its own loop, and all loops end once selStuff is null.
	/// </summary>
	public virtual IEnumerator SetStuff(Stuff s)
	{
		if (s == null)
		{
			this.selStuff = null;
			this.dash.DamageLabel.Text = string.Empty;
			this.dash.RangeLabel.Text = string.Empty;
			this.dash.CooldownLabel.Text = string.Empty;
			this.dash.SpecialLabel.Text = string.Empty;
			this.dash.SellLabel.Text = string.Empty;
			this.dash.UpgradeLabel.Text = string.Empty;
			this.title.Text = string.Empty;
			this.tip.Text = "WELCOME\n•Select a menu option to the right.";
			this.bigPreview.IsVisible = false;
			this.StartCoroutine(this.Dim(false));
		}
		else
		{
			this.selStuff = s;
			this.StartCoroutine(this.Dim(true));
			StuffModel currentModel = s.currentModel;
			this.title.Text = s.DisplayTitle();
			// These labels use one-decimal formats; RefreshStuff rewrites them with its own
			// formats on the first tick.
			this.dash.DamageLabel.Text = (currentModel.basicDamage + currentModel.pierceDamage).ToString("N0");
			this.dash.RangeLabel.Text = currentModel.rangeScale.x.ToString("N1");
			this.dash.CooldownLabel.Text = currentModel.cooldown.ToString("N1");
			this.dash.SpecialLabel.Text = s.StuffInfoSpecial();
			if (s.CanSell())
			{
				this.dash.SellLabel.Text = s.GetSale().ToString("N1");
			}
			else
			{
				this.dash.SellLabel.Text = "-";
			}
			if (s.CanUpgrade())
			{
				this.dash.UpgradeLabel.Text = s.GetUpgradeCost().ToString("N0") + "ç";
			}
			else
			{
				this.dash.UpgradeLabel.Text = "-";
			}
			this.bigPreview.IsVisible = true;
			this.bigPreview.Texture = s.previewTx;
			this.bigPreview.Color = s.GetTint();
			this.dash.IconBox.Color = s.GetTint();
			this.tip.Text = s.GetTip();
		}
		while (this.selStuff)
		{
			this.RefreshStuff();
			yield return new WaitForSeconds(0.03f);
		}
		yield break;
	}

	/// <summary>
	/// Rewrites the selection's stats only while no hover action is shown. Each pass also starts
	/// Dim(true), which raises dimInd and replaces any fade already running.
	/// </summary>
	public virtual void RefreshStuff()
	{
		if (this.selStuff)
		{
			if (!this.curAction)
			{
				Stuff stuff = this.selStuff;
				this.StartCoroutine(this.Dim(true));
				StuffModel currentModel = stuff.currentModel;
				this.title.Text = stuff.DisplayTitle();
				this.dash.DamageLabel.Text = (currentModel.basicDamage + currentModel.pierceDamage).ToString("N0");
				this.dash.RangeLabel.Text = currentModel.rangeScale.x.ToString("N2");
				this.dash.CooldownLabel.Text = currentModel.cooldown.ToString("N2");
				this.dash.SpecialLabel.Text = stuff.StuffInfoSpecial();
				if (stuff.CanSell())
				{
					this.dash.SellLabel.Text = stuff.GetSale().ToString("N0");
				}
				else
				{
					this.dash.SellLabel.Text = "-";
				}
				if (stuff.CanUpgrade())
				{
					this.dash.UpgradeLabel.Text = stuff.GetUpgradeCost().ToString("N0") + "ç";
				}
				else
				{
					this.dash.UpgradeLabel.Text = "-";
				}
				this.bigPreview.IsVisible = true;
				this.bigPreview.Texture = stuff.previewTx;
				this.bigPreview.Color = stuff.GetTint();
				this.dash.IconBox.Color = stuff.GetTint();
				this.tip.Text = stuff.GetTip();
			}
		}
	}

	/// <summary>
	/// Works with DashOut to count hovers over the dashboard background.
	/// </summary>
	public virtual void DashIn()
	{
		DashboardGUI.dashCount++;
	}

	public virtual void DashOut()
	{
		DashboardGUI.dashCount--;
	}

	/// <summary>
	/// but is a 0-based index into buttons, or -1 for none. The previously highlighted button
	/// returns to the skin's default style, the new one takes custom style 3, and ga becomes the
	/// fallback description. Because curBless starts at 0, the first call resets button 0's style.
	/// </summary>
	public virtual void Bless(GameAction ga, int but)
	{
		if (this.curBless != -1)
		{
			((ElementBase)this.buttons[this.curBless]).Style = this.sk.button;
		}
		this.curBless = but;
		if (this.curBless != -1)
		{
			((ElementBase)this.buttons[this.curBless]).Style = this.sk.customStyles[3];
		}
		this.blessAction = ga;
		this.SetAction(this.blessAction);
	}

	/// <summary>
	/// Starts all three hide slides at once, with a base time of 0.35 seconds per 100 pixels, or
	/// per 200 pixels for the dashboard.
	/// </summary>
	public virtual void SlideOut()
	{
		this.StartCoroutine(this.HideDash(0.35f));
		this.StartCoroutine(this.HideStats(0.35f));
		this.StartCoroutine(this.HideRes(0.35f));
	}

	/// <summary>
	/// Moves every panel off screen at once, with no animation, and marks them hidden so SlideIn
	/// leaves them there.
	/// </summary>
	public virtual void Hide()
	{
		this.statHidden = true;
		this.resHidden = true;
		this.dashHidden = true;
		this.statDisplayOn = false;
		this.resDisplayOn = false;
		this.dashDisplayStatus = false;
		Rect dashRect = this.dash.Rect;
		dashRect.y = Screen.height + 50;
		this.dash.Rect = dashRect;
		Rect resRect = this.res.Rect;
		resRect.y = -100f;
		this.res.Rect = resRect;
		Rect statRect = this.stat.Rect;
		statRect.y = -100f;
		this.stat.Rect = statRect;
	}

	/// <summary>
	/// Only clears the hidden flags; the panels stay put until SlideIn animates them back.
	/// </summary>
	public virtual void UnHide()
	{
		this.statHidden = false;
		this.resHidden = false;
		this.dashHidden = false;
	}

	/// <summary>
	/// Slides back only the panels that are not marked hidden.
	/// </summary>
	public virtual void SlideIn()
	{
		if (!this.dashHidden)
		{
			this.StartCoroutine(this.ShowDash(0.35f));
		}
		if (!this.statHidden)
		{
			this.StartCoroutine(this.ShowStats(0.35f));
		}
		if (!this.resHidden)
		{
			this.StartCoroutine(this.ShowRes(0.35f));
		}
	}

	/// <summary>
	/// Uses fewer decimals as the value grows. Above 10000 there are none, so 12345.6 shows
	/// "12,346" in an English culture. Above 1000 there is one, and otherwise two, so 523.456 shows
	/// "523.46". Exactly 10000 or 1000 takes the finer format.
	/// </summary>
	public virtual void PushCache(float c)
	{
		if (c > 10000f)
		{
			this.res.CacheLevel.Text = "Cache: " + c.ToString("N0");
		}
		else if (c > 1000f)
		{
			this.res.CacheLevel.Text = "Cache: " + c.ToString("N1");
		}
		else
		{
			this.res.CacheLevel.Text = "Cache: " + c.ToString("N2");
		}
	}

	/// <summary>
	/// s is a fraction; the P2 format multiplies by 100, so 0.1234 shows as 12.34 with a percent
	/// sign.
	/// </summary>
	public virtual void PushScore(float s)
	{
		this.stat.TitleLabel.Text = this.levelName + " – " + s.ToString("P2");
	}

	public virtual void PushLives(int l, int max)
	{
		this.res.DataLevel.Text = string.Concat(new object[]
		{
			"Integrity: ",
			l,
			" / ",
			max
		});
	}

	/// <summary>
	/// Combines the new time with the last wave text, which is empty until PushWave has run.
	/// </summary>
	public virtual void PushTime(float t)
	{
		this.waveTime = t.ToString("N1");
		this.res.WaveInfo.Text = this.waveProg + "  Next: " + this.waveTime;
	}

	public virtual void PushRam(int free, int max)
	{
		this.res.RAMLevel.Text = "Free Apps: " + free;
	}

	/// <summary>
	/// Mirror of PushTime: stores the wave text and rebuilds the label with the last stored time.
	/// </summary>
	public virtual void PushWave(int w, int maxwaves)
	{
		this.waveProg = string.Concat(new object[]
		{
			"Wave ",
			w,
			" / ",
			maxwaves
		});
		this.res.WaveInfo.Text = this.waveProg + "  Next: " + this.waveTime;
	}

	/// <summary>
	/// For each filled slot, true restores the saved tint and a white button, and false tints both
	/// orange-brown. cues is read only at the indices of slots SetIcons filled.
	/// </summary>
	public virtual void SetCues(bool[] cues)
	{
		for (int i = 0; i < 6; i++)
		{
			if (this.iconActive[i])
			{
				DrawTexture drawTexture = (DrawTexture)this.previews[i];
				if (cues[i])
				{
					drawTexture.Color = this.iconColors[i];
					((ElementBase)this.buttons[i]).Color = Color.white;
				}
				else
				{
					drawTexture.Color = new Color(0.75f, 0.35f, 0.15f);
					((ElementBase)this.buttons[i]).Color = new Color(0.75f, 0.35f, 0.15f);
				}
			}
		}
	}

	public virtual void HWButton()
	{
		this.HurryWave();
	}

	/// <summary>
	/// Asks the wave manager to hurry only when no countdown is running.
	/// </summary>
	public virtual void HurryWave()
	{
		if (!this.hurryOn)
		{
			ScriptDepot.waveManager.HurryWave(true);
		}
	}

	/// <summary>
	/// Steps the hurry icon down from the last texture to index 1, showing each for del divided by
	/// the icon count, then restores icon 0 and clears hurryOn. Time does not advance while the
	/// game is paused. For example, four icons and del 2 show icons 3, 2 and 1 for 0.5 seconds
	/// each, and icon 0 returns after 1.5 seconds.
	/// </summary>
	public virtual IEnumerator HurryDelay(float del)
	{
		this.hurryInd++;
		int index = this.hurryInd;
		this.hurryOn = true;
		int i = this.hurryIcons.Length;
		while (i > 1)
		{
			// Once a newer call changes hurryInd, this loop skips its waits, counts down without
			// yielding and leaves the icon and flag to the newer call.
			if (this.hurryInd == index)
			{
				this.hurry.Texture = this.hurryIcons[i - 1];
				float tim = del / this.hurryIcons.Length;
				float t = 0f;
				while (t < 1f)
				{
					if (!GameState.paused)
					{
						t += Time.deltaTime / tim;
					}
					yield return null;
				}
			}
			i--;
		}
		if (this.hurryInd == index)
		{
			this.hurry.Texture = this.hurryIcons[0];
			this.hurryOn = false;
		}
		yield break;
	}

	/// <summary>
	/// Writes the tooltip without updating lastTip, so ClearTip will not bring this text back.
	/// </summary>
	public virtual void PreviewCost(float cost, bool upgrade)
	{
		if (upgrade)
		{
			this.toolTip.Text = "Upgrade Cost: " + cost.ToString("n0");
		}
		else
		{
			this.toolTip.Text = "Reclaim Value: " + cost.ToString("n0");
		}
	}

	/// <summary>
	/// Empty text clears the tooltip but keeps lastTip.
	/// </summary>
	public virtual void ToolTip(string tip)
	{
		this.toolTip.Text = tip;
		if (tip != string.Empty)
		{
			this.lastTip = tip;
		}
	}

	/// <summary>
	/// While any tip source is still hovered, shows the last non-empty tip; otherwise clears the
	/// tooltip.
	/// </summary>
	public virtual void ClearTip()
	{
		if (this.tipCount > 0)
		{
			this.ToolTip(this.lastTip);
		}
		else
		{
			this.ToolTip(string.Empty);
		}
	}

	/// <summary>
	/// Undoes one hover count, then recomputes the tooltip.
	/// </summary>
	public virtual void TipOut()
	{
		this.tipCount--;
		this.ClearTip();
	}

	public virtual void NextOver()
	{
		this.tipCount++;
		this.ToolTip("Advance next wave...");
	}

	public virtual void DamageOver()
	{
		this.tipCount++;
		this.ToolTip("Damage per attack");
	}

	public virtual void RangeOver()
	{
		this.tipCount++;
		this.ToolTip("Range of attack");
	}

	public virtual void CooldownOver()
	{
		this.tipCount++;
		this.ToolTip("Time between attacks");
	}

	public virtual void ReclaimOver()
	{
		this.tipCount++;
		this.ToolTip("Reclaim value");
	}

	public virtual void SpecialOver()
	{
		this.tipCount++;
		this.ToolTip("Special effect");
	}

	/// <summary>
	/// Describes the upgrade label as an upgrade cost while something is selected, and as a build
	/// cost otherwise.
	/// </summary>
	public virtual void BuildOver()
	{
		this.tipCount++;
		if (this.selStuff)
		{
			this.ToolTip("Cost to upgrade");
		}
		else
		{
			this.ToolTip("Cost to build");
		}
	}

	/// <summary>
	/// Re-anchors the dashboard to 150 pixels above the bottom and the other panels to the top;
	/// SetDashComponentSpread then sets all three x positions.
	/// </summary>
	public virtual void UpdateResolution()
	{
		Rect dashRect = this.dash.Rect;
		dashRect.x = (Screen.width - 800f) / 2f;
		this.dash.Rect = dashRect;
		dashRect = this.dash.Rect;
		dashRect.y = Screen.height - 150f;
		this.dash.Rect = dashRect;
		Rect resRect = this.res.Rect;
		resRect.y = 0f;
		this.res.Rect = resRect;
		Rect statRect = this.stat.Rect;
		statRect.y = 0f;
		this.stat.Rect = statRect;
		this.SetDashComponentSpread();
	}

	public virtual void UpdateSpread()
	{
		this.SetDashComponentSpread();
	}

	/// <summary>
	/// Reads the saved layout and writes defaults when a key is missing. IntSpread, clamped to 0 to
	/// 1, moves the status and resource panels from the screen edges at 0 to 128 pixels either side
	/// of the centre at 1. On a 1920-pixel screen with spread 1, the resource panel starts at x
	/// 1088 and the status panel's right edge is at 832. DashLoc 0, 1 or 2 puts the dashboard left,
	/// centred (treated as 800 wide) or right.
	/// </summary>
	public virtual void SetDashComponentSpread()
	{
		float spread;
		if (PlayerPrefs.HasKey("IntSpread"))
		{
			spread = Mathf.Clamp(PlayerPrefs.GetFloat("IntSpread"), 0f, 1f);
		}
		else
		{
			spread = 1f;
			PlayerPrefs.SetFloat("IntSpread", 1f);
		}
		float statEdge = 0f;
		float statCenter = Screen.width / 2f - this.stat.Rect.width - 128f;
		float resEdge = Screen.width - this.res.Rect.width;
		float resCenter = Screen.width / 2f + 128f;
		Rect statRect = this.stat.Rect;
		statRect.x = MathS.Lerp(statEdge, statCenter, spread);
		this.stat.Rect = statRect;
		Rect resRect = this.res.Rect;
		resRect.x = MathS.Lerp(resEdge, resCenter, spread);
		this.res.Rect = resRect;
		int dashLoc = 0;
		if (PlayerPrefs.HasKey("DashLoc"))
		{
			dashLoc = Mathf.Clamp(PlayerPrefs.GetInt("DashLoc"), 0, 2);
		}
		else
		{
			dashLoc = 1;
			PlayerPrefs.SetInt("DashLoc", 1);
		}
		Rect dashRect = this.dash.Rect;
		if (dashLoc == 0)
		{
			dashRect.x = 0f;
		}
		else if (dashLoc == 1)
		{
			dashRect.x = (Screen.width - 800f) / 2f;
		}
		else
		{
			dashRect.x = Screen.width - this.dash.Rect.width;
		}
		this.dash.Rect = dashRect;
	}

	/// <summary>
	/// Slides the status panel to y -100, with timer = |end - start| / 100 * tim, so from y 0 with
	/// tim 0.35 it takes 0.35 seconds. statDisplayOn is cleared first, and ShowStats setting it
	/// again ends this loop, so that slide continues from the current y.
	/// </summary>
	public virtual IEnumerator HideStats(float tim)
	{
		if (this.statDisplayOn)
		{
			this.statDisplayOn = false;
			float start = this.stat.Rect.y;
			int end = -100;
			float timer = Mathf.Abs(end - start) / 100f * tim;
			float t = 0f;
			while (t < 1f && !this.statDisplayOn)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.stat.Rect;
				rect.y = y;
				this.stat.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Reverses HideStats toward y 0, and clears statHidden so SlideIn treats the panel as visible.
	/// </summary>
	public virtual IEnumerator ShowStats(float tim)
	{
		this.statHidden = false;
		if (!this.statDisplayOn)
		{
			this.statDisplayOn = true;
			float start = this.stat.Rect.y;
			int end = 0;
			float timer = Mathf.Abs(end - start) / 100f * tim;
			float t = 0f;
			while (t < 1f && this.statDisplayOn)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.stat.Rect;
				rect.y = y;
				this.stat.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Same as HideStats for the resource panel, tracked by resDisplayOn.
	/// </summary>
	public virtual IEnumerator HideRes(float tim)
	{
		if (this.resDisplayOn)
		{
			this.resDisplayOn = false;
			float start = this.res.Rect.y;
			int end = -100;
			float timer = Mathf.Abs(end - start) / 100f * tim;
			float t = 0f;
			while (t < 1f && !this.resDisplayOn)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.res.Rect;
				rect.y = y;
				this.res.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Same as ShowStats for the resource panel, returning it to y 0.
	/// </summary>
	public virtual IEnumerator ShowRes(float tim)
	{
		this.resHidden = false;
		if (!this.resDisplayOn)
		{
			this.resDisplayOn = true;
			float start = this.res.Rect.y;
			float end = 0f;
			float timer = Mathf.Abs(end - start) / 100f * tim;
			float t = 0f;
			while (t < 1f && this.resDisplayOn)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.res.Rect;
				rect.y = y;
				this.res.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Uses 200 pixels per base time: the trip from Screen.height - 150 to Screen.height + 50 is
	/// 200 pixels, so tim 0.35 takes 0.35 seconds.
	/// </summary>
	public virtual IEnumerator HideDash(float tim)
	{
		if (this.dashDisplayStatus)
		{
			this.dashDisplayStatus = false;
			float start = this.dash.Rect.y;
			int end = Screen.height + 50;
			float timer = Mathf.Abs(end - start) / 200f * tim;
			float t = 0f;
			while (t < 1f && !this.dashDisplayStatus)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.dash.Rect;
				rect.y = y;
				this.dash.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Returns the dashboard to Screen.height - 150, and ends a running HideDash through
	/// dashDisplayStatus.
	/// </summary>
	public virtual IEnumerator ShowDash(float tim)
	{
		this.dashHidden = false;
		if (!this.dashDisplayStatus)
		{
			this.dashDisplayStatus = true;
			float start = this.dash.Rect.y;
			int end = Screen.height - 150;
			float timer = Mathf.Abs(end - start) / 200f * tim;
			float t = 0f;
			while (t < 1f && this.dashDisplayStatus)
			{
				t += Time.deltaTime / timer;
				float y = MathS.Lerp(start, end, t);
				Rect rect = this.dash.Rect;
				rect.y = y;
				this.dash.Rect = rect;
				yield return null;
			}
		}
		yield break;
	}

	/// <summary>
	/// Returns the field itself, so callers share these lists with this dashboard.
	/// </summary>
	public virtual ArrayList ButtonArray()
	{
		return this.buttons;
	}

	public virtual ArrayList LabelArray()
	{
		return this.labels;
	}

	public virtual Label GetInfoLabel()
	{
		return this.tip;
	}

	public virtual Label GetTitleLabel()
	{
		return this.title;
	}

	/// <summary>
	/// Current dashboard rect, including any slide offset.
	/// </summary>
	public virtual Rect CanvRect()
	{
		return this.dash.Rect;
	}

	/// <summary>
	/// Disables every dashboard element. Unlock enables all of them again, including the slots and
	/// Back button that SetIcons had disabled.
	/// </summary>
	public virtual void Lock()
	{
		IEnumerator enumerator = this.dash.GetElementList().GetEnumerator();
		while (enumerator.MoveNext())
		{
			ElementBase element = (ElementBase)enumerator.Current;
			element.IsEnabled = false;
		}
	}

	public virtual void Unlock()
	{
		IEnumerator enumerator = this.dash.GetElementList().GetEnumerator();
		while (enumerator.MoveNext())
		{
			ElementBase element = (ElementBase)enumerator.Current;
			element.IsEnabled = true;
		}
	}

	/// <summary>
	/// Copies the player name from Global into the status panel; Awake calls this once.
	/// </summary>
	public virtual void UpdateName()
	{
		this.nam = Global.pName;
		this.stat.PlayerName.Text = "SysAdmin: " + this.nam;
	}
}
