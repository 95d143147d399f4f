/*
 * Keeps an ordered list of MapNodes, optionally closed into a loop, together with a matching list
 * of Direction values. It draws the path as editor gizmos and steps forward or back along it from
 * a given node. SetPath registers the path with each of its nodes, and GrowPath extends it at
 * either end.
 */
#pragma warning disable
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

[Serializable]
public class NodePath : MonoBehaviour
{
	public bool loop;
	public MapNode[] nodes;
	public Direction[] hands;
	public Color gizmoColor;
	public virtual void OnDrawGizmos()
	{
		Gizmos.color = gizmoColor;
		Color faded = Gizmos.color;
		faded.a = 0.35f;
		Gizmos.color = faded;
		// Runs over each consecutive pair; three spheres at 45%, 50% and 55% of the way shrink
		// toward the later node, showing the path's direction.
		for (int n = 0; n <= (UnityScript.Lang.Extensions.get_length(nodes) - 1) - 1; n++)
		{
			Gizmos.DrawLine(nodes[n].transform.position, nodes[(n + 1)].transform.position);
			Gizmos.DrawSphere(((4.5f * nodes[n].transform.position) + (5.5f * nodes[(n + 1)].transform.position)) / 10.0f, 0.02f);
			Gizmos.DrawSphere(((5.0f * nodes[n].transform.position) + (5.0f * nodes[(n + 1)].transform.position)) / 10.0f, 0.035f);
			Gizmos.DrawSphere(((5.5f * nodes[n].transform.position) + (4.5f * nodes[(n + 1)].transform.position)) / 10.0f, 0.045f);
		}
		if (loop)
		{
			// A loop is closed with a line from the last node back to the first; an open path
			// instead marks both ends with large spheres.
			Gizmos.DrawLine(nodes[UnityScript.Lang.Extensions.get_length(nodes) - 1].transform.position, nodes[0].transform.position);
		}
		else
		{
			Gizmos.DrawSphere(nodes[0].transform.position, 0.1f);
			Gizmos.DrawSphere(nodes[UnityScript.Lang.Extensions.get_length(nodes) - 1].transform.position, 0.1f);
		}
	}


	public virtual void SetPath(UnityScript.Lang.Array arr, UnityScript.Lang.Array hnd)
	{
		// Both arrays are replaced; GetHanded expects hands to line up index by index with nodes.
		nodes = (MapNode[])arr.ToBuiltin(typeof(MapNode));
		hands = (Direction[])hnd.ToBuiltin(typeof(Direction));
		
		foreach (MapNode node in nodes)
		{
			node.AddPath(this);
		}
	}

	public virtual void SetPath(UnityScript.Lang.Array arr)
	{
		nodes = (MapNode[])arr.ToBuiltin(typeof(MapNode));
		
		foreach (MapNode node in nodes)
		{
			node.AddPath(this);
		}
	}


	[Boo.Lang.DuckTyped()]
	public virtual object GetHanded(MapNode at)
	{
		int ind = -1;
		for (int n = 0; n < UnityScript.Lang.Extensions.get_length(nodes); n++)
		{
			if (nodes[n] == at)
			{
				ind = n;
				break;
			}
		}
		return ind != -1 ? hands[ind] : (object)null;
	}


	public virtual MapNode GetNext(MapNode from, PathDirection dir)
	{
		int ind = -1;
		int n = 0;
		for (; n < UnityScript.Lang.Extensions.get_length(nodes); n++)
		{
			if (nodes[n] == from)
			{
				ind = n;
				break;
			}
		}
		if (ind != -1)
		{
			if (dir == PathDirection.Forward)
			{
				// At the last index, Forward gives null on an open path and wraps to nodes[0] on a
				// loop; e.g. with 4 nodes, index 3 goes to index 0.
				if (n >= UnityScript.Lang.Extensions.get_length(nodes) - 1)
				{
					return !loop ? (MapNode)null : nodes[0];
				}
				return nodes[n + 1];
			}
			else
			{
				if (n <= 0)
				{
					return !loop ? (MapNode)null : nodes[(UnityScript.Lang.Extensions.get_length(nodes) - 1)];
				}
				return nodes[n - 1];
			}
		}
		return null;
	}


	public virtual MapNode GetPrev(MapNode from, PathDirection dir)
	{
		int ind = -1;
		int n = 0;
		for (; n < UnityScript.Lang.Extensions.get_length(nodes); n++)
		{
			if (nodes[n] == from)
			{
				ind = n;
				break;
			}
		}
		if (ind != -1)
		{
			// The mirror of GetNext: Backward steps to the higher index and any other direction
			// steps to the lower one, wrapping only when loop is set.
			if (dir == PathDirection.Backward)
			{
				if (n >= UnityScript.Lang.Extensions.get_length(nodes) - 1)
				{
					return !loop ? (MapNode)null : nodes[0];
				}
				else
				{
					return nodes[n + 1];
				}
			}
			else
			{
				if (n <= 0)
				{
					return !loop ? (MapNode)null : nodes[UnityScript.Lang.Extensions.get_length(nodes) - 1];
				}
				else
				{
					return nodes[n - 1];
				}
			}
		}
		else
		{
			return null;
		}
	}


	public virtual MapNode[] GetPath()
	{
		return nodes;
	}


	public virtual void GrowPath(MapNode node)
	{
		// Builds a new array each call; unlike SetPath it neither calls AddPath on the node nor
		// changes hands.
		UnityScript.Lang.Array arr = new UnityScript.Lang.Array((IEnumerable)nodes);
		arr.Add(node);
		nodes = (MapNode[])arr.ToBuiltin(typeof(MapNode));
	}


	public virtual void GrowPath(MapNode node, PathDirection dir)
	{
		UnityScript.Lang.Array arr = new UnityScript.Lang.Array((IEnumerable)nodes);
		if (dir == PathDirection.Forward)
		{
			arr.Add(node);
		}
		else
		{
			// Backward prepends, so every existing node's index moves up by one.
			arr.Unshift(node);
		}
		nodes = (MapNode[])arr.ToBuiltin(typeof(MapNode));
	}

	public virtual void Main()
	{

	}

}
