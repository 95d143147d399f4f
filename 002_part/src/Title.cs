/*
 * Sizes a GUITexture title banner to 75% of the screen width, capped at 1440 px, with a 7.5:1
 * aspect ratio, and pins it near the top centre. After half a second it fades out over five
 * seconds, then destroys its GameObject.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Title : MonoBehaviour
{
    private float ratio;

    public Title()
    {
        ratio = 7.5f;
    }

    public virtual void Awake()
    {
        // A 1280 × 720 screen gives 960 × 128 px, so the scales are 0.75 and about 0.178 of the
        // screen.
        float targetWidth = Mathf.Min((float)1440, (Screen.width * 0.75f));
        float targetHeight = targetWidth / ratio;
        float xs = targetWidth / (float)Screen.width;
        float ys = targetHeight / (float)Screen.height;
        Vector3 scale = ((Component)this).transform.localScale;
        scale.x = xs;
        ((Component)this).transform.localScale = scale;
        scale = ((Component)this).transform.localScale;
        scale.y = ys;
        ((Component)this).transform.localScale = scale;
        ((Component)this).transform.localPosition = new Vector3((float)0.5, (float)0.995 - (((Component)this).transform.localScale.y / 2f), (float)1);
        StartCoroutine(FadeOut());
    }

    public virtual IEnumerator FadeOut()
    {
        yield return new WaitForSeconds((float)0.5);
        float start = ((Component)this).guiTexture.color.a;
        int end = 0;
        float t = 0;
        float timer = 5f;
        while (t < 1f)
        {
            // Dividing by 5 spreads the fade over about five seconds.
            t += Time.deltaTime / timer;
            float a = MathS.Lerp(start, (float)end, t);
            Color col = ((Component)this).guiTexture.color;
            col.a = a;
            ((Component)this).guiTexture.color = col;
            yield return null;
        }

        UnityEngine.Object.Destroy(((Component)this).gameObject);
    }

    public virtual void Main()
    {
    }
}
