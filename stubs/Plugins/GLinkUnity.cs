// Stand-in for the Naver Cafe SDK's Unity bridge (GLinkUnity): there is no community page to show, so the calls return at once.
public static class GLinkUnity
{
    public static void executeHome()
    {
    }

    public static void executeArticlePostWithImage(int menuId, string subject, string content, string filePath)
    {
    }
}
