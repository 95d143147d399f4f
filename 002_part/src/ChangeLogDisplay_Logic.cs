/// <summary>
/// Holds the virtual handlers that ChangeLogDisplay wires to its box, text area and close button,
/// each with an empty body, plus the canvas reference set by Init for derived classes to use.
/// </summary>
[System.Serializable]
public class ChangeLogDisplay_Logic
{
	ChangeLogDisplay _canvas;
	
	public ChangeLogDisplay_Logic()
	{
	}
	
	public virtual void Init(ChangeLogDisplay canvas)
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
	
	public virtual void ChangeLogArea_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void ChangeLogArea_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void ChangeLogArea_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	/// <summary>
	/// Wired to the X button's ClickEvent; with an empty body, clicking it has no effect here.
	/// </summary>
	public virtual void CloseButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void CloseButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	public virtual void CloseButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	
	
	public virtual void Main()
	{
		
	}
	
}
