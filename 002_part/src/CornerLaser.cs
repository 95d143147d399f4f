/*
 * Animates a LineRenderer beam from a turret to a critter. The beam follows a randomly jittered
 * path of right-angled corners and then a final leg to the moving critter. Fire builds the path
 * and enables the component. FixedUpdate advances a progress value and samples the beam's front
 * and tail with PathLerp, adding the corners between them from InBetweens. It reports back to the
 * turret when the tail reaches the critter.
 */
using UnityEngine;

[System.Serializable]
public class CornerLaser : MonoBehaviour{
public Material lazMat;

LineRenderer lr;
Multiplexer turret;
Vector3 source;
Vector3 target;
Vector3 targetUp;
Critter crit;
/// <summary>
/// World-space corners. Index i also matches distArray's cumulative distance and ratioArray's
/// distance divided by totalDist.
/// </summary>
UnityScript.Lang.Array pointArray = new UnityScript.Lang.Array();
UnityScript.Lang.Array distArray = new UnityScript.Lang.Array();
UnityScript.Lang.Array ratioArray = new UnityScript.Lang.Array();
UnityScript.Lang.Array pathArray = new UnityScript.Lang.Array();
/// <summary>
/// Covers only the legs up to the last corner. The critter moves, so PathLerp measures the final
/// leg afresh each call.
/// </summary>
float totalDist;
/// <summary>
/// The tail trails the front by lazLen / lazSpeed = 0.3 of t. The front gains 2.5 per second and
/// reaches the last corner after 0.4 s.
/// </summary>
float lazLen = 0.75f;
float lazSpeed = 2.5f;
float laserProgress;
bool finish = false;

public virtual void Awake () {
	gameObject.AddComponent(typeof(LineRenderer));
	// Stays disabled so FixedUpdate waits until Fire has built the path.
	enabled = false;

}

public virtual void Fire (Multiplexer origin, Vector3 from, Vector3 first, Critter to) {

	// Random height the path climbs above the first bend. The aim point above the critter is
	// raised by the same amount.
	float go = Random.Range(0.5f,
		1.25f); 
	lr = (LineRenderer) gameObject.GetComponent(typeof(LineRenderer));	
	lr.material = lazMat;
	lr.SetWidth(0.025f, 0.015f);
	lr.SetVertexCount(2);
	lr.SetPosition(0, origin.transform.position);
	lr.SetPosition(1, origin.transform.position);
	turret = origin;
	source = from;
	target = turret.transform.InverseTransformPoint(to.transform.position);
	targetUp = turret.transform.InverseTransformPoint(to.transform.position + go * to.transform.up);
	crit = to;
	Vector3 A = first + new Vector3(0, go, 0);
	Vector3 B;
	Vector3 C;
	Vector3 E;
	Vector3 F;
	// Randomly aligns x before z or z before x with the point above the critter, with a small
	// random vertical step in between. This keeps every leg axis-aligned in the turret's local
	// space.
	if (Random.value > 0.5f) {
		B = A + new Vector3(targetUp.x - A.x, 0, 0);
		C = B + new Vector3(0, Random.Range(-0.35f,0.35f), 0);
		F = C + new Vector3 (0, 0, targetUp.z - C.z);
	} else {
		B = A + new Vector3(0, 0, targetUp.z - A.z);
		C = B + new Vector3(0, Random.Range(-0.35f,0.35f), 0);
		F = C + new Vector3(targetUp.x - C.x, 0, 0);
	}
		
	pointArray.Add (turret.transform.TransformPoint(source)); //0, source
	pointArray.Add (turret.transform.TransformPoint(first)); //1, firstbend
	pointArray.Add (turret.transform.TransformPoint(A)); //2, upDest
	pointArray.Add (turret.transform.TransformPoint(B));//3, flatBend
	pointArray.Add (turret.transform.TransformPoint(C));//4, downBend
	pointArray.Add (turret.transform.TransformPoint(F));//5, antepenult

	distArray.Add(0);

	// Six points give five legs. For example, legs of 1, 2, 1, 3 and 3 give distances 0, 1, 3, 4,
	// 7, 10 and ratios 0, 0.1, 0.3, 0.4, 0.7, 1.
	for (int i = 0; i < pointArray.length-1; i++) {
		totalDist = totalDist + Vector3.Distance((Vector3)pointArray[i], (Vector3)pointArray[i+1]);

		distArray.Add(totalDist);
	}
	for (int i = 0; i < distArray.length; i++) {
		ratioArray.Add(System.Convert.ToSingle(distArray[i]) / totalDist);
	}

	float tbegin = Time.time;

	enabled = true;

}
public virtual object PathLerp(float t) {

	Vector3 point = default(Vector3);
	// Past t = 1 the final leg is scaled by its length over totalDist, so the beam keeps its
	// speed. With totalDist 10 and a 2-unit leg, t = 1.1 lands halfway.
	float antepenultDist = Vector3.Distance((Vector3)pointArray[pointArray.length-1], crit.transform.position);
	float antepenultRatio = antepenultDist / totalDist;

	if (t <= 0) {
		return pointArray[0];
	} else if (t >= 1) {



		return MathS.Vector3Lerp((Vector3)pointArray[pointArray.length-1], crit.transform.position, (t-1) / antepenultRatio);

	} else {
	

		// For ratios 0.3 and 0.4, t = 0.35 lands at that leg's midpoint.
		for (int i = 0; i < pointArray.length-1; i++) {
			if (t > System.Convert.ToSingle(ratioArray[i]) && t <= System.Convert.ToSingle(ratioArray[i+1])) {

				point = MathS.Vector3Lerp((Vector3)pointArray[i], (Vector3)pointArray[i+1], (t - System.Convert.ToSingle(ratioArray[i])) / (System.Convert.ToSingle(ratioArray[i+1]) - System.Convert.ToSingle(ratioArray[i])));
			}
		}


		return point;
	}

}


/// <summary>
/// Collects the corners with ratios strictly between end and start, in path order, so the drawn
/// beam bends at every corner it spans.
/// </summary>
public virtual UnityScript.Lang.Array InBetweens(float start, float end) {

	UnityScript.Lang.Array stepArray = new UnityScript.Lang.Array();

	for (int i = 0; i < ratioArray.length; i++) {
		if (start > System.Convert.ToSingle(ratioArray[i]) && end < System.Convert.ToSingle(ratioArray[i])) {
			stepArray.Add(pointArray[i]);
		}
	}
	return stepArray;
}

public virtual void FixedUpdate(){

	// Destroy takes effect at the end of the frame, so the later crit checks still guard this
	// call.
	if (!crit) {
		Destroy(gameObject);

	}
	if (GameState.paused) {
		return;

	}
	laserProgress += lazSpeed*Time.deltaTime;
	float backEnd = laserProgress - (lazLen / lazSpeed);
	if (crit) {
		Vector3 lead = (Vector3)PathLerp(laserProgress);


		UnityScript.Lang.Array steps = InBetweens(laserProgress, backEnd);
		Vector3 follow = (Vector3)PathLerp(backEnd);

		if (Vector3.Distance(follow, crit.transform.position) < 0.03f) {
			finish = true;
		}
		if (!crit) {
		} else {
			// Vertices run from the tail, through the spanned corners, to the front.
			int vCount = steps.length+2;
			lr.SetVertexCount(vCount);
			lr.SetPosition(0, follow);
			for (int i = 1; i < vCount-1; i++) {
				lr.SetPosition(i, (Vector3)steps[i-1]);
			}
			lr.SetPosition(vCount-1, lead);
		}

	}	

	if (finish) {
		finish = false;
		enabled = false;
		turret.LaserCallback(crit);
		Destroy(gameObject);
	}
}

public virtual void Main() {}
}
