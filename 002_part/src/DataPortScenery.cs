/*
 * Tints the base with the set color on Awake, and gives the beam the same color at full opacity.
 */
using UnityEngine;

[System.Serializable]
public class DataPortScenery : MonoBehaviour
{
    public GameObject beam;
    public GameObject @base;

    public Color color;

    public virtual void Awake()
    {
        @base.renderer.material.color = color;
        beam.renderer.material.color = new Color(color.r, color.g, color.b, 1);
    }

    public virtual void Main() { }
}
