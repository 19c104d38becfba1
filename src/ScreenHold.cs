using UnityEngine;

/// <summary>
/// Sets a fixed screen resolution once when this component starts.
/// </summary>
public class ScreenHold : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // This requests 1280 by 720 (16:9) in full screen; the platform may adjust it.
        Screen.SetResolution(1280, 720, true);
    }
}
