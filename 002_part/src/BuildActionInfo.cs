/*
 * Builds a stat panel for a Stuff item and slides and fades it in from the right edge of the
 * screen. Prep must run first. It adds a backdrop GUITexture to this object, creates a preview
 * texture and seven text objects as children, fills them from stuff and its first model, and
 * leaves everything hidden with the component disabled. On shows every element and enables the
 * component so Update runs. Update eases the panel toward the display or storage position and
 * eases a shared alpha toward 1 or 0. Off reverses the direction, and the object destroys itself
 * once it is back near storage.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BuildActionInfo : MonoBehaviour
{
	/// <summary>
	/// Assigned to the backdrop GUITexture in Prep.
	/// </summary>
	public Texture backPanel;

	/// <summary>
	/// Holds the seven GUIText components made in Prep; LaunchPanel enables them and Update fades
	/// them.
	/// </summary>
	protected Array guiTexts = new Array();

	/// <summary>
	/// Holds the backdrop and the preview texture, treated the same way as the texts.
	/// </summary>
	protected Array guiTextures = new Array();

	/// <summary>
	/// True moves toward display and fades in; false moves toward storage, fades out and ends in
	/// Destroy. It starts true, but nothing moves until LaunchPanel enables the component.
	/// </summary>
	private bool on = true;

	/// <summary>
	/// Panel size in pixels, turned into screen fractions by Dim.
	/// </summary>
	public Vector2 dimensions = new Vector2(179, 361);

	protected Stuff stuff;

	protected GUITexture panelBase;

	/// <summary>
	/// One alpha shared by every element; it starts at 0, so the first showing fades in.
	/// </summary>
	private float curAlph;

	/// <summary>
	/// Multiplied by Time.deltaTime to give the per-frame alpha easing factor, e.g. 12.5 / 60 ≈
	/// 0.21 at 60 fps.
	/// </summary>
	private float alphaSlide = 12.5f;

	/// <summary>
	/// Per-frame position factor, e.g. 7.5 / 60 = 0.125 at 60 fps.
	/// </summary>
	private float slideSpeed = 7.5f;

	/// <summary>
	/// Off-screen rest position where the panel starts and to which it returns before being
	/// destroyed.
	/// </summary>
	private Vector3 storage;

	/// <summary>
	/// On-screen position near the right edge.
	/// </summary>
	private Vector3 display;

	protected GUITexture previewTx;

	protected GUIText ttlTxt;

	protected GUIText dmgTxt;

	protected GUIText ranTxt;

	protected GUIText cldTxt;

	protected GUIText ramTxt;

	protected GUIText spcTxt;

	protected GUIText cchTxt;

	/// <summary>
	/// Requires stuff.stuffModels to have an element at index 0, because the stat texts are read
	/// from it.
	/// </summary>
	public virtual void Prep(Stuff s)
	{
		stuff = s;
		// Kept disabled so Update does nothing until On calls LaunchPanel.
		enabled = false;
		gameObject.AddComponent(typeof(GUITexture));
		panelBase = (GUITexture)GetComponent(typeof(GUITexture));
		// Hidden until LaunchPanel.
		panelBase.enabled = false;
		panelBase.texture = backPanel;
		guiTextures.Add(panelBase);
		// Example at 1920x1080: panelScale is (179/1920, 361/1080) ≈ (0.0932, 0.3343), and
		// panelBounds is (178/1920, 381/1080) ≈ (0.0927, 0.3528).
		Vector2 panelScale = Dim(dimensions.x, dimensions.y);
		Vector2 panelBounds = Dim(dimensions.x - 1f, dimensions.y + 20f);
		panelBase.transform.localScale = new Vector3(panelScale.x, panelScale.y, 0f);
		// The x is 1 plus half the width, so the panel's left edge sits exactly on the right
		// screen edge and it starts just out of view. The y of half of (height + 20 px) puts the
		// bottom edge 10 px above the screen bottom.
		storage = new Vector3(1f + panelScale.x / 2f, panelBounds.y / 2f, 0f);
		transform.position = storage;
		// x = 1 - 89 px as a fraction, with a half width of 89.5 px, so the right edge ends about
		// half a pixel past the screen edge. z is 0.
		display = new Vector3(1f - panelBounds.x / 2f, panelBounds.y / 2f);
		// Every child is parented to this transform, so its localScale and localPosition are in
		// panel units. Its z of 1 draws it above the backdrop.
		GameObject previewObject = new GameObject();
		previewObject.AddComponent(typeof(GUITexture));
		object preview = previewObject.GetComponent(typeof(GUITexture));
		// These late-bound calls set properties by name. Each PropagateValueTypeChanges writes the
		// changed value back into its owner, so a changed struct such as a color is not lost on a
		// copy.
		RuntimeServices.SetProperty(preview, "enabled", false);
		Transform previewParent = transform;
		object previewParentTransform = UnityRuntimeServices.GetProperty(preview, "transform");
		RuntimeServices.SetProperty(previewParentTransform, "parent", previewParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(preview, "transform", previewParentTransform) });
		RuntimeServices.SetProperty(preview, "texture", stuff.previewTx);
		// The preview is tinted with stuff.GetTint().
		RuntimeServices.SetProperty(preview, "color", stuff.GetTint());
		// The preview covers 0.407 by 0.202 of the panel, centred right of and above the panel's
		// middle.
		Vector3 previewScale = new Vector3(0.407f, 0.202f, 0f);
		object previewScaleTransform = UnityRuntimeServices.GetProperty(preview, "transform");
		RuntimeServices.SetProperty(previewScaleTransform, "localScale", previewScale);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(preview, "transform", previewScaleTransform) });
		Vector3 previewPosition = new Vector3(0.227f, 0.373f, 1f);
		object previewPositionTransform = UnityRuntimeServices.GetProperty(preview, "transform");
		RuntimeServices.SetProperty(previewPositionTransform, "localPosition", previewPosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(preview, "transform", previewPositionTransform) });
		guiTextures.Add(preview);
		// Damage, range, cooldown, ram and cost all come from this first model.
		StuffModel stuffModel = stuff.stuffModels[0];
		GameObject textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object titleText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(titleText, "enabled", false);
		RuntimeServices.SetProperty(titleText, "font", Global.zektonCL24);
		// The title is centred and anchored at its bottom middle, 0.265 panel heights above the
		// centre, near the top.
		RuntimeServices.SetProperty(titleText, "alignment", TextAlignment.Center);
		RuntimeServices.SetProperty(titleText, "anchor", TextAnchor.LowerCenter);
		Transform titleParent = transform;
		object titleParentTransform = UnityRuntimeServices.GetProperty(titleText, "transform");
		RuntimeServices.SetProperty(titleParentTransform, "parent", titleParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(titleText, "transform", titleParentTransform) });
		Vector3 titlePosition = new Vector3(0f, 0.265f, 1f);
		object titlePositionTransform = UnityRuntimeServices.GetProperty(titleText, "transform");
		RuntimeServices.SetProperty(titlePositionTransform, "localPosition", titlePosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(titleText, "transform", titlePositionTransform) });
		RuntimeServices.SetProperty(titleText, "text", stuff.modelName);
		guiTexts.Add(titleText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object damageText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(damageText, "enabled", false);
		// The stat values are right-aligned and anchored middle-right at x = 0.4, so their right
		// ends form one column. Their y drops by about 0.105 each: 0.12, 0.015, -0.09, -0.195,
		// -0.3025 and -0.41.
		RuntimeServices.SetProperty(damageText, "font", Global.korataki15);
		RuntimeServices.SetProperty(damageText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(damageText, "anchor", TextAnchor.MiddleRight);
		Transform damageParent = transform;
		object damageParentTransform = UnityRuntimeServices.GetProperty(damageText, "transform");
		RuntimeServices.SetProperty(damageParentTransform, "parent", damageParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(damageText, "transform", damageParentTransform) });
		Vector3 damagePosition = new Vector3(0.4f, 0.12f, 1f);
		object damagePositionTransform = UnityRuntimeServices.GetProperty(damageText, "transform");
		RuntimeServices.SetProperty(damagePositionTransform, "localPosition", damagePosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(damageText, "transform", damagePositionTransform) });
		// "N2" gives two decimals, e.g. 12.5 becomes "12.50". Separators follow the current
		// culture.
		RuntimeServices.SetProperty(damageText, "text", stuffModel.basicDamage.ToString("N2"));
		guiTexts.Add(damageText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object rangeText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(rangeText, "enabled", false);
		RuntimeServices.SetProperty(rangeText, "font", Global.korataki15);
		RuntimeServices.SetProperty(rangeText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(rangeText, "anchor", TextAnchor.MiddleRight);
		Transform rangeParent = transform;
		object rangeParentTransform = UnityRuntimeServices.GetProperty(rangeText, "transform");
		RuntimeServices.SetProperty(rangeParentTransform, "parent", rangeParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(rangeText, "transform", rangeParentTransform) });
		Vector3 rangePosition = new Vector3(0.4f, 0.015f, 1f);
		object rangePositionTransform = UnityRuntimeServices.GetProperty(rangeText, "transform");
		RuntimeServices.SetProperty(rangePositionTransform, "localPosition", rangePosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(rangeText, "transform", rangePositionTransform) });
		// Only the x component of rangeScale is shown.
		RuntimeServices.SetProperty(rangeText, "text", stuffModel.rangeScale.x.ToString("N2"));
		guiTexts.Add(rangeText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object cooldownText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(cooldownText, "enabled", false);
		RuntimeServices.SetProperty(cooldownText, "font", Global.korataki15);
		RuntimeServices.SetProperty(cooldownText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(cooldownText, "anchor", TextAnchor.MiddleRight);
		Transform cooldownParent = transform;
		object cooldownParentTransform = UnityRuntimeServices.GetProperty(cooldownText, "transform");
		RuntimeServices.SetProperty(cooldownParentTransform, "parent", cooldownParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(cooldownText, "transform", cooldownParentTransform) });
		Vector3 cooldownPosition = new Vector3(0.4f, -0.09f, 1f);
		object cooldownPositionTransform = UnityRuntimeServices.GetProperty(cooldownText, "transform");
		RuntimeServices.SetProperty(cooldownPositionTransform, "localPosition", cooldownPosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(cooldownText, "transform", cooldownPositionTransform) });
		RuntimeServices.SetProperty(cooldownText, "text", stuffModel.cooldown.ToString("N2"));
		guiTexts.Add(cooldownText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object ramText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(ramText, "enabled", false);
		RuntimeServices.SetProperty(ramText, "font", Global.korataki15);
		RuntimeServices.SetProperty(ramText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(ramText, "anchor", TextAnchor.MiddleRight);
		Transform ramParent = transform;
		object ramParentTransform = UnityRuntimeServices.GetProperty(ramText, "transform");
		RuntimeServices.SetProperty(ramParentTransform, "parent", ramParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(ramText, "transform", ramParentTransform) });
		Vector3 ramPosition = new Vector3(0.4f, -0.195f, 1f);
		object ramPositionTransform = UnityRuntimeServices.GetProperty(ramText, "transform");
		RuntimeServices.SetProperty(ramPositionTransform, "localPosition", ramPosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(ramText, "transform", ramPositionTransform) });
		// "N3" gives three decimals, e.g. 0.5 becomes "0.500".
		RuntimeServices.SetProperty(ramText, "text", stuffModel.ramFP.ToString("N3"));
		guiTexts.Add(ramText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object specialText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(specialText, "enabled", false);
		RuntimeServices.SetProperty(specialText, "font", Global.korataki15);
		RuntimeServices.SetProperty(specialText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(specialText, "anchor", TextAnchor.MiddleRight);
		Transform specialParent = transform;
		object specialParentTransform = UnityRuntimeServices.GetProperty(specialText, "transform");
		RuntimeServices.SetProperty(specialParentTransform, "parent", specialParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(specialText, "transform", specialParentTransform) });
		Vector3 specialPosition = new Vector3(0.4f, -0.3025f, 1f);
		object specialPositionTransform = UnityRuntimeServices.GetProperty(specialText, "transform");
		RuntimeServices.SetProperty(specialPositionTransform, "localPosition", specialPosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(specialText, "transform", specialPositionTransform) });
		// Text comes from stuff.StuffInfoSpecial() rather than from the model.
		RuntimeServices.SetProperty(specialText, "text", stuff.StuffInfoSpecial());
		guiTexts.Add(specialText);
		textObject = new GameObject();
		textObject.AddComponent(typeof(GUIText));
		object costText = textObject.GetComponent(typeof(GUIText));
		RuntimeServices.SetProperty(costText, "enabled", false);
		// Cost uses the smaller korataki12 font.
		RuntimeServices.SetProperty(costText, "font", Global.korataki12);
		RuntimeServices.SetProperty(costText, "alignment", TextAlignment.Right);
		RuntimeServices.SetProperty(costText, "anchor", TextAnchor.MiddleRight);
		Transform costParent = transform;
		object costParentTransform = UnityRuntimeServices.GetProperty(costText, "transform");
		RuntimeServices.SetProperty(costParentTransform, "parent", costParent);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(costText, "transform", costParentTransform) });
		Vector3 costPosition = new Vector3(0.4f, -0.41f, 1f);
		object costPositionTransform = UnityRuntimeServices.GetProperty(costText, "transform");
		RuntimeServices.SetProperty(costPositionTransform, "localPosition", costPosition);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(costText, "transform", costPositionTransform) });
		// "N0" rounds to a whole number with group separators, and "ç" is appended, e.g. 1500
		// gives "1,500ç" in an English culture.
		RuntimeServices.SetProperty(costText, "text", stuffModel.cost.ToString("N0") + "ç");
		guiTexts.Add(costText);
	}

	/// <summary>
	/// Also reverses a slide-out in progress if called after Off before the object is destroyed.
	/// </summary>
	public virtual void On()
	{
		on = true;
		LaunchPanel();
	}

	/// <summary>
	/// Turns on every text and texture made by Prep, then enables this component so Update starts
	/// easing position and alpha.
	/// </summary>
	private void LaunchPanel()
	{
		IEnumerator textEnumerator = UnityRuntimeServices.GetEnumerator(guiTexts);
		while (textEnumerator.MoveNext())
		{
			object text = textEnumerator.Current;
			RuntimeServices.SetProperty(text, "enabled", true);
			// Writes the current element back through the enumerator after the late-bound change.
			UnityRuntimeServices.Update(textEnumerator, text);
		}
		IEnumerator textureEnumerator = UnityRuntimeServices.GetEnumerator(guiTextures);
		while (textureEnumerator.MoveNext())
		{
			object texture = textureEnumerator.Current;
			RuntimeServices.SetProperty(texture, "enabled", true);
			UnityRuntimeServices.Update(textureEnumerator, texture);
		}
		enabled = true;
	}

	/// <summary>
	/// Only flips the direction; Update does the slide-out, fade and Destroy.
	/// </summary>
	public virtual void Off()
	{
		on = false;
	}

	/// <summary>
	/// Runs each frame once LaunchPanel has enabled the component. The target alpha is chosen by
	/// the on flag.
	/// </summary>
	public virtual void Update()
	{
		float target = default(float);
		if (on)
		{
			// Eases toward display with factor slideSpeed * Time.deltaTime.
			transform.position = MathS.Vector3Lerp(transform.localPosition, display, slideSpeed * Time.deltaTime);
			target = 1f;
		}
		else
		{
			transform.position = MathS.Vector3Lerp(transform.localPosition, storage, slideSpeed * Time.deltaTime);
			target = 0f;
			// When within 0.05 of storage, the whole object is destroyed. Because every element is
			// parented to it, the children go with it.
			if (Vector3.Distance(transform.localPosition, storage) < 0.05f)
			{
				Destroy(gameObject);
			}
		}
		// Eases the shared alpha toward 1 when shown or 0 when hiding, at the alphaSlide rate.
		curAlph = MathS.Lerp(curAlph, target, alphaSlide * Time.deltaTime);
		IEnumerator textEnumerator = UnityRuntimeServices.GetEnumerator(guiTexts);
		while (textEnumerator.MoveNext())
		{
			object text = textEnumerator.Current;
			float alpha = curAlph;
			// A GUIText's alpha is changed through its material colour. The colour is written back
			// to the material, and the material to the text.
			object material = UnityRuntimeServices.GetProperty(text, "material");
			object color = UnityRuntimeServices.GetProperty(material, "color");
			RuntimeServices.SetProperty(color, "a", alpha);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(material, "color", color), new UnityRuntimeServices.MemberValueTypeChange(text, "material", material) });
			UnityRuntimeServices.Update(textEnumerator, text);
		}
		IEnumerator textureEnumerator = UnityRuntimeServices.GetEnumerator(guiTextures);
		while (textureEnumerator.MoveNext())
		{
			object texture = textureEnumerator.Current;
			float textureAlpha = curAlph;
			// A GUITexture's alpha is changed on its own colour, which is then written back.
			object textureColor = UnityRuntimeServices.GetProperty(texture, "color");
			RuntimeServices.SetProperty(textureColor, "a", textureAlpha);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(texture, "color", textureColor) });
			UnityRuntimeServices.Update(textureEnumerator, texture);
		}
	}

	/// <summary>
	/// Converts pixels to fractions of the current screen, e.g. 179 px on a 1920-wide screen gives
	/// 0.0932. Prep calls it once, so a later resolution change does not resize the panel.
	/// </summary>
	protected virtual Vector2 Dim(float x, float y)
	{
		return new Vector2(x / Screen.width, y / Screen.height);
	}

	public virtual void Main()
	{
	}
}
