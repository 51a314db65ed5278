// Stand-in for the Naver Cafe SDK's Android screen recorder (GLinkRecordAndroid): nothing is recorded.
public class GLinkRecordAndroid : IGLinkRecord
{
    public void startRecord() { }
    public void stopRecord() { }
}
