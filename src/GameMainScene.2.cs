/*
 * Starts the base scene flow for GameMain, and its Init coroutine additively loads the Dev scene
 * only when IsDevMode is set.
 */
using System.Collections;
using UnityEngine;
using static G;

public class GameMainScene : BaseScene
{
    private void Start()
    {
        BaseStart(T.Scene.GameMain);
    }

    protected override IEnumerator Init()
    {
        if (IsDevMode)
        {
            yield return Wait.LoadSceneAdditive(T.Scene.Dev.ToString());
        }
    }
}
