/*
 * Holds the EyeLines cut guides and counts finished cuts in iEyeIsOk, which each EyeCut raises by
 * one. Once more than 21 cuts are done, Update calls GameManager.Win every frame; after the first
 * call, gameIsFinish makes later calls do nothing.
 */
using UnityEngine;

public class Mission3Scalpel : MonoBehaviour {
	public bool EyeIsOk;
	public int iEyeIsOk;
	public float t,st;
	private float tst;
	public GameObject[] EyeLines;
	public GameObject[] EyeScalpel;

	void Awake() {
		GameObject.Find("ZONEZS").transform.position -= new Vector3(0,0,0.45f);
	}
	// Update is called once per frame
	void Update () {
		st +=Time.deltaTime;
		tst = Mathf.Sin(st*5)*0.12f;
		
		if (iEyeIsOk>21) {
			GameObject.Find("GameManager").GetComponent<GameManager>().Win();
		}
	}
}
