/*
 * Stores the most recently awoken instance in a static field and hides the test object on start.
 */
using UnityEngine;

public class TestGalvatec : MonoBehaviour
{
    public static TestGalvatec Instance;
    public GameObject test;
    public Texture2D aimingReticle2;
    // Use this for initialization
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        test.SetActive(false);
    }

    void Update()
    {
    }
}
