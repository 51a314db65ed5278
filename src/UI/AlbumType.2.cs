/*
 * Album tabs numbered so that Guardian is 0 and None is -1.
 */
namespace UI
{
    public enum AlbumType
    {
        None = -1,
        Guardian,
        Servant,
    }
}
