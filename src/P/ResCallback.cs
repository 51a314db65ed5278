/*
 * Receives a packet's response (null when none arrived).
 */
namespace P
{
    public delegate void ResCallback(IRes res);
}
