/*
 * Base menu component with empty virtual hooks for preparing, validity checks and backing out,
 * plus an item count taken from activeItems.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Menu : MonoBehaviour {
	
	protected ArrayList activeItems = new ArrayList();//items currently shown in the menu
	
	public virtual void BackOut(){
	}
	
	public virtual void CheckValidity(MapNode node, bool queryPasses){
	}
	
	public virtual int MenuItemCount(){
		// Zero unless a subclass fills activeItems; MenuGUI leaves a category out of its main menu
		// when this count is zero.
		return activeItems.Count;
	}
	
	public virtual void Prep(GameAction[] items){
	}
}
