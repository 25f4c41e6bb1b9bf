using UnityEngine;

public class TextureController : MonoBehaviour
{
	// Read by MenuController1.StopSetting: at 1 the settings animation is left playing.
	public static int texturestate;
}
