// Stand-in for the Pollfish survey plug-in, a survey service that can't be had here. Init prints
// one line; showing prints one line and stays quiet while the survey is already shown.
using System;

public enum Position { MIDDLE_RIGHT }

public static class Pollfish
{
	private static bool shown;

	public static void PollfishInitFunction (int position, int padding, string apiKey, bool debugMode, bool customMode) {
		shown = false;
		Console.WriteLine("Pollfish initialised at " + (Position)position + ", padding " + padding);
	}

	public static void ShowPollfish () {
		if (!shown)
			Console.WriteLine("Pollfish survey shown");
		shown = true;
	}
}
