/// <summary>
/// Event handlers for CommentField. Every method is virtual, so a subclass can supply the behaviour
/// for these empty handlers.
/// </summary>
[System.Serializable]
public class CommentField_Logic
{
	
	// Reference to our canvas
	private CommentField _canvas;
	
	// You'll want to use this as your constructor so that you have a reference to our canvas object.
	//	If you add initialization logic, you will need to add it manually
	public virtual void Init(CommentField canvas)
	{
		// CommentField.Init calls this right after constructing the handler and before wiring any
		// events. Any handler that reads _canvas therefore depends on that call order, and _canvas
		// stays null until Init has run.
		this._canvas = canvas;
	}
	
	// This is an event handler that will be called when the UI element has been clicked on
	public virtual void Box_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is over the UI element
	public virtual void Box_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is no longer over the UI element
	public virtual void Box_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the UI element has been clicked on
	public virtual void Label3_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is over the UI element
	public virtual void Label3_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is no longer over the UI element
	public virtual void Label3_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the UI element has been clicked on
	public virtual void SubmitButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is over the UI element
	public virtual void SubmitButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is no longer over the UI element
	public virtual void SubmitButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the UI element has been clicked on
	public virtual void Comments_Changed(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is over the UI element
	public virtual void Comments_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is no longer over the UI element
	public virtual void Comments_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the UI element has been clicked on
	public virtual void CloseButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is over the UI element
	public virtual void CloseButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	
	// This is an event handler that will be called when the mouse cursor is no longer over the UI element
	public virtual void CloseButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	
	// This will be called once per frame
	public virtual void Main()
	{
	}
}
