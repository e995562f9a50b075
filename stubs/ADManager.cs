// A plain stand-in for the ad service: it shows no ads, it prints each request and keeps it in a list.
using System;
using System.Collections.Generic;

public static class ADManager {
	/// <summary>
	/// Every request of the run, in order.
	/// </summary>
	public static readonly List<string> requests = new List<string> ();
	static void Ask (string request) {
		Console.WriteLine ("ad: " + request);
		requests.Add (request);
	}
	public static void HideNativeBanner (string tag) {
		Ask ("HideNativeBanner " + tag);
	}
	public static void ShowNativeBanner_Small2 (int width, int height, int position, string tag) {
		Ask ("ShowNativeBanner_Small2 " + tag);
	}
	public static void ShowNativeBanner_Large (int width, int height, int position, string tag) {
		Ask ("ShowNativeBanner_Large " + tag);
	}
	public static void ShowNativeBanner_Large2 (int width, int height, int position, string tag) {
		Ask ("ShowNativeBanner_Large2 " + tag);
	}
	public static void ShowInterstitial () {
		Ask ("ShowInterstitial");
	}
	public static void Paused () {
		Ask ("Paused");
	}
	public static void BackPress () {
		Ask ("BackPress");
	}
}
