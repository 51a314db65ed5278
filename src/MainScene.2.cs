/*
 * Starts the Main scene flow, and its Init coroutine additively loads scenes in order: Dev (only
 * in dev mode), then MainUI, EffectMaker and GameMain. It waits for each load before starting the
 * next. Between loads it reports the Step3_LoadScene step, with progress rising from 0.65 to 0.74.
 */
using System.Collections;
using UnityEngine;

public class MainScene : BaseScene
{
    private void Start()
    {
        BaseStart(T.Scene.Main);
    }

    protected override IEnumerator Init()
    {
        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.65f);

        if (G.IsDevMode)
        {
            yield return Wait.LoadSceneAdditive(T.Scene.Dev.ToString());
        }

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.68f);

        yield return Wait.LoadSceneAdditive(T.Scene.MainUI.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.7f);

        yield return Wait.LoadSceneAdditive(T.Scene.EffectMaker.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.72f);

        yield return Wait.LoadSceneAdditive(T.Scene.GameMain.ToString());

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.74f);
    }
}
