/// <summary>
/// Static helpers for easing, screen scaling and messaging. Easing clamps input to 0..1 and maps it
/// onto a cosine curve. Scaling reads screen state from GlobalSingleton, and broadcasting sends a
/// named message down each root object's hierarchy.
/// </summary>
public class GlobalScripts
{
    //  Shaping Functions

    public static float EaseInOut(float tocurve)
    {

        if (tocurve < 0)
        {
            tocurve = 0;
        }
        else if (tocurve > 1)
        {
            tocurve = 1;
        }

        // Maps 0 to 0, 0.5 to 0.5 - cos(PI/2)*0.5 = 0.5, and 1 to 0.5 + 0.5 = 1.
        return (0.5f - UnityEngine.Mathf.Cos(tocurve * UnityEngine.Mathf.PI) * 0.5f);
    }

    public static bool StandardDefinition()
    {
        return false;
    }


    public static float ScaleForLowRes()
    {
        // Needs GlobalSingleton.inst set by Awake and its fields filled by Update. Example: 600 px
        // at 300 dpi is 2 inches, so this returns 1.5.
        int screenheight = GlobalSingleton.inst.screenHeight;
        float dpi = GlobalSingleton.inst.screenDPI;
        float heightInches = screenheight / dpi;
        if (heightInches < 3.0f)
        {
            return 1.5f;
        }

        return 1.0f;
    }

    public static void BroadcastToAll(string message)
    {
        UnityEngine.GameObject[] gos = (UnityEngine.GameObject[])UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.GameObject));

        foreach (UnityEngine.GameObject go in gos)
        {
            // Only roots are sent to, since BroadcastMessage already reaches children; sending to
            // every object would deliver the message repeatedly.
            if (go && go.transform.parent == null)
            {
                go.BroadcastMessage(message, UnityEngine.SendMessageOptions.DontRequireReceiver);
            }
        }

    }


}
