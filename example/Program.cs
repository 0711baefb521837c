// Starts the game. It does the engine's part and no more: builds the scene asked for, runs the
// frames and sends the clicks and contacts a player would cause, playing levels 1 to 5 from the
// menu, then presses the menu's URL and rating buttons. It prints what the game shows.
using System;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Length of each frame in seconds. Run adds it to its clock once per frame, so Run(2.1f)
	/// covers about 105 frames.
	/// </summary>
	const float dt = 0.02f;
	/// <summary>
	/// The last status line printed. Run prints again only when the blood or time text no longer
	/// matches it.
	/// </summary>
	static string shown;

	/// <summary>
	/// Find returns only active objects and gives null for an unknown name, so every helper below
	/// needs its named objects to exist and be active in the current scene.
	/// </summary>
	public static GameObject G(string name) { return GameObject.Find(name); }
	public static Collider C(string name) { return G(name).GetComponent<Collider>(); }

	// Builds the scene that Application.LoadLevel asked for, once the old one is unloaded.
	static void Load() {
		// Objects still in the list mean no LoadLevel has emptied the scene, so nothing is built.
		// The first call from Main finds the list empty and builds the menu.
		if (Engine.objects.Count > 0) return;
		if (Application.loadedLevel == 0) Scenes.Menu(); else Scenes.Game();
		// One frame runs Awake, Start and a first Update, so the new scene is set up before
		// anything reads it.
		Engine.Frame(dt);
	}
	// Runs frames for the given time, or until the level is won or lost.
	public static void Run(float seconds, Action each) {
		GameManager gm = G("GameManager").GetComponent<GameManager>();
		// The loop stops as soon as the game is finished, so a win or a loss ends a long Run at
		// once.
		for (float s=0;s<seconds && !gm.gameIsFinish;s+=dt) {
			Engine.Frame(dt);
			// The callback runs after each frame and acts as a contact the player holds during
			// that frame.
			if (each != null) each();
			string now = "blood "+gm.bloodLevelText.text+"  "+gm.gameTimeText.text;
			if (now != shown) Console.WriteLine(shown = now);
		}
	}
	/// <summary>
	/// The button is down before OnMouseDown arrives, and Release lifts it only after OnMouseUp, so
	/// code that polls Input.GetMouseButton(0) sees it held for the whole gesture.
	/// </summary>
	public static void Click(string tool) { Input.mouseButtons[0] = true; G(tool).SendMessage("OnMouseDown"); }
	public static void Release(string tool) { G(tool).SendMessage("OnMouseUp"); Input.mouseButtons[0] = false; }
	/// <summary>
	/// Moves the held tool away from where it started. The tests show that this is what lets the
	/// hint pointer hide.
	/// </summary>
	static void Drag(string tool) { G(tool).transform.position = new Vector3(1,1,0); }
	/// <summary>
	/// Each hit is its own OnCollisionEnter with a fresh Collision, so n counts as n separate
	/// contacts.
	/// </summary>
	public static void Hits(int n, string part, string tool) { for (int i=0;i<n;i++) G(part).SendMessage("OnCollisionEnter", new Collision(C(tool))); }
	public static void Stay(string part, string tool) { G(part).SendMessage("OnTriggerStay", C(tool)); }
	public static void Enter(string place, string part) { G(place).SendMessage("OnTriggerEnter", C(part)); }

	static void Play(int level) {
		GameManager gm = G("GameManager").GetComponent<GameManager>();
		if (level == 1) {
			Click("TBOTTLE");
			Drag("TBOTTLE");
			// The tests show that 2.1 seconds of the bottle on the eye is enough to fill it.
			Run(2.1f, () => Stay("eyeBottle", "TBOTTLE"));
			Release("TBOTTLE");
			Console.WriteLine("eye filled: "+G("eyeBottle").GetComponent<Mission1Bottles>().EyeIsOk+", hint shown: "+(G("pointer") != null));
			// A second of paused frames. The tests expect a pause to leave blood and time
			// unchanged.
			gm.SetPause(true);
			Run(1, null);
			gm.SetPause(false);
			// Zooms in for half a second and then stops, so the printed field of view lies inside
			// the camera's limits of 30 to 60.
			G("Main Camera").GetComponent<CameraFOV>().SetOn(-1);
			Run(0.5f, null);
			G("Main Camera").GetComponent<CameraFOV>().SetOn(0);
			Console.WriteLine("zoomed to fov "+G("Main Camera").GetComponent<Camera>().fieldOfView);
			Click("TSCALPELI");
			// Six hits are one more than the chin's maxt of 5, which the tests show frees the chin
			// in level 1.
			Hits(6, "PCHIN", "TSCALPELI");
			Release("TSCALPELI");
			// Offers the implant to its place every frame. The win then ends the Run early.
			Run(1, () => Enter("chinPlace", "PCHIN2"));
		} else if (level == 2) {
			Click("TIGLA");
			Drag("TIGLA");
			Run(2.1f, () => Stay("ukol", "TIGLA"));
			Release("TIGLA");
			Console.WriteLine("injection done: "+G("ukol").GetComponent<Mission2Ukol>().EyeIsOk);
			Hits(4, "PNOSE", "TSCALPELI");
			Run(1, () => Enter("nosePlace", "PNOSE2"));
		} else if (level == 3) {
			Click("TSPRIZ");
			Drag("TSPRIZ");
			// The tests show the lips fill in about 1.4 seconds, so the win ends this 5-second Run
			// early.
			Run(5, () => Stay("lips", "TSPRIZ tip"));
		} else if (level == 4) {
			Click("TLASER");
			Drag("TLASER");
			Run(4.1f, () => Stay("eyeLaser", "TLASER"));
			Release("TLASER");
			Console.WriteLine("laser done: "+G("eyeLaser").GetComponent<Mission1Bottles>().EyeIsOk);
			Click("TSPRIZ");
			// Both sides must be filled to win. The tests place the win between 8.8 and 9.3
			// seconds, inside the 12 allowed.
			Run(12, () => { Stay("breastL", "TSPRIZ tip"); Stay("breastR", "TSPRIZ tip"); });
			Release("TSPRIZ");
		} else {
			// Level 5 gets no input, so only the game's own rules can end it within these 40
			// seconds.
			Run(40, null);
		}
		Console.WriteLine("level "+level+(gm.panelWin.activeSelf ? " won" : gm.panelLose.activeSelf ? " lost" : " unfinished"));
		// Returns to scene 0, so the next Menu call's Load builds the menu again.
		gm.LoadMenu();
	}

	static MenuManager Menu() {
		Load();
		MenuManager m = G("MenuManager").GetComponent<MenuManager>();
		string s = "menu:";
		for (int i=0;i<m.maxLevel;i++)
			s += "  level "+(i+1)+(m.lvlOpen[i] ? " open, "+m.lvlStars[i]+" stars" : " locked");
		Console.WriteLine(s+(m.loadingText.activeSelf ? "  (loading)" : ""));
		return m;
	}

	public static void Main() {
		// The URL buttons build their links from these values: the bundle identifier names the
		// store listing, and the company name picks the store and the policy page.
		Application.companyName = "FensaZo";
		Application.productName = "Surgery";
		Application.bundleIdentifier = "com.fensazo.surgery";
		for (int level=1;level<=5;level++) {
			// The tests show LoadGame ignores a locked level, so this loop depends on each level
			// being won to open the next.
			Menu().LoadGame(level);
			Load();
			Play(level);
		}
		Menu();
		// Application.OpenURL prints each URL instead of opening it.
		G("btnPolicy").GetComponent<BtnUrl>().OpenPolicy();
		G("btnRate").GetComponent<BtnUrl>().OpenGameURL();
		G("btnMoreGames").GetComponent<BtnUrl>().OpenGameURL();
		// Each rating lights that many stars: first 3, then all 5.
		G("rateAs").GetComponent<RateAs>().RateAsButton(3);
		G("rateAs").GetComponent<RateAs>().RateAsButton(5);
	}
}
