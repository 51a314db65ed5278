/*
 * Pooled result of a finished mini-game: which game it was, its score and a hindrance count.
 * GetFromPool writes all three, so nothing carries over from a reused instance.
 */
namespace E
{
    public class EndMiniGame : Event
    {
        public int Score;
        public T.Server.MiniGame GameType;
        public int Hindrance;

        public EndMiniGame() : base(Header.EndMiniGame)
        {
        }

        public static EndMiniGame GetFromPool(T.Server.MiniGame  gType, int score, int hindrance)
        {
            var ev = Inside.Events.Pool.GetFromPool<EndMiniGame>(Header.EndMiniGame);
            ev.GameType = gType;
            ev.Score = score;
            ev.Hindrance = hindrance;
            return ev;
        }
    }
}
