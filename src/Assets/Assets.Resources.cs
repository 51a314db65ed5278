namespace Assets
{
    public sealed partial class Resources
    {
        public sealed partial class Sprites
        {

        }

        public sealed partial class Textures
        {

        }
    }
}
