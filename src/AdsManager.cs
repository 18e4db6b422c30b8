using UnityEngine;
using StartApp;

/// <summary>
/// Lives on the object named "AdsManager" in the level "Scene". It keeps a StartApp interstitial
/// loaded, so that Gamemanager.ShowAd can show one.
/// </summary>
public class AdsManager : MonoBehaviour
{
	void Start ()
	{
		StartAppWrapper.loadAd();
	}

	public void ShowAtartApp ()
	{
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();
	}
}
