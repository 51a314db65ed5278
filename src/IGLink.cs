/*
 * Declares the calls the game makes into an external community SDK. These cover opening community
 * pages, reading and posting articles with an optional image or video file, and controlling an
 * in-game widget. The interface also gets and sets a channel code. Every member returns void
 * except getCurrentChannelCode, which returns a string.
 */
using UnityEngine;

public interface IGLink
{
    // ==============================================
    // 사용자에게 네이버 카페 보여주기 API
    // ==============================================
    void executeHome();
    void executeNotice();
    void executeEvent();
    void executeMenu();
    void executeProfile();
    
    // ==============================================
    // 글 읽기/쓰기/보기 API
    // ==============================================
    void executeArticle(int articleId);
    /// <summary>
    /// Each posting variant takes a menu id, a subject and content, and the image and video
    /// variants add a file path.
    /// </summary>
    void executeArticlePost(int menuId, string subject, string content);
	void executeArticlePostWithImage(int menuId, string subject, string content, string filePath);
	void executeArticlePostWithVideo(int menuId, string subject, string content, string filePath);
    
    // ==============================================
    // 네이버 카페 Widget 제어 API
    // ==============================================
    void syncGameUserId(string gameUserId);
    void startWidget();
    void stopWidget();
    /// <summary>
    /// The two widget flags take plain booleans and return nothing, so callers cannot read the
    /// setting back through this interface.
    /// </summary>
    void setUseWidgetVideoRecord(bool useVideoRecord);
    void setShowWidgetWhenUnloadSDK(bool useWidget);
    void executeMore();
    
    // ==============================================
    // 채널 코드 관련 API
    // ==============================================
    string getCurrentChannelCode();
    /// <summary>
    /// Setter counterpart of getCurrentChannelCode.
    /// </summary>
    void setChannelCode(string channelCode);
}
