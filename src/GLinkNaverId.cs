/*
 * Creates one shared Android IGLinkNaverId on first request and returns that same instance
 * afterward.
 */
using UnityEngine;

public class GLinkNaverId
{
    private static IGLinkNaverId glinkNaverId = null;
    public static IGLinkNaverId sharedInstance()
    {
        if (glinkNaverId == null)
        {
            glinkNaverId = new GLinkNaverIdAndroid();
        }
        return glinkNaverId;
    }
}
