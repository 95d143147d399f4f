// The start: blank placeholder art and small helpers for the scene builders.
using System;
using UnityEngine;

public static class Art
{
    public static Texture2D Tex(string name) => new Texture2D { name = name };
    public static Texture[] Texs(string name, int count) => Many<Texture>(count, i => Tex(name + " " + i));
    public static Font Font(string name) => new Font { name = name };
    public static Material Mat(string name) => new Material((Shader)null) { name = name };
    public static AudioClip Clip(string name, float length = 1f) => new AudioClip { name = name, length = length };
    public static AudioClip[] Clips(string name, int count, float length = 1f) => Many(count, i => Clip(name + " " + i, length));

    /// <summary>A skin with the given number of named custom styles (the scripts pick them by index).</summary>
    public static GUISkin Skin(string name, int styles)
    {
        var font = Font(name + " Font");
        return new GUISkin
        {
            name = name,
            font = font,
            customStyles = Many(styles, i => new GUIStyle { name = name + " " + i, font = font }),
        };
    }

    static T[] Many<T>(int count, Func<int, T> make)
    {
        var a = new T[count];
        for (int i = 0; i < count; i++) a[i] = make(i);
        return a;
    }

    /// <summary>
    /// An object built switched off, so fields can be filled before its components wake (as the engine
    /// loads a scene); Wake switches it on.
    /// </summary>
    public static GameObject Obj(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        if (parent != null) go.transform.parent = parent;
        return go;
    }

    public static GameObject Wake(GameObject go)
    {
        go.SetActive(true);
        return go;
    }

    /// <summary>A child holding a blank mesh and a renderer with its own placeholder material.</summary>
    public static MeshRenderer Model(string name, Transform parent)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = name };
        var r = go.AddComponent<MeshRenderer>();
        r.sharedMaterial = Mat(name);
        return r;
    }
}
