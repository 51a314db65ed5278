// Stand-in for the Naver Cafe SDK's Android bridge (GLinkAndroid): there is no community page to show, so the calls return at once.
public class GLinkAndroid : IGLink
{
    /// <summary>
    /// The channel code starts as GLinkConfig.Language and changes only through setChannelCode;
    /// getCurrentChannelCode returns whatever was last stored.
    /// </summary>
    private string _channelCode = GLinkConfig.Language;

    /// <summary>
    /// These calls have empty bodies, so callers get no page, post, widget or recording, and no
    /// error either.
    /// </summary>
    public void executeHome() { }
    public void executeNotice() { }
    public void executeEvent() { }
    public void executeMenu() { }
    public void executeProfile() { }

    public void executeArticle(int articleId) { }
    public void executeArticlePost(int menuId, string subject, string content) { }
    public void executeArticlePostWithImage(int menuId, string subject, string content, string filePath) { }
    public void executeArticlePostWithVideo(int menuId, string subject, string content, string filePath) { }

    public void syncGameUserId(string gameUserId) { }
    public void startWidget() { }
    public void stopWidget() { }
    public void setUseWidgetVideoRecord(bool useVideoRecord) { }
    public void setShowWidgetWhenUnloadSDK(bool useWidget) { }
    public void executeMore() { }

    public string getCurrentChannelCode()
    {
        return _channelCode;
    }

    public void setChannelCode(string channelCode)
    {
        // The value is not checked, so null or an empty string is stored and later returned as is.
        _channelCode = channelCode;
    }
}
