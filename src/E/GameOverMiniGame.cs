/*
 * Event with no payload that marks a mini-game as over, taken from the pool under
 * Header.GameOverMiniGame.
 */
namespace E
{
    public class GameOverMiniGame : Event
    {
        public GameOverMiniGame() : base(Header.GameOverMiniGame)
        {
        }

        public static GameOverMiniGame GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<GameOverMiniGame>(Header.GameOverMiniGame);
            return ev;
        }
    }
}
