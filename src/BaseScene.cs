/*
 * Base of every scene's root component (LanveVioScene, MainScene, MainUIScene, GameMainScene,
 * GameLobbyScene). A scene calls BaseStart from its Start; Init then runs as a coroutine, and when
 * it has finished the scene's init-complete signal ("<Name>SceneComplete") is sent, which
 * S.SceneStarter and Wait.LoadSceneAdditive wait for.
 */
using System.Collections;
using UnityEngine;

public class BaseScene : MonoBehaviour
{
    public T.Scene Scene { get; private set; }

    protected void BaseStart(T.Scene scene)
    {
        Scene = scene;
        StartCoroutine(RunInit());
    }

    private IEnumerator RunInit()
    {
        yield return StartCoroutine(Init());
        Api.Process.SendSignal(Utl.String.SceneInitComplete(Scene));
    }

    protected virtual IEnumerator Init()
    {
        yield break;
    }
}
