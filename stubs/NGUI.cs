// Stand-in for NGUI's UISprite, a UI plug-in that can't be had here: only the sprite's name and
// whether it is drawn (Behaviour.enabled).
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
