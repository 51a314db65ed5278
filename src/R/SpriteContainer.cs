using UnityEngine;

namespace R
{
    /// <summary>
    /// A scene object that holds sprites and finds one by name (R.Inner.SpriteInGameObject).
    /// </summary>
    public interface SpriteContainer
    {
        Sprite FindSprite(string spriteName);
    }
}
