/*
 * Hides three assigned objects when the scene starts and exposes the component through a static
 * field.
 */
using UnityEngine;

public class loadingScriptGalvatec : MonoBehaviour
{
    public static loadingScriptGalvatec Instance;
    // VARIABLES

    public GameObject loading;
    public GameObject loading2;
    public GameObject loading3;
    
    private void Awake()
    {
        // Each Awake overwrites this field, so the last instance to wake is the one kept.
        Instance = this;
    }
    void Start()
    {
        loading.SetActive(false);
        loading2.SetActive(false);
        loading3.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {

    }
}
