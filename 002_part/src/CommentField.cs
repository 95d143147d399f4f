/// <summary>
/// Builds a 600 by 500 feedback canvas holding a background box, a prompt label, a large text area,
/// a Submit button and a close button. The constructor calls Init, which first creates a
/// CommentField_Logic handler and gives it this canvas. Init then creates each element, sets its
/// layout and text, binds its click, mouse-over and mouse-out events to the matching handler
/// methods, and adds it to the canvas. Behaviour therefore lives in the handler, which can reach
/// these public element fields through its canvas reference. Main is left empty here.
/// </summary>
[System.Serializable]
public class CommentField : GUIX.Canvas
{
	// LogicHandler
	public CommentField_Logic _logicHandler;
	// Elements
	public GUIX.Box Box;
	public GUIX.Label Label3;
	public GUIX.Button SubmitButton;
	public GUIX.TextArea Comments;
	public GUIX.Button CloseButton;
	
	// Constructor
	public CommentField() 
	{
		// Because Init is virtual, a subclass override runs here, before the subclass's own
		// constructor body.
		Init();
	}
	
	// Initialize this object
	public override void Init()
	{
		// The handler must exist before any element is built, since every ClickEvent,
		// MouseOverEvent and MouseOutEvent below is bound to one of its instance methods; moving
		// this lower would bind those events against a null handler.
		_logicHandler = new CommentField_Logic();
		// Gives the handler its back-reference so its event methods can reach elements such as
		// Comments through the canvas.
		_logicHandler.Init(this);
		
		// Set the Canvas Properties
		this.CanvasLanguage = "js";
		this.Rect = new UnityEngine.Rect((float)0, (float)0, (float)600, (float)500);
		this.CanvasName = "CommentField";
		
		// Create each element
		// Box
		this.Box = new GUIX.Box(this);
		this.Box.ElementName = "Box";
		// Box, the first element added, spans the full 0 to 100 range under proportional layout;
		// every other rect below lies inside that range.
		this.Box.Rect = new UnityEngine.Rect((float)0, (float)0, (float)100, (float)100);
		this.Box.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Proportional;
		this.Box.Text = "Submit Comments";
		this.Box.ClickEvent = ((CommentField_Logic)this._logicHandler).Box_Click;
		this.Box.MouseOverEvent = ((CommentField_Logic)this._logicHandler).Box_MouseOver;
		this.Box.MouseOutEvent = ((CommentField_Logic)this._logicHandler).Box_MouseOut;
		this.Box.Rotation = (float)0;
		this.Box.Color = new UnityEngine.Color((float)1, (float)1, (float)1, (float)1);
		this.Box.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		this.Box.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		this.Box.AutoSizeMinScale = new UnityEngine.Vector2((float)0, (float)0);
		this.Box.AutoSizeMaxScale = new UnityEngine.Vector2((float)100, (float)100);
		this.Box.IsVisible = true;
		// Box is the only element with HandleClick set false and Label3 the only one set true; the
		// buttons and the text area keep whatever the library default is.
		this.Box.HandleClick = false;
		this.AddElement(this.Box);
		// Label3
		this.Label3 = new GUIX.Label(this);
		this.Label3.ElementName = "Label3";
		// Label3 runs from 12 to 19.5 vertically (12 + 7.5), ending just above Comments at 20, and
		// shares its 5 to 95 horizontal span.
		this.Label3.Rect = new UnityEngine.Rect((float)5, (float)12, (float)90, (float)7.5f);
		this.Label3.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Proportional;
		this.Label3.Text = "Please let me know what you thought about your experience today. What worked? What didn\'t? Too easy? To hard? Honest feedback is invaluable.";
		this.Label3.ClickEvent = ((CommentField_Logic)this._logicHandler).Label3_Click;
		this.Label3.MouseOverEvent = ((CommentField_Logic)this._logicHandler).Label3_MouseOver;
		this.Label3.MouseOutEvent = ((CommentField_Logic)this._logicHandler).Label3_MouseOut;
		this.Label3.Rotation = (float)0;
		this.Label3.Color = new UnityEngine.Color((float)1, (float)1, (float)1, (float)1);
		this.Label3.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		this.Label3.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		this.Label3.AutoSizeMinScale = new UnityEngine.Vector2((float)0, (float)0);
		this.Label3.AutoSizeMaxScale = new UnityEngine.Vector2((float)100, (float)100);
		this.Label3.IsVisible = true;
		this.Label3.HandleClick = true;
		this.AddElement(this.Label3);
		// SubmitButton
		this.SubmitButton = new GUIX.Button(this);
		this.SubmitButton.ElementName = "SubmitButton";
		// 80 + 15 puts the button's right edge at 95, level with the right edges of Label3 and
		// Comments; vertically it spans 90 to 97.5, below Comments, which ends at 88.
		this.SubmitButton.Rect = new UnityEngine.Rect((float)80, (float)90, (float)15, (float)7.5f);
		this.SubmitButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Proportional;
		this.SubmitButton.Text = "Submit!";
		this.SubmitButton.ClickEvent = ((CommentField_Logic)this._logicHandler).SubmitButton_Click;
		this.SubmitButton.MouseOverEvent = ((CommentField_Logic)this._logicHandler).SubmitButton_MouseOver;
		this.SubmitButton.MouseOutEvent = ((CommentField_Logic)this._logicHandler).SubmitButton_MouseOut;
		this.SubmitButton.Rotation = (float)0;
		this.SubmitButton.Color = new UnityEngine.Color((float)1, (float)1, (float)1, (float)1);
		this.SubmitButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		this.SubmitButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		this.SubmitButton.AutoSizeMinScale = new UnityEngine.Vector2((float)0, (float)0);
		this.SubmitButton.AutoSizeMaxScale = new UnityEngine.Vector2((float)100, (float)100);
		this.SubmitButton.IsVisible = true;
		this.AddElement(this.SubmitButton);
		// Comments
		this.Comments = new GUIX.TextArea(this);
		this.Comments.ElementName = "Comments";
		this.Comments.Rect = new UnityEngine.Rect((float)5, (float)20, (float)90, (float)68);
		this.Comments.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Proportional;
		this.Comments.Text = string.Empty;
		// The text area's click slot is bound to the handler method named Comments_Changed, so
		// that method is the one to edit for clicks on it.
		this.Comments.ClickEvent = ((CommentField_Logic)this._logicHandler).Comments_Changed;
		this.Comments.MouseOverEvent = ((CommentField_Logic)this._logicHandler).Comments_MouseOver;
		this.Comments.MouseOutEvent = ((CommentField_Logic)this._logicHandler).Comments_MouseOut;
		this.Comments.Rotation = (float)0;
		this.Comments.Color = new UnityEngine.Color((float)1, (float)1, (float)1, (float)1);
		this.Comments.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		this.Comments.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		this.Comments.AutoSizeMinScale = new UnityEngine.Vector2((float)0, (float)0);
		this.Comments.AutoSizeMaxScale = new UnityEngine.Vector2((float)100, (float)100);
		// Text and Value both start empty, and MaxLength allows one million characters.
		this.Comments.Value = string.Empty;
		this.Comments.MaxLength = (int)1000000;
		this.Comments.IsVisible = true;
		this.AddElement(this.Comments);
		// CloseButton
		this.CloseButton = new GUIX.Button(this);
		this.CloseButton.ElementName = "CloseButton";
		// The right edge is 93.91666 + 5 = 98.91666 and the bottom is 1.2 + 6.5 = 7.7, so the
		// close button sits in the top-right corner above Label3, which starts at 12.
		this.CloseButton.Rect = new UnityEngine.Rect((float)93.91666f, (float)1.2f, (float)5, (float)6.5f);
		this.CloseButton.LayoutMode = GUIX.ElementBase.ElementLayoutMode.Proportional;
		this.CloseButton.Text = "X";
		this.CloseButton.ClickEvent = ((CommentField_Logic)this._logicHandler).CloseButton_Click;
		this.CloseButton.MouseOverEvent = ((CommentField_Logic)this._logicHandler).CloseButton_MouseOver;
		this.CloseButton.MouseOutEvent = ((CommentField_Logic)this._logicHandler).CloseButton_MouseOut;
		this.CloseButton.Rotation = (float)0;
		this.CloseButton.Color = new UnityEngine.Color((float)1, (float)1, (float)1, (float)1);
		this.CloseButton.AutoSize = GUIX.ElementBase.AutoSizeMode.None;
		this.CloseButton.AutoSizeAnchor = GUIX.ElementBase.AutoSizeAnchorType.TopLeft;
		this.CloseButton.AutoSizeMinScale = new UnityEngine.Vector2((float)0, (float)0);
		this.CloseButton.AutoSizeMaxScale = new UnityEngine.Vector2((float)100, (float)100);
		this.CloseButton.IsVisible = true;
		this.AddElement(this.CloseButton);
	}
	
	// This will be called once per frame
	public override void Main()
	{
	}
}
