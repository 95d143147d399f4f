/*
 * Holds a level's name, description, preview movie and score key, without selection highlight.
 */
using UnityEngine;

public class LevelStuff : Stuff
{
	public string levelToOpen, levelDesc;
	public MovieTexture moviePreview;
	public string scoreKey;
	
	public override void BeSelected(bool select)
	{
		//don't highlight
	}
	
	public virtual void Main(){}
}
