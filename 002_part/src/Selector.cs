/*
 * Places a bobbing marker on the map node that is currently selected and shows that node's range.
 * StartUp either switches the marker off, in demo or mouse mode, or selects the first node and
 * starts a loop that polls it every 0.2 seconds. UpdatePosition swaps the selection, deselecting
 * the previous node before selecting the new one, and then recomputes offset, scale and range
 * band. Update bobs the marker vertically around curOffset when the mouse is not in use.
 * CheckStatus consumes the node's changed flag so that each change is applied once.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Internal;
using UnityScript.Lang;

[Serializable]
public class Selector : MonoBehaviour
{
    /// <summary>
    /// x is the bob amplitude and y the angular frequency: height = curOffset + x·sin(y·time).
    /// </summary>
    public Vector2 quiver;

    public float offSet;

    public StuffRangePreview rangeBand;

    /// <summary>
    /// The node currently marked with BeSelected(true); it must be unmarked before being replaced.
    /// </summary>
    private MapNode curNode;

    private float curOffset;

    private float tarOffset;

    private Vector2 tmpOffset;

    private float scaleShift;

    private Vector3 baseScale;

    private Vector3 targetScale;

    private bool demo;

    private Stuff cachedStuff;

    public Selector()
    {
        // Scale with no node offset; UpdateScales multiplies it by 1 + SelectOffset().y.
        baseScale = new Vector3(0.85f, 0.85f, 0.85f);
    }

    public virtual void Awake()
    {
        ScriptDepot.selector = this;
    }

    public virtual void StartUp(MapNode n, bool demoMode)
    {
        demo = demoMode;
        if (demo)
        {
            // Disables the component and its renderer; UpdatePosition also returns early while
            // demo is set.
            this.enabled = false;
            this.renderer.enabled = false;
        }
        else if (Global.mouse)
        {
            this.enabled = false;
            this.renderer.enabled = false;
            // Detached from its parent in mouse mode so UpdatePosition can copy the node's world
            // position and rotation directly.
            this.transform.parent = null;
        }
        else
        {
            curNode = n;
            curNode.BeSelected(true);
            StartCoroutine(UpdateLoop());
        }
    }

    public virtual void Update()
    {
        if (!Global.mouse)
        {
            Vector3 pos = this.transform.localPosition;
            // With quiver (0.1, 2) the marker swings ±0.1 around curOffset at 2 radians per
            // second.
            pos.y = curOffset + (quiver.x * Mathf.Sin(quiver.y * (float)Time.time));
            this.transform.localPosition = pos;
        }
    }

    public virtual void UpdatePosition(MapNode n)
    {
        if (demo)
        {
            return;
        }

        // The UnityEngine.Object bool conversion is also false for destroyed nodes, so a destroyed
        // node clears the selection as null does.
        if (!(bool)n)
        {
            if ((bool)curNode)
            {
                curNode.BeSelected(false);
                curNode = null;
                UpdateScales();
                CheckStatus();
            }
        }
        else
        {
            // Selection is swapped only on a change, but scales and status are refreshed on every
            // call.
            if (curNode != n)
            {
                if ((bool)curNode)
                {
                    curNode.BeSelected(false);
                }

                curNode = n;
                curNode.BeSelected(true);
                if (Global.mouse)
                {
                    this.transform.position = curNode.transform.position;
                    this.transform.rotation = curNode.transform.rotation;
                }
            }

            UpdateScales();
            CheckStatus();
        }
    }

    public virtual void UpdateScales()
    {
        if ((bool)curNode)
        {
            tmpOffset = curNode.SelectOffset();
            tarOffset = offSet + tmpOffset.x;
            targetScale = (1 + tmpOffset.y) * baseScale;
            // Moves curOffset only part of the way per call: at deltaTime 0.02 it covers 20% of
            // the gap to tarOffset.
            curOffset = Mathf.Lerp(curOffset, tarOffset, Time.deltaTime * 10f);
            // Each call starts a new 0.15 s scale fade from whatever the current scale is.
            StartCoroutine(FadeScale(this.transform.localScale, targetScale, 0.15f));
            SetRange(curNode.GetRange());
        }
        else
        {
            SetRange(null);
        }
    }

    public virtual IEnumerator UpdateLoop()
    {
        while (true)
        {
            CheckStatus();
            yield return new WaitForSeconds((float)0.2);
        }
    }

    public virtual void CheckStatus()
    {
        if ((bool)curNode && curNode.StuffChanged())
        {
            UpdateScales();
            // Clears the node's flag so the same change is not applied again on the next poll.
            curNode.ChangeStuff(false);
        }
    }

    public virtual void SetRange(StuffRange r)
    {
        if ((bool)r)
        {
            rangeBand.Lights(true);
            rangeBand.SetSize(r.transform.localScale);
        }
        else
        {
            rangeBand.Lights(false);
        }
    }

    public virtual IEnumerator FadeScale(Vector3 start, Vector3 end, float timer)
    {
        float t = 0;
        while (t < 1f)
        {
            // t advances by deltaTime / timer, so a timer of 0.15 finishes in about 0.15 seconds.
            t += Time.deltaTime * (1f / timer);
            this.transform.localScale = MathS.Vector3Lerp(start, end, t);
            yield return null;
        }
    }

    public virtual void Main()
    {
    }
}
