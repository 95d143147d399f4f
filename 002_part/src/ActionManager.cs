using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Holds the player's actions in a level: activate, upgrade, reclaim, one build action for each
/// program the level offers (programs, sorted by stuff type into countermeasures, firewalls and
/// passive defenses) and the three category menus. The actions are made on first request, each
/// on its own child object named after it.
/// </summary>
[Serializable]
public class ActionManager : MonoBehaviour
{
	public Stuff[] programs;		// the program prefabs this level lets the player build
	public Texture activateIcon;
	public Texture upgradeIcon;
	public Texture reclaimIcon;

	private GameAction upgrade;
	private GameAction sell;
	private GameAction activate;
	private GameAction[] turrets;
	private GameAction[] traps;
	private GameAction[] structures;
	private MenuAction turretMenu;
	private MenuAction trapMenu;
	private MenuAction structureMenu;
	private ArrayList actions = new ArrayList();	// every action made, for locking

	public virtual void Awake()
	{
		ScriptDepot.actionManager = this;
	}

	public virtual void MakeActions()
	{
		if (actions.Count > 0) return;
		activate = MakeAction(typeof(GameActivateAction), "Activate", activateIcon);
		upgrade = MakeAction(typeof(GameUpgradeAction), "Upgrade", upgradeIcon);
		sell = MakeAction(typeof(GameSellAction), "Reclaim", reclaimIcon);
		ArrayList tur = new ArrayList();
		ArrayList tra = new ArrayList();
		ArrayList str = new ArrayList();
		foreach (Stuff s in programs)
		{
			if (!s) continue;
			string nam = string.IsNullOrEmpty(s.modelName) ? s.name : s.modelName;
			GameBuildAction b = (GameBuildAction)MakeAction(typeof(GameBuildAction), nam, s.previewTx);
			b.buildStuff = s;
			b.stuffType = s.GetStuffType();
			if (b.stuffType == StuffType.TURRET) tur.Add(b);
			else if (b.stuffType == StuffType.TRAP) tra.Add(b);
			else str.Add(b);
		}
		turrets = (GameAction[])tur.ToArray(typeof(GameAction));
		traps = (GameAction[])tra.ToArray(typeof(GameAction));
		structures = (GameAction[])str.ToArray(typeof(GameAction));
		turretMenu = (MenuAction)MakeAction(typeof(MenuAction), "Countermeasures", null);
		trapMenu = (MenuAction)MakeAction(typeof(MenuAction), "Firewalls", null);
		structureMenu = (MenuAction)MakeAction(typeof(MenuAction), "Passive Defenses", null);
	}

	public virtual GameAction MakeAction(Type kind, string text, Texture icon)
	{
		GameObject go = new GameObject(text);
		go.transform.parent = transform;
		GameAction g = (GameAction)go.AddComponent(kind);
		g.menuText = text;
		g.previewTx = icon;
		actions.Add(g);
		return g;
	}

	public virtual GameAction GetUpgrade() { MakeActions(); return upgrade; }
	public virtual GameAction GetSell() { MakeActions(); return sell; }
	public virtual GameAction GetActivate() { MakeActions(); return activate; }
	public virtual GameAction[] GetTurretOptions() { MakeActions(); return turrets; }
	public virtual GameAction[] GetTrapOptions() { MakeActions(); return traps; }
	public virtual GameAction[] GetStructureOptions() { MakeActions(); return structures; }
	public virtual MenuAction GetTurretMenu() { MakeActions(); return turretMenu; }
	public virtual MenuAction GetTrapMenu() { MakeActions(); return trapMenu; }
	public virtual MenuAction GetStructureMenu() { MakeActions(); return structureMenu; }

	/// <summary>
	/// Leaves only the named actions usable (by menu text, e.g. "Wall", "Activate", "Upgrade",
	/// "Reclaim") and locks the rest; a category stays open when it holds a named action.
	/// </summary>
	public virtual void FocusActions(ArrayList names)
	{
		MakeActions();
		foreach (GameAction g in actions)
		{
			if (names.Contains(g.menuText)) g.Unlock();
			else g.Lock();
		}
		FocusMenu(turretMenu, turrets, names);
		FocusMenu(trapMenu, traps, names);
		FocusMenu(structureMenu, structures, names);
	}

	public virtual void FocusMenu(MenuAction menu, GameAction[] options, ArrayList names)
	{
		foreach (GameAction g in options)
			if (names.Contains(g.menuText)) menu.Unlock();
	}

	public virtual void UnlockAllActions()
	{
		foreach (GameAction g in actions) g.Unlock();
	}
}
