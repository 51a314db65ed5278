/*
 * Creates one shared Android GLink on first call, stopping its widget and not showing it on SDK
 * unload.
 */
using UnityEngine;

public class GLink
{
    static IGLink glink;

    public static IGLink sharedInstance()
    {
        if (glink == null)
        {
            glink = new GLinkAndroid();
            glink.stopWidget();
            glink.setShowWidgetWhenUnloadSDK(false);
        }

        return glink;
    }
}
