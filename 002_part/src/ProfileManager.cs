/*
 * Component whose Update and Main bodies are both empty.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ProfileManager : MonoBehaviour{
public virtual void Update () {}

public virtual void Main() {}
}
