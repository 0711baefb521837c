/*
 * Pulses the Scaler object's scale every frame along a sine wave, and sets EyeIsOk once "TIGLA"
 * has stayed in the trigger for over two seconds in total.
 */
using UnityEngine;

public class Mission2Ukol : MonoBehaviour {

	public Transform Spriz2;
	public GameObject Scaler;
	public bool EyeIsOk;
	public float t,st;
	private float tst;

	void Awake() {
		GameObject.Find("ZONEZS").transform.position -= new Vector3(0,0,0.8f);
	}
	void Update() {
		st +=Time.deltaTime;
		// With amplitude 0.12 at 5 radians per second, the scale swings between -0.12 and 0.12
		// about every 1.26 seconds.
		tst = Mathf.Sin(st*5)*0.12f;
		Scaler.transform.localScale = new Vector3(tst,tst,tst);
	}
	void OnTriggerStay (Collider coll) {
		if (coll.gameObject.name=="TIGLA") {
			t+=Time.deltaTime;
			if (t>2)
			{
				EyeIsOk = true;
				t = 2.0f;
			}
		}
	}
}
