/// <summary>
/// Supplies the event handlers that AudioOptions wires to its elements in Init. For each element
/// there is a click or change method plus mouse-over and mouse-out methods, all with an empty body
/// here. Each is virtual, so a derived class can override just the events it needs. The canvas
/// reference stored by Init is what such overrides would use to read or update the sliders, toggles
/// and labels.
/// </summary>
[System.Serializable]
public class AudioOptions_Logic
{
	/// <summary>
	/// Null until Init runs; AudioOptions.Init calls Init right after constructing this object and
	/// before wiring any delegate.
	/// </summary>
	AudioOptions _canvas;
	
	public AudioOptions_Logic()
	{
	}
	
	public virtual void Init(AudioOptions canvas)
	{
		_canvas = canvas;
	}
	
	public virtual void Box_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void Box_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void Box_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	/// <summary>
	/// Receives the effects slider's change notification, which AudioOptions delivers through the
	/// slider's ClickEvent.
	/// </summary>
	public virtual void EffectsVolume_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void EffectsVolume_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void EffectsVolume_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXVLabel_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXVLabel_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXVLabel_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicVolume_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicVolume_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicVolume_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MVLabel_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MVLabel_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MVLabel_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXOn_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXOn_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void FXOn_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicOn_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicOn_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void MusicOn_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynOn_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynOn_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynOn_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynLabel_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynLabel_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void DynLabel_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	
	
	/// <summary>
	/// AudioOptions never calls this Main, and its own Main override is empty.
	/// </summary>
	public virtual void Main()
	{
		
	}
	
}
