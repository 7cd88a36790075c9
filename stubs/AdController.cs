// Stand-in for the ad service: it shows no ad, it only prints what was asked for.
using System;

public static class AdController {
	public const int TYPE_DISPLAY = 1;
	static string sectionId;

	public static void initAdWithSectionId(string id, int adType) {
		sectionId = id;
	}

	public static void loadAd() {
		Console.WriteLine("AdController: display ad asked for, section " + sectionId);
	}
}
