/*
 * Runs one play session. While gameIsPlay is true, it drains bloodLevel by a quarter of
 * bloodLevelDelta once per second and advances gameTime. The session ends through Lose when blood
 * reaches zero or when the time limit of the current mission from MissionController runs out. Win
 * turns the remaining blood into a star count and stores it through CloseLvl. Lose and Win both
 * set gameIsFinish, so only the first ending takes effect, and both show their panel and freeze
 * the game with Time.timeScale 0.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections;

public class GameManager : MonoBehaviour {
	public bool gameIsFinish;
	public int gameResult;
	public int gameTime;
	public int bloodLevel;
	public int bloodLevelDelta;
	public Text gameTimeText;
	public Text bloodLevelText;
	public Text bloodLevelDeltaText;
	private float bloodT,timeT;
	public bool gameIsPlay;
	public GameObject panelWin;
	public GameObject panelLose;
	public GameObject panelPause;
	public GameObject panelGame;
	private MissionController mc;
	// Use this for initialization
	void Awake () {
		mc = GameObject.Find("missionController").GetComponent<MissionController>();
	}
	void Start () {

		GBNHZshow.Instance.Show("startgame");

		bloodLevel = 3000;
		bloodLevelText.text = bloodLevel.ToString();
		bloodLevelDelta = 10;
		bloodLevelDeltaText.text = "-"+bloodLevelDelta.ToString();
		bloodT = 1.0f;
		timeT = 1.0f;
		gameTime = 0;
		gameIsPlay = true;
		// Formats seconds as mm:ss digit by digit; for example 125 gives "0", "2", ":", "0", "5",
		// that is "02:05".
		gameTimeText.text = "Time: "+(gameTime/600).ToString()+(gameTime/60%10).ToString()+":"+(gameTime%60/10).ToString()+(gameTime%10).ToString();
	
	}
	
	// Update is called once per frame
	void Update () {
		if (gameIsPlay) {
				UpdateBlood ();
				UpdateTime ();
		}
	}
	void UpdateTime() {
		// A one-second countdown, so gameTime rises in whole seconds and a long frame still adds
		// only one.
		timeT -= Time.deltaTime;
		if (timeT<0) {
			timeT = 1.0f;
			gameTime++;
		// Limits in seconds: 180 for mission 1, 60 for mission 2, 40 for missions 3 and 4, and 30
		// for mission 5; any other mission has no limit.
		if (mc.curMission==1)
		if (gameTime>180) Lose ();

		if (mc.curMission==2)
			if (gameTime>60) Lose ();
		
		if (mc.curMission==3)
			if (gameTime>40) Lose ();

		if (mc.curMission==4)
			if (gameTime>40) Lose ();

		if (mc.curMission==5)
			if (gameTime>30) Lose ();
		
			gameTimeText.text = "Time: "+(gameTime/600).ToString()+(gameTime/60%10).ToString()+":"+(gameTime%60/10).ToString()+(gameTime%10).ToString();
		}
	}
	void UpdateBlood() {
		bloodT -= Time.deltaTime;
		if (bloodT<0) {
						bloodT = 1.0f;
						// Integer division: the starting delta of 10 removes 2 ml per second,
						// since 10/4 is 2, and a delta below 4 removes nothing.
						bloodLevel -= (bloodLevelDelta/4);
				if (!gameIsFinish)
						if (bloodLevel <= 0) {
								gameIsFinish = false;
								Lose ();
								// Clamps the shown level at zero after the loss.
								bloodLevel = 0;
						}
				bloodLevelText.text = bloodLevel.ToString () + "ml";
		}
	}
	/// <summary>
	/// A positive val speeds up the bleeding and a negative one slows it; the label always shows a
	/// leading minus.
	/// </summary>
	public void ChangeBloodLevelDelta(int val) {
		bloodLevelDelta += val;
		bloodLevelDeltaText.text ="-"+ bloodLevelDelta.ToString();
	}
	public void Lose() {
		if (!gameIsFinish) {
			gameIsFinish = true;
			panelLose.SetActive(true);
			panelGame.SetActive(false);

			// With the time scale at zero, Time.deltaTime is zero, so the timers stop; Tool and
			// Laser also ignore mouse input in this state.
			Time.timeScale = 0;

			GameObject.Find("sndDeath").GetComponent<AudioSource>().Play();

			// GameObject.Find only returns active objects, so "breath" and "monster_near" must
			// still be active when Lose runs.
			GameObject.Find("breath").SetActive(false);
			GameObject.Find("monster_near").SetActive(false);
		}
	}
	IEnumerator GrayS() {
		for (float f=1.0f;f>0;f-=0.025f) {
			yield return new WaitForSeconds(0.2f);
		}
	}
	/// <summary>
	/// Saves the stars for the current level when they beat the saved ones, and opens the next
	/// level (entry 0) when it is still locked.
	/// </summary>
	public void CloseLvl(int star) {
		int level = PlayerPrefs.GetInt ("levelCurrent");
		// -1 is the default for a level that was never stored, so any star count of 0 or more is
		// written the first time.
		if (star>PlayerPrefs.GetInt ("lvlStar"+level.ToString(), -1)) PlayerPrefs.SetInt ("lvlStar"+level.ToString(), star);
		// A negative stored value means the next level is locked; writing 0 opens it, matching
		// MenuManager's rule that stars >= 0 means open.
		if (PlayerPrefs.GetInt ("lvlStar"+(level+1).ToString(), -1)<0) PlayerPrefs.SetInt ("lvlStar"+(level+1).ToString(), 0);
	}
	public void Win() {
		if (!gameIsFinish) {
				// Thresholds: above 4250 ml gives 3 stars, above 3500 gives 2, above 2200 gives 1,
				// and anything else gives 0; for example 3600 ml yields 2.
				if (bloodLevel>4250) CloseLvl(3); else
						if (bloodLevel>3500) CloseLvl(2); else
						if (bloodLevel>2200) CloseLvl(1); else
				CloseLvl(0);
				gameIsFinish = true;
				panelWin.SetActive (true);
				panelGame.SetActive (false);
				Time.timeScale = 0;
				Debug.Log ("win!");
		}
	}
	public void SetPause(bool on) {
			// Pausing also halts the blood and time countdowns, because Update checks gameIsPlay.
			gameIsPlay = !on;
			Debug.Log("pause change");
			if (on) Time.timeScale = 0; else
			Time.timeScale = 1;
	}
	public void Restart() {
		Time.timeScale = 1;
		// The time scale is reset before loading because it carries over across scene loads.
		Application.LoadLevel (Application.loadedLevel);
	}
	public void LoadMenu() {
		Time.timeScale = 1;
		// Scene 0 is the menu; MenuManager loads scene 1 to play.
		Application.LoadLevel (0);
	}
}
