/*
 * User states from Normal 0, the default, to Guest 7.
 */
namespace T.Server
{
	public enum UserState
	{
		Normal = 0,
		Admin,
		Developer,
		SpecialPurpose,
		Caution,
		Block,
		NotRegisteRanking,
		Guest
	}
}
