/*
 * Sealed subclass of Act_AutoGen that adds nothing; its constructor is empty.
 */
namespace TORTEVIO.Clicker
{
public sealed class Act : TORTEVIO.Clicker.Act_AutoGen
{
	public Act()
	{

	}

}
}
