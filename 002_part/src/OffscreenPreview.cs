/*
 * While target is behind the main camera or outside a screen window, enables a second camera that
 * orbits the target and renders into a 512-square texture shown on camTarget. It also places a
 * rotated 128-pixel callout at the clamped edge point aimed at the target. Otherwise both cameras
 * are off and nothing is drawn.
 */
using UnityEngine;

[System.Serializable]
public class OffscreenPreview : MonoBehaviour {
	
	public Texture callout;
	public GameObject target;
	
	private GUIX.DrawTexture dt;

	public Camera cam;
	public Camera maskCam;
	public Renderer camTarget;
	public Texture mask;
	
	private bool drawOn = false;
	
	public virtual void Awake() {
		dt = new GUIX.DrawTexture();
		dt.Texture = callout;
		var r = dt.Rect;
		r.width = r.height = 128;
		dt.Rect = r;
		var rt = new RenderTexture(512, 512, 24);
		camTarget.material.SetTexture("_MainTex", rt);
		cam.targetTexture = rt;
		cam.transform.parent = target.transform;
		cam.transform.localPosition = new Vector3(2.5f, 1.5f, 0);
		cam.transform.LookAt(target.transform.position);
	}
	
	public virtual void Update () {
		// Orbits at radius 2.5 around the target, one turn every 2π seconds, keeping the height of
		// 1.5 set in Awake.
		float camx = 2.5f* Mathf.Cos(Time.time);
		var lp = cam.transform.localPosition;
		lp.x = camx;
		cam.transform.localPosition = lp;
		float camz = 2.5f*Mathf.Sin(Time.time);
		lp = cam.transform.localPosition;
		lp.z = camz;
		cam.transform.localPosition = lp;
		cam.transform.LookAt(target.transform.position);
		Vector3 p = Camera.main.WorldToScreenPoint(target.transform.position);
		if(p.z < 0 || !new Rect(50, 255, Screen.width - 50, Screen.height - 50).Contains(p)) {
			drawOn = true;
			cam.enabled = true;
			maskCam.enabled = true;
		} else {
			drawOn = false;
			cam.enabled = false;
			maskCam.enabled = false;
			return;
		}
		
		if(p.z < 0) {
			// Behind the camera, x comes from the target's camera-space position and y is set to
			// 100, which the clamp below raises to 225.
			p = Camera.main.transform.InverseTransformPoint(target.transform.position);
			Debug.Log("X:" + p.x + " Y:" + p.y + " Z:" + p.z);
			p.x = Screen.width/2f + p.x*Screen.width/(1-p.z);
			p.y = 100;
		}
		// The clamp pins the callout inside the screen. The angle is measured from the point
		// (width/2, (height+175)/2), giving 90 straight to the right and -90 straight to the left.
		var v2 = new Vector2(Mathf.Clamp(p.x, 50, Screen.width-50), Mathf.Clamp(p.y, 225, Screen.height-50));
		var y = v2.y-(Screen.height+175)/2f;
		float ang = 0;
		if(v2.x-Screen.width/2f >= 0)ang = 90 - 180/Mathf.PI*Mathf.Atan(y/(v2.x-Screen.width/2f));
		else ang = 180/Mathf.PI*Mathf.Atan(-y/(v2.x-Screen.width/2f))-90;
		dt.Rotation = ang;
		
		var xx = v2.x  - 64 - 64 * Mathf.Sin(ang*Mathf.Deg2Rad);
		var yy = Screen.height-v2.y - 64 +  64 * Mathf.Cos(ang*Mathf.Deg2Rad);

		// Maps the callout centre into the quad's local space: the screen centre gives (0, 0), the
		// right edge gives x 4/3 and the top edge gives y 1.
		camTarget.transform.localPosition = new Vector3( (4*(xx+64-Screen.width/2f)/Screen.width)*6/9, -2*(yy+64-Screen.height/2f)/Screen.height, .8f);
		
		var r = dt.Rect;
		r.x = xx;
		r.y = yy;
		dt.Rect = r;
		Debug.Log("dt: " + xx + "  cam:" + camTarget.transform.localPosition.x);
	}
	
	public virtual void OnGUI() {
		if(drawOn) dt.Draw();
	}
	
	public virtual void Main () {}
}
