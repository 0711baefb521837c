using UnityEngine;

public class deleteonmouse : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Hides this object on the first frame the mouse button is down.
		if (Input.GetMouseButton(0))
			gameObject.SetActive(false);
	}
}
