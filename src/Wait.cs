/*
 * Yield instructions for coroutines: a named signal (see Api.Process), a number of seconds, and an
 * additive scene load. A scene load finishes when the scene is loaded and, if the scene has a
 * BaseScene, when that scene has also sent its init-complete signal, so scenes that load further
 * scenes in their Init are complete with all of them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public sealed class Wait
{
    public static CustomYieldInstruction Signal(string signal)
    {
        return new SignalWait(signal);
    }

    /// <summary>
    /// Waits for the ready signal of a component type (Api.Process.SendSignal&lt;Ty&gt;).
    /// </summary>
    public static CustomYieldInstruction Signal<Ty>()
    {
        return Signal(Utl.String.ScriptInitComplete(typeof(Ty)));
    }

    public static WaitForSeconds Seconds(float seconds)
    {
        return new WaitForSeconds(seconds);
    }

    public static CustomYieldInstruction LoadSceneAdditive(string sceneName)
    {
        return new SceneLoadWait(sceneName, SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive));
    }

    private sealed class SignalWait : CustomYieldInstruction
    {
        private readonly string _signal;

        public SignalWait(string signal)
        {
            _signal = signal;
        }

        public override bool keepWaiting
        {
            get { return !Api.Process.ReceiveSignal(_signal); }
        }
    }

    private sealed class SceneLoadWait : CustomYieldInstruction
    {
        private readonly string _sceneName;
        private readonly AsyncOperation _operation;
        /// <summary>
        /// Null until the load is done; then the signal to wait for, or empty when there is none.
        /// </summary>
        private string _initCompleteSignal;

        public SceneLoadWait(string sceneName, AsyncOperation operation)
        {
            _sceneName = sceneName;
            _operation = operation;
        }

        public override bool keepWaiting
        {
            get
            {
                if (!_operation.isDone)
                    return true;

                if (_initCompleteSignal == null)
                    _initCompleteSignal = FindInitCompleteSignal();

                return _initCompleteSignal.Length > 0 && !Api.Process.ReceiveSignal(_initCompleteSignal);
            }
        }

        private string FindInitCompleteSignal()
        {
            T.Scene scene;
            if (!System.Enum.TryParse(_sceneName, out scene))
                return string.Empty;

            for (int i = SceneManager.sceneCount - 1; i >= 0; --i)
            {
                var loaded = SceneManager.GetSceneAt(i);
                if (loaded.name != _sceneName)
                    continue;

                var roots = loaded.GetRootGameObjects();
                for (int r = 0; r < roots.Length; ++r)
                {
                    if (roots[r].GetComponentInChildren<BaseScene>() != null)
                        return Utl.String.SceneInitComplete(scene);
                }
                break;
            }
            return string.Empty;
        }
    }
}
