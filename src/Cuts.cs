/*
 * Keeps its mesh hidden until the first collision with an object tagged "Tool", then shows it and
 * ignores all later hits.
 */
using UnityEngine;

public class Cuts : MonoBehaviour {
	public bool b;
	// Use this for initialization
	void Awake () {
		b = true;
		GetComponent<MeshRenderer>().enabled = false;
	}
	void OnCollisionEnter(Collision col) {
		if (b)
		if (col.gameObject.CompareTag ("Tool")) {
			Debug.Log("RUUU");
			b = false;
			GetComponent<MeshRenderer>().enabled = true;
		}
	}
}
