using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Mouse-mode menu: a set of actions shown on the dashboard's six buttons (MenuGUI.OpenClickMenu).
/// It draws nothing itself; the dashboard shows its items.
/// </summary>
[Serializable]
public class ClickMenu : Menu
{
	public GameAction[] menuItems;

	/// <summary>
	/// Takes menuItems as the menu's items (MenuItemCount counts them) and prepares each action
	/// for the click menus.
	/// </summary>
	public virtual void Prep()
	{
		activeItems.Clear();
		foreach (GameAction g in menuItems)
		{
			activeItems.Add(g);
			g.PrepAction(MenuType.Click);
		}
	}
}
