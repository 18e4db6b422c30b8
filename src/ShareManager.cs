/*
 * Opens Facebook feed and Twitter tweet dialogs in the browser by appending URL-escaped arguments
 * as query parameters. Both methods are static, so no instance is needed.
 */
using UnityEngine;

public  class ShareManager:MonoBehaviour   {

	private const string AppId = "YOUR_FACEBOOK_APP_ID";
	
	private const string ShareUrl = "http://www.facebook.com/dialog/feed";

	
	public static void ShareOnFB (string link, string name, string caption, string description) {
		Application.OpenURL(ShareUrl +
			"?app_id=" + AppId +
			"&link=" + WWW.EscapeURL(link) +
			"&name=" + WWW.EscapeURL(name) +
			"&caption=" + WWW.EscapeURL(caption) +
			"&description=" + WWW.EscapeURL(description)
			);
	}
	
	// Twitter //
	private const string Address = "http://twitter.com/intent/tweet";
	
	/// <summary>
	/// lang defaults to "en" and is escaped like the other arguments before it is appended.
	/// </summary>
	public static void	Share	(string text, string url, string related, string lang = "en") {
		
		Application.OpenURL(Address +
			"?text=" + WWW.EscapeURL(text) +
			"&url=" + WWW.EscapeURL(url) +
			"&related=" + WWW.EscapeURL(related) +
			"&lang=" + WWW.EscapeURL(lang));
	}
}
