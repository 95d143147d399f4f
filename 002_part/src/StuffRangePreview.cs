/*
 * An animated range indicator that starts hidden and disabled in Awake. Lights(true) shows it and
 * fades the alpha to 0.5 over 0.25 s, while Lights(false) fades the alpha to 0 and shrinks it to
 * 0.01 without disabling it. While enabled, Update spins it at 20 degrees per second, sets its
 * render queue from the camera's side, and eases its scale toward tarScale while Grow is active.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StuffRangePreview : MonoBehaviour {
private float maxAlpha = 0.5f;
private float alphaSlide = 3.5f;
private Vector3 curScale = new Vector3(1,1,1);
private Vector3 tarScale = new Vector3(1,1,1);
private float scaleSlide = 7.5f;
private bool lightUp;
private bool grow;
private float rotSpeed = 20;
private float hovSpeed = 0.5f;
private float hovAmt = 0.1f;
private float offset = 0.25f;

public virtual void Awake () {
this.renderer.enabled = false;
this.enabled = false;
}

public virtual void Start () {
this.transform.localPosition = Vector3.zero;
this.transform.localRotation = Quaternion.identity;
}

public virtual void Update () {
this.transform.localPosition = new Vector3(0, offset + hovAmt*Mathf.Sin(hovSpeed*Mathf.PI*Time.deltaTime), 0);
this.transform.localRotation = Quaternion.Euler(0, Time.time*rotSpeed, 0);
// Compares the camera's distance to the pivot with its distance to a point 0.5 up in local space;
// queue 3002 makes it draw after objects at 3000.
if (Vector3.Distance(transform.position, Camera.main.transform.position) > Vector3.Distance(transform.TransformPoint(new Vector3(0,0.5f,0)), Camera.main.transform.position))
this.renderer.material.renderQueue = 3002;
else this.renderer.material.renderQueue = 3000;
if (grow) {
// An exponential ease: each frame covers a 7.5×deltaTime share of the remaining gap, about 12.5%
// at 60 fps.
curScale = MathS.Vector3Lerp(curScale, tarScale, scaleSlide*Time.deltaTime);
this.transform.localScale = curScale;
}
}

public virtual void Lights (bool on) {
if (on) {
this.renderer.enabled = true;
this.enabled = true;
StartCoroutine(FadeAlpha(renderer.material.color.a, 0.5f, 0.25f));
}
else {
StartCoroutine(FadeAlpha(renderer.material.color.a, 0, 0.25f));
SetSize(new Vector3(0.01f, 0.01f, 0.01f));
}
}

public virtual void Grow (Vector3 to) {
tarScale = to;
grow = true;
}

public virtual void StopGrow () {
grow = false;
}

public virtual void SetSize (Vector3 to) {
curScale.x = to.x;
// Only y is square-rooted, so a target y of 4 becomes 2, and setting tarScale too keeps Grow from
// pulling elsewhere.
curScale.y = Mathf.Sqrt(to.y);
curScale.z = to.z;
tarScale = curScale;
StartCoroutine(FadeScale(this.transform.localScale, tarScale, 0.25f));
}

public virtual IEnumerator FadeScale (Vector3 start, Vector3 end, float timer) {
float t = 0;
while (t < 1f) {
// t advances by deltaTime/timer, so the animation lasts about timer seconds.
t += Time.deltaTime * (1f/timer);
transform.localScale = MathS.Vector3Lerp(start, end, t);
yield return null;
}
}

public virtual IEnumerator FadeAlpha (float start, float end, float timer) {
float t = 0;
while (t < 1f) {
t += Time.deltaTime * (1f/timer);
float alpha = MathS.Lerp(start, end, t);
Color tempColor = renderer.material.color;
tempColor.a = alpha;
renderer.material.color = tempColor;
yield return null;
}
}

}
