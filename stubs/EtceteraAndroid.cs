// Stand-in for Prime31's Etcetera plug-in (EtceteraAndroid), the phone's mail composer, which can't
// be had here: it prints the mail it was given.
using System;

public static class EtceteraAndroid
{
	public static void showEmailComposer (string toAddress, string subject, string text, bool isHTML) {
		Console.WriteLine("Mail to " + toAddress + " (" + subject + (isHTML ? ", HTML" : "") + "): " + text);
	}
}
