/*
 * Unit elements, from None 0 to End 8.
 */
namespace T.Unit
{
	public enum Element
	{
        None,
        암흑,
        불,
        물,
        바람,
        땅,
        무,
        빛,
        End
	}
}
