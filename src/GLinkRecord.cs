/*
 * Creates one shared GLinkRecordAndroid on first call and returns that same instance on later
 * calls.
 */
using UnityEngine;

public class GLinkRecord
{
    private static IGLinkRecord glinkRecord = null;
    public static IGLinkRecord sharedInstance()
    {
        if (glinkRecord == null)
        {
            glinkRecord = new GLinkRecordAndroid();
        }
        return glinkRecord;
    }
}
