/*
 * Logs, every frame, the horizontal viewport position of the mouse as seen by the camera on the
 * object named "Main Camera".
 */
using UnityEngine;

public class EyeRay : MonoBehaviour {

	private Camera cam;
	// Use this for initialization
	void Awake() {
		cam = GameObject.Find("Main Camera").GetComponent<Camera>();
	}
	void Update () {
		Debug.Log("C"+cam.ScreenToViewportPoint(Input.mousePosition).x);
	}
}
