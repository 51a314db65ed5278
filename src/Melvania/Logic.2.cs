/*
 * Declares an empty public Logic class in the Melvania namespace.
 */
namespace Melvania
{
    public class Logic
    {

    }
}
