/*
 * Loads the Dev (dev mode only), MainUI, EffectMaker, GameMain and GameLobby scenes additively,
 * one after another in that order, reporting load-step progress from 0.62 to 0.73.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using T;

public class MainScene : BaseScene
{

    void Start()
    {
        base.BaseStart(Scene.Main);
    }

    protected override IEnumerator Init()
    {
        // Each progress value is reported before its scene starts loading, and 0.73 is reported
        // after the last one finishes.
        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.62f);
        if (G.IsDevMode)
            yield return Wait.LoadSceneAdditive(Scene.Dev.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.64f);
        yield return Wait.LoadSceneAdditive(Scene.MainUI.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.67f);
        yield return Wait.LoadSceneAdditive(Scene.EffectMaker.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.69f);
        yield return Wait.LoadSceneAdditive(Scene.GameMain.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.71f);
        yield return Wait.LoadSceneAdditive(Scene.GameLobby.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.73f);
    }
}
