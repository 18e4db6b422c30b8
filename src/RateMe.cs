/*
 * Runs a star-rating popup. Hovering a star button reads a rating from the button's name, lights
 * that many stars and picks the action sprite. OnRate then sends low ratings to an email feedback
 * composer and higher ones to a store page.
 */
using UnityEngine;

public class RateMe : MonoBehaviour {
	public UISprite BTSprite;
	public UISprite[] StarSprites;
	public GameObject RateButton;
	int Starval;
	// Use this for initialization
	void Start () {
	
		BTSprite.spriteName=string.Empty;
		RateButton.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	}
	void	OnStar	(GameObject button)
	{
	}

	void	OnStarHover	(GameObject button)
	{
		RateButton.SetActive(true);

	
		// The name must parse as an integer, or int.Parse throws FormatException. For example, "4"
		// lights stars 0 to 3, greys the rest and shows "rate", while 1 to 3 show "contact".
		Starval = int.Parse(button.name);
		if ( Starval <= 3) 
			BTSprite.spriteName = "contact";
		else 
		BTSprite.spriteName = "rate";

		for(int i=0;i<(Starval );i++)
		{
			StarSprites[i].spriteName="star";
		}	
		for(int i=Starval;i<StarSprites.Length;i++)
		{
			StarSprites[i].spriteName="star-base";
		}

	}

	public void OnRate()
	{
		// Before any hover Starval is still 0, which takes the feedback email path.
		if ( Starval <= 3) 
			EtceteraAndroid.showEmailComposer("feedback@studio.example","Feedback","Please share your valuable feedback and suggestions so that we can improve the game." , true );

		else
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gametwo");
	}

	public void OnDismiss()
	{
		gameObject.SetActive(false);
	}
}
