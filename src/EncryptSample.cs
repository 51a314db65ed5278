/*
 * Declares an empty static entry point, and calling Do has no effect.
 */
using UnityEngine;
using UnityEngine.UI;

public static class EncryptSample
{
    public static void Do()
    {
    }
}
