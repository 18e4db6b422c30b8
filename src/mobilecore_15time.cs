/*
 * Sets up ad services once and keeps them across scenes. Awake initialises Pollfish, marks the
 * object to survive scene loads and caches a Chartboost interstitial when the network is reachable
 * outside the macOS editor. Update asks Pollfish to show on every frame and adds elapsed seconds
 * into time.
 */
using UnityEngine;
using ChartboostSDK;

public class mobilecore_15time : MonoBehaviour
{
	private bool customMode ;
	private string appDeveloperKey = string.Empty;
	private Position pollfishPosition = Position.MIDDLE_RIGHT;
	private bool debugMode = true;

	private int padding = 10;
	float time ;

	void Awake()
	{
		appDeveloperKey = string.Empty;
		
		Pollfish.PollfishInitFunction((int)pollfishPosition, padding, appDeveloperKey, debugMode, customMode);
		Object.DontDestroyOnLoad(transform.gameObject);	
		
		 if (Application.internetReachability != NetworkReachability.NotReachable && Application.platform != RuntimePlatform.OSXEditor) 
		{
			Chartboost.cacheInterstitial (CBLocation.Default);
		}
	}
	
	
	void Update()
	{

		Pollfish.ShowPollfish();
		time = Time.deltaTime + time;
	}
	
}
