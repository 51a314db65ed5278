// Stand-in for the Naver Cafe SDK's Unity bridge (GLinkUnity): there is no community page to show, so each call is recorded in Asked and returns at once.
using System.Collections.Generic;

public static class GLinkUnity
{
    /// <summary>The calls asked of the SDK, in order: the method's name and its file path, if any.</summary>
    public static readonly List<string> Asked = new List<string>();

    public static void executeHome()
    {
        Asked.Add("executeHome");
    }

    public static void executeArticlePostWithImage(int menuId, string subject, string content, string filePath)
    {
        Asked.Add("executeArticlePostWithImage " + filePath);
    }
}
