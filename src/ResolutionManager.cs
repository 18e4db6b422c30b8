/*
 * Scales the background's x axis to fit the screen's shape. Start reduces the pixel width and
 * height by their greatest common divisor into a "width:height" string, then looks that string up
 * in a table of x scales while keeping y and z. Ratios not listed get the default x scale of
 * 1.017.
 */
using UnityEngine;

public class ResolutionManager : MonoBehaviour {
	public GameObject BackGround;
	// Use this for initialization
	void Start () {
		string aspectRatio = GetAspectRatio (Screen.width, Screen.height);
		Debug.Log ("Aspect ratio : " + aspectRatio);
		
			// Keys are matched as exact strings, so a screen whose reduced ratio differs at all
			// from an entry takes the default. For example, 1080x1920 reduces by 120 to "9:16" and
			// gets 0.86445, as does 720x1280 reduced by 80.
			switch (aspectRatio) {
			case "2:3":
				BackGround.transform.localScale = new Vector3 (1.017f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;	
			case "569:854":
				BackGround.transform.localScale = new Vector3 (1.017f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "641:854":
				BackGround.transform.localScale = new Vector3 (1.13f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "3:4":
				BackGround.transform.localScale = new Vector3 (1.13f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "479:852":
				BackGround.transform.localScale = new Vector3 (0.7348351f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;	
			case "9:16":
				BackGround.transform.localScale = new Vector3 (0.86445f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;	
			case "240:427":
				BackGround.transform.localScale = new Vector3 (0.86445f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "40:71":
				BackGround.transform.localScale = new Vector3 (0.7348351f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "45:74":
				BackGround.transform.localScale = new Vector3 (0.85f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "3:5":
				BackGround.transform.localScale = new Vector3 (0.9076725f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "267:427":
				BackGround.transform.localScale = new Vector3 (0.9417102f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "16:10":
				BackGround.transform.localScale = new Vector3 (0.9417102f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "499:852":
				BackGround.transform.localScale = new Vector3 (0.9f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;
			case "533:852":
				BackGround.transform.localScale = new Vector3 (0.85f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);							
				break;


			
			default:
				BackGround.transform.localScale = new Vector3 (1.017f, BackGround.transform.localScale.y, BackGround.transform.localScale.z);
				break;
			

			}	
		}
	
	/// <summary>
	/// Width comes first, so portrait screens read as "9:16" rather than "16:9". If both sides are
	/// 0 the divisor is 0 and the division throws DivideByZeroException.
	/// </summary>
	string GetAspectRatio(int a, int b) {
		int greatest_divider = GetGreatestDivider(a, b);
		return (a / greatest_divider) + ":" + (b / greatest_divider);	}
	
	/// <summary>
	/// Euclid's algorithm: for 1080 and 1920 the pairs run (1920,1080), (1080,840), (840,240),
	/// (240,120), (120,0), returning 120.
	/// </summary>
	int GetGreatestDivider(int a, int b) {
		while (b != 0)
		{
			int temp = a % b;
			a = b;
			b = temp;
		}
		return a;
	}
}
