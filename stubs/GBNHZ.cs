// Stand-in for the ad SDK, which can't be had here: it has no ads, so it reports loaded at once,
// shows nothing and only prints the placement asked for.
using System;

public static class GBNHZinit
{
	// The SDK's privacy policy URL; empty unless set.
	public static string policyUrl = "";
	static Action<bool> listeners;

	public static string GetUrlPolicy() {
		return policyUrl;
	}
	public static void AddOnLoadListener(Action<bool> listener) {
		listeners += listener;
		listener(true);
	}
	public static void RemoveOnLoadListener(Action<bool> listener) {
		listeners -= listener;
	}
}

public class GBNHZshow
{
	public static GBNHZshow Instance = new GBNHZshow();

	public void Show(string placement) {
		Console.WriteLine("ad placement "+placement+": no ad shown");
	}
}
