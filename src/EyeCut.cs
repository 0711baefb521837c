/*
 * Reveals its own mesh once the object named "TSCALPELI" has stayed inside its trigger for over
 * half a second in total, hiding the matching guide line in the mission3 object's EyeLines and
 * adding one to that object's iEyeIsOk.
 */
using UnityEngine;

public class EyeCut : MonoBehaviour {
	
	public int Number;
	public bool Ok;
	public float t;
	
	// Use this for initialization
	void Start () {
		GetComponent<MeshRenderer>().enabled = false;
	}
	
	void OnTriggerStay (Collider coll) {
		if (!Ok)
		if (coll.gameObject.name=="TSCALPELI") {
			t +=Time.deltaTime;
			if (t>0.5f) {
				// Number indexes EyeLines, so it must lie within that array's range.
				GameObject.Find("mission3").GetComponent<Mission3Scalpel>().EyeLines[Number].GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("mission3").GetComponent<Mission3Scalpel>().iEyeIsOk+=1;
				GetComponent<MeshRenderer>().enabled = true;
				// Ok stops the counter from being raised again on later frames.
				Ok = true;
			}
		}
	}
}
