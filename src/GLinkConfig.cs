/*
 * Compile-time settings for a portal login and community link, plus the interfaces the game calls
 * for portal login, recording and statistics reporting.
 */
using UnityEngine;

/// <summary>
/// Being const, these values are copied into the compiled code of every caller, so changing one
/// requires rebuilding the code that reads it.
/// </summary>
internal static class GLinkConfig {
	// 네이버 아이디 로그인하기 위해서 서버 정보
	public const string NaverLoginClientId = "YOUR_NAVER_LOGIN_CLIENT_ID";
	public const string NaverLoginClientSecret = "YOUR_NAVER_LOGIN_CLIENT_SECRET";
	// 실행한 게임이 게시판을 연동을 한 게임이라면 게시판의 고유 ID
	public const int CafeId = 0;
	// 링크 아이디와 네이버 아이디를 연동하기위한 서버 정보 
    public const string NeoIdConsumerKey = "YOUR_NEOID_CONSUMER_KEY";
	public const string NeoIdConsumerSecret = "YOUR_NEOID_CONSUMER_SECRET";
	// 실행한 게임이 게시판을 연동을 한 게임이라면 추가적으로 컴뮤니티의 ID도 필요하다.
	public const int CommunityId = 0;
	// 게임이 지원하는 국가의 언어를 설정 	
	public const string Language = "en";
}

/// <summary>
/// Only isLogin returns a result directly; login and getProfile return void, so their results
/// arrive elsewhere.
/// </summary>
public interface IGLinkNaverId {
	// 네이버 아이디 로그인할 수 있는 서버와 연동한다.
	void init(string clientId, string clientSecret);
	// 네이버 아이디 로그인을 시도한다. 
	// 성공하면 OnLoginResponseEvent 이벤트 발생한다.
	void login();
	// 네이버 로그아웃을 한다.
	void logout();
	// 네이버 아이디 로그인의 상태를 다시 체크한다.
	bool isLogin();
	// 네이버 프로파일(닉네임, id.....)
	void getProfile();
}

public interface IGLinkRecord {
    void startRecord();
    void stopRecord();
}

public interface IGLinkStatistics {
    // 기기 튜토리얼 완료 시 아이디 명 보내주기 위한 API
    void sendNewUser(string gameUserId, string market);
    // 과금 시 아이디 명 보내주기 위한 API
    void sendPayUser(string gameUserId, double pay, string productCode, string currency, string market);
}
