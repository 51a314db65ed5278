/// <summary>
/// Holds compile-time settings for an external community SDK: login client credentials, a consumer
/// key, cafe and community ids, and a language code.
/// </summary>
internal static class GLinkConfig
{
	public const string NaverLoginClientId     = "YOUR_NAVER_LOGIN_CLIENT_ID";
	public const string NaverLoginClientSecret = "YOUR_NAVER_LOGIN_CLIENT_SECRET";

	public const int    CafeId                 = 0;
	
	public const string NeoIdConsumerKey       = "YOUR_NEOID_CONSUMER_KEY";
	public const int    CommunityId            = 0;

	public const string Language = "en";
}
