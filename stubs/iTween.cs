// Stand-in for the iTween library: only what the scripts call.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { none, pingPong }

	Hashtable args;
	bool rotate;
	float elapsed, done;
	Vector3? by;

	public static Hashtable Hash(params object[] pairs)
	{
		var hash = new Hashtable();
		for (int i = 0; i < pairs.Length; i += 2)
			hash[$"{pairs[i]}".ToLower()] = pairs[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Tween(target, args, false);

	public static void RotateBy(GameObject target, Hashtable args) => Tween(target, args, true);

	static void Tween(GameObject target, Hashtable args, bool rotate)
	{
		var tween = target.AddComponent<iTween>();
		(tween.args, tween.rotate) = (args, rotate);
	}

	float Get(string key, float otherwise) => Convert.ToSingle(args[key] ?? otherwise);

	Vector3 Offset(Vector3 v) => new Vector3(Get("x", v.x) - v.x, Get("y", v.y) - v.y, Get("z", v.z) - v.z);

	void Update()
	{
		float p = ((elapsed += Time.deltaTime) - Get("delay", 0)) / Get("time", 1);
		if (p < 0)
			return;
		by ??= rotate ? Offset(default) * 360 : Offset(transform.position);
		if ($"{args["looptype"]}".ToLower() == "pingpong")
			p = 1 - Math.Abs(p % 2 - 1);
		else if (p >= 1)
			(p, enabled) = (1, false);
		// Any ease type other than "linear" gets one quadratic in-out curve here; iTween eases by
		// the named curve.
		float eased = "linear".Equals(args["easetype"]) ? p : p < .5f ? 2 * p * p : 1 - 2 * (1 - p) * (1 - p);
		var step = by.Value * (eased - done);
		if (rotate)
			transform.Rotate(step);
		else
			transform.position += step;
		done = eased;
	}
}
