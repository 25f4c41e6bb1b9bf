/*
 * Keeps a vibration setting in PlayerPrefs under "VibrateXX" (1 on, 2 off), shows the matching
 * GUITexture texture every frame, and flips the value on click.
 */
using UnityEngine;

public class VibrationController : MonoBehaviour
{
    public Texture2D OnTexture;
    public Texture2D OffTexture;
    public AudioClip btnClick;
    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 for a missing key, so a first run defaults to on; off is stored as 2 so
        // this reset leaves it alone.
        if (PlayerPrefs.GetInt("VibrateXX") == 0)
        {
            PlayerPrefs.SetInt("VibrateXX", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("VibrateXX") == 1)
        {
            GetComponent<GUITexture>().texture = OnTexture;
        }
        else
        {
            GetComponent<GUITexture>().texture = OffTexture;
        }
    }

    void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("VibrateXX") == 1)
        {
            PlayerPrefs.SetInt("VibrateXX", 2);
            GetComponent<GUITexture>().texture = OffTexture;
        }
        else
        {
            PlayerPrefs.SetInt("VibrateXX", 1);
            GetComponent<GUITexture>().texture = OnTexture;
        }
        // After the toggle, this plays the click only when switching on.
        if (PlayerPrefs.GetInt("VibrateXX") == 1)
        {
            GetComponent<AudioSource>().PlayOneShot(btnClick);
        }
    }
}
