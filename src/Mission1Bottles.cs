/*
 * Shows progress by scrolling mat's texture offset while a tool stays in the trigger. Normally the
 * object is "TBOTTLE" and the limit is two seconds; when isFourLevel is set, it is "TLASER" or
 * "laser" and the limit is four seconds. Reaching the limit sets EyeIsOk and clamps t at that
 * limit.
 */
using UnityEngine;

public class Mission1Bottles : MonoBehaviour {

	public GameObject Eye;
	public Material mat;
	public bool EyeIsOk;
	public float t;
	public bool isFourLevel;

	// Use this for initialization
	void Start () {
		mat.mainTextureOffset = new Vector2(0,0.05f);
	}
	
	void OnTriggerStay (Collider coll) {
		if (!isFourLevel) {
		if (coll.gameObject.name=="TBOTTLE") {
			t+=Time.deltaTime;
			if (t>2)
				{
				EyeIsOk = true;
				t = 2.0f;
				}
			if (!isFourLevel)
				mat.mainTextureOffset = new Vector2(0,0.05f-t/40);
		}
		} else
		{
			if (coll.gameObject.name=="TLASER" || coll.gameObject.name=="laser") {
				t+=Time.deltaTime;
				if (t>4)
				{
					EyeIsOk = true;
					t = 4.0f;
				}
				if (isFourLevel)
					mat.mainTextureOffset = new Vector2(0,0.05f-t/80);
			}
		}
	}
}
