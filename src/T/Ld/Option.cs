using T.Option;

namespace T.Ld
{
	/// <summary>
	/// Local device settings. Every toggle defaults to on.
	/// </summary>
	public sealed class Option
	{
        public SupportLanguge SupportLanguge; //언어
        public Optimization Optimization; //최적화
        public bool IsBgmOn = true; //BGM 설정
        public bool IsSfxOn = true; //SFX 설정
        public bool IsPushMsg = true; //푸시 메세지
        public bool IsVibrate = true; //폰진동
        public bool IsDamageClip = true; //데미지로그
        public bool IsShootingStar = true;
        public bool IsVoice = true;

		public Option() {}
	}
}
