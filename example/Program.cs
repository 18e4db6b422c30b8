using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Starts the game as a phone would: [WxH] [--offline] then taps in order, and prints the screen.
/// </summary>
public static class Program
{
	public static void Main (string[] args) {
		int next = 0;
		Match size = args.Length > 0 ? Regex.Match(args[0], @"^(\d+)x(\d+)$") : Match.Empty;
		if (size.Success) {
			Screen.SetResolution(int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value), true);
			next++;
		}
		if (next < args.Length && args[next] == "--offline") {
			Application.internetReachability = NetworkReachability.NotReachable;
			next++;
		}
		Host.Launch();
		for (; next < args.Length; next++) {
			System.Console.WriteLine("> " + args[next]);
			Host.Tap(args[next]);
		}
		Host.PrintScreen();
	}
}
