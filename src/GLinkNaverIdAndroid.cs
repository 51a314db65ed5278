// Stand-in for the Naver Cafe SDK's Android Naver ID sign-in (GLinkNaverIdAndroid): login answers at once as signed in.
public class GLinkNaverIdAndroid : IGLinkNaverId
{
    private bool _isLogin;

    public void init(string clientId, string clientSecret) { }

    public void login()
    {
        _isLogin = true;
    }

    public void logout()
    {
        _isLogin = false;
    }

    public bool isLogin()
    {
        return _isLogin;
    }

    public void getProfile() { }
}
