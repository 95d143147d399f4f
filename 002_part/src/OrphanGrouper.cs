/*
 * Waits, one frame at a time, until objects tagged OrphanMesh exist. If exactly two are found, it
 * sets their texture's vertical offset to a new random value every frame, giving a moving static
 * effect.
 */
#pragma warning disable
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class OrphanGrouper : MonoBehaviour
{

	MeshRenderer[] renders;

	public virtual void Start()
	{
		renders = new MeshRenderer[2];
		StartCoroutine_Auto(FindChildren());
	}


	public virtual IEnumerator FindChildren()
	{
		GameObject[] objs = new GameObject[0];
		while (UnityScript.Lang.Extensions.get_length(objs) < 1) {
			objs = GameObject.FindGameObjectsWithTag("OrphanMesh");
			yield return null;
		}
		if (UnityScript.Lang.Extensions.get_length(objs) > 0) {
			// Any count other than two leaves the renderers unset and starts no effect.
			if (UnityScript.Lang.Extensions.get_length(objs) == 2) {
				renders[0] = (MeshRenderer)objs[0].GetComponent(typeof(MeshRenderer));
				renders[1] = (MeshRenderer)objs[1].GetComponent(typeof(MeshRenderer));
				StartCoroutine_Auto(Static());
			}
		}
		else {
			Debug.Log("Here");
			GameObject.Destroy(gameObject);
		}
	}

	public virtual IEnumerator Static()
	{
		for (; ; )
		{
			renders[0].material.mainTextureOffset = new Vector2(0, UnityEngine.Random.value);
			renders[1].material.mainTextureOffset = new Vector2(0, UnityEngine.Random.value);
			yield return null;
		}
	}

	public virtual void Main()
	{

	}

}
