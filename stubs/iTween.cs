// Stand-in for the iTween library: moves at once, as there are no frames to animate over.
using System;
using System.Collections;
using UnityEngine;
public class iTween {
	public enum EaseType { linear }
	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}
	public static void MoveBy(GameObject target, Hashtable args) {
		target.transform.localPosition.x += Convert.ToSingle(args["x"]);
	}
}
