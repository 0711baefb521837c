/*
 * Same hit counting as TrChin for the nose: more than maxt collisions from "Tool" or "org2"
 * objects set b, release the body, lift it 0.5 units and push it. Mission2 waits on b, and maxt is
 * never raised for any mission.
 */
using UnityEngine;

public class TrNose : MonoBehaviour {
	public int t, maxt;
	public bool b;
	private Rigidbody rb; //position
	public float tt;
	
	void Update() {
		if (tt>0) {
			tt-=Time.deltaTime;
			rb.AddForce(0,200,0);
			rb.AddTorque(200,30,50);	
		}
	}

	void Awake() {
		rb = GetComponent<Rigidbody>();
	}
	void OnCollisionEnter(Collision col) {
		if (!b)
			if (col.gameObject.CompareTag("Tool") || col.gameObject.CompareTag("org2"))  {
				t++;
				if (t>maxt) {
					b = true;
					rb.isKinematic = false;
					tt = 0.0001f;
					rb.position = rb.position+new Vector3(0,0.5f,0);
				}
		}
		
	}
}
