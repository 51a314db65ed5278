/*
 * Starts the GameMain scene and, in dev mode only, additively loads the Dev scene during
 * initialization.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using T;

public class GameMainScene : BaseScene
{

    void Start()
    {
        base.BaseStart(Scene.GameMain);
    }

    protected override IEnumerator Init()
    {
        if (G.IsDevMode)
            yield return Wait.LoadSceneAdditive(Scene.Dev.ToString());

    }
}
