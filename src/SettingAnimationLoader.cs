/*
 * Stops the Animation on its own object when told to.
 */
using UnityEngine;

public class SettingAnimationLoader : MonoBehaviour
{
	public void stopSettinganimation()
	{
		GetComponent<Animation>().Stop();
	}
}
