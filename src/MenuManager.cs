/*
 * Builds the level select menu from the PlayerPrefs keys "lvlStar1" to "lvlStarN". A stored star
 * count of 0 or more opens a level, and -1 locks it. Locked buttons are greyed out, while open
 * ones show the sprite for their star count. LoadGame writes the chosen level to "levelCurrent",
 * which MissionController reads in the play scene. The loading text stays visible until the load
 * callback registered in Start fires.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections;

public class MenuManager : MonoBehaviour {
	public GameObject[] btns;
	public Sprite[] stars;
	public int[] lvlStars;
	public bool[] lvlOpen;
	public int maxLevel;
	public GameObject loadingText;
	// Use this for initialization

	void OnAdsLoaded(bool ok) {
		loadingText.SetActive (false);
	}

	void OnDestroy() {
		// Removes the listener added in Start so the callback is not kept for a destroyed menu.
		GBNHZinit.RemoveOnLoadListener(OnAdsLoaded);
	}

	void Start () {

		loadingText.SetActive (true);

		GBNHZinit.AddOnLoadListener(OnAdsLoaded);

		// lvlStars, lvlOpen and btns must each hold at least maxLevel entries.
		for (int i=0;i<maxLevel;i++) {
			// Level i+1 is stored under key number i+1 but kept at array index i; missing keys are
			// created so that level 1 starts open (0) and every other level starts locked (-1).
			if (PlayerPrefs.HasKey("lvlStar"+(i+1).ToString())) lvlStars[i] = PlayerPrefs.GetInt("lvlStar"+(i+1).ToString()); else
			{
					if (i==0) lvlStars[i]=0; else lvlStars[i]=-1;
					PlayerPrefs.SetInt("lvlStar"+(i+1).ToString(),lvlStars[i]);
			}
		}
		for (int i=0;i<maxLevel;i++) {
			if (lvlStars[i]>=0) lvlOpen[i]=true; else lvlOpen[i] = false;
		}

		for (int i=0;i<maxLevel;i++) {
			// stars is indexed by the star count, so it needs entries from 0 up to the highest
			// count saved, which is 3 from GameManager.Win.
			if (lvlStars[i]>=0) btns[i].transform.FindChild("Image").GetComponent<Image>().sprite = stars[lvlStars[i]];
			else {
				    btns[i].transform.FindChild("Text").GetComponent<Text>().color = new Color(0.75f,0.75f,0.75f,0.5f);
					btns[i].transform.FindChild("Image").GetComponent<Image>().sprite = stars[0];
					btns[i].transform.FindChild("Image").GetComponent<Image>().color = new Color(0.25f,0.25f,0.25f,1.0f);
					btns[i].GetComponent<Image>().color = new Color(0.25f,0.25f,0.25f,1.0f);
			}
		}
	}
	public void LoadGame(int lvlId) {
		// lvlId is 1-based, matching the "lvlStar" keys.
		if (lvlOpen[lvlId-1]) {
				PlayerPrefs.SetInt ("levelCurrent", lvlId);
				StartCoroutine ("lvlLoad");
				loadingText.SetActive (true);
				Application.LoadLevel (1);	
		}
	}
	IEnumerator lvlLoad() {
		yield return new WaitForSeconds(0.2f);
		Application.LoadLevel (1);
	}
}
