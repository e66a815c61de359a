using UnityEngine;
public class Loading : MonoBehaviour {

	public static string Levelname;
	// Use this for initialization
	void Start () {
		Debug.Log ("Loading " + Levelname);
		Application.LoadLevel(Levelname);
	}
}
