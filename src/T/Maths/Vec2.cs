// A plain pair of floats that the client settings keep (the console window anchors).
namespace T.Maths
{
    public struct Vec2
    {
        public float x;
        public float y;

        public Vec2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
