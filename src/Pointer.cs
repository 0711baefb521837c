/*
 * Shows a floating hint over a target. StartAnim sets the text, stores the target's Rigidbody and
 * its starting position, and places the pointer. Update bobs the arrow above that spot. After one
 * second it hides the whole pointer once the target has moved more than about 0.71 units from its
 * start, which is a squared distance of 0.5.
 */
using UnityEngine;

public class Pointer : MonoBehaviour {

	public TextMesh text;
	public GameObject arrow;
	private float a;
	private Rigidbody _rb;
	private Vector3 pv;
	public float ttt;
	public Vector3 ddd;
	private float speed = 4;
	// Use this for initialization
	public void StartAnim(string txt,Rigidbody rb, Vector3 pos) {
	text.text = txt;
		_rb = rb;
		pv = pos+new Vector3(0,0.1f,0.15f);
		transform.position = pos;
		ddd = _rb.gameObject.transform.position;
		Debug.Log("NAME IS "+rb.gameObject.name);
	}
	
	// Update is called once per frame
	void Update () {
		a += speed*Time.deltaTime;
		ttt+=Time.deltaTime;
		// The arrow sits 1.1 units above and 0.15 ahead of pos and swings 0.1 up and down; speed 4
		// gives one cycle about every 1.57 seconds.
		arrow.transform.position = new Vector3(pv.x,1+pv.y+Mathf.Sin(a)*0.1f,pv.z);
		if (ttt>1.0f)
		if ((ddd-_rb.gameObject.transform.position).sqrMagnitude>0.5f) 
		{
			Debug.Log("DELELE");
			gameObject.SetActive(false);
		}
		
	}
}
