/*
 * Receives the events of the five LobbyPlayerInfo elements through the delegates bound in
 * LobbyPlayerInfo.Init. Init only stores the canvas, and every handler body is empty, so no event
 * shown here changes any state. All members are virtual, so a subclass can override them.
 */
using UnityEngine;
using System;
[Serializable]
public class LobbyPlayerInfo_Logic
{
	/// <summary>
	/// Null until Init runs. LobbyPlayerInfo.Init sets it right after constructing this object.
	/// </summary>
	private LobbyPlayerInfo _canvas;
	public LobbyPlayerInfo_Logic()
	{
	}
	public virtual void Init(LobbyPlayerInfo canvas)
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
	public virtual void PlayerLabel_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void PlayerLabel_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void PlayerLabel_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void EasyButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void EasyButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void EasyButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void HardButton_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void HardButton_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void HardButton_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void DiffLabel_Click(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void DiffLabel_MouseOver(object sender, GUIX.EventData eventData)
	{
	}
	public virtual void DiffLabel_MouseOut(object sender, GUIX.EventData eventData)
	{
	}
	/// <summary>
	/// Not called by LobbyPlayerInfo.Main, whose body is empty.
	/// </summary>
	public virtual void Main()
	{
	}
}
