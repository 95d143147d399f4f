/*
 * A MonoBehaviour whose constructor, Update and Main do nothing.
 */
using UnityEngine;

[System.Serializable]
public class ScanBlast : MonoBehaviour
{
	public ScanBlast()
	{ }

	public virtual void Update () {}

	public virtual void Main () {}
}
