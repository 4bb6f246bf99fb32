/*
 * Holds the latest screen size and DPI for static code, refreshed every frame.
 */
using UnityEngine;

public class GlobalSingleton : MonoBehaviour
{
    public int screenWidth, screenHeight;
    public float screenDPI;

    public static GlobalSingleton inst;

    void Awake()
    {
        inst = this;
    }

    void Update()
    {
        screenWidth = Screen.width;
        screenHeight = Screen.height;
        screenDPI = Screen.dpi;
        // Unity reports 0 when DPI is unknown; this fallback keeps the DPI division in
        // ScaleForLowRes from dividing by zero.
        if (screenDPI == 0.0f)
        {
            screenDPI = 300.0f;
        }
    }
}
