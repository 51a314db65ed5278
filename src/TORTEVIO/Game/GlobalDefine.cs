/*
 * Game-wide manager that owns GlobalData and exposes private static methods through
 * attribute-driven binding in F. Every VV_Update advances the frame counter by one through F. In
 * the same update, pressing A opens a Yes/Cancel message box whose Yes handler writes a log line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


using TORTEVIO.UI;
using TORTEVIO.UI.K;

using TORTEVIO.UnityShare;
using TORTEVIO.Scene.K;
using TORTEVIO.Game.K;
using TORTEVIO.VVAttribute.T;
using TORTEVIO.Window.Form;

namespace TORTEVIO.Game
{
    public sealed class GameVVMgr : IIVVMgrBehaviourTemplete<GameVVMgr>
    {
        /// <summary>
        /// Created when the manager is constructed, so the frame data lives as long as this manager
        /// does.
        /// </summary>
        public T.GlobalData GlobalData = new T.GlobalData();

        /// <summary>
        /// The attribute and the method name are how F finds and binds this method, so renaming
        /// either one breaks F.ChangeFrameState.
        /// </summary>
        [StaticMethodAutoGenerate("comment test")]
        private static void ChangeFrameState(FrameState newFrameState)
        {
            // Reads through the singleton Instance, so a GameVVMgr must exist before F calls this
            // method.
            var global = GameVVMgr.Instance.GlobalData;
            global.SetFrameState(newFrameState);
        }

        [StaticMethodAutoGenerate("comment test 2")]
        private static void IncreareCurrentFrame()
        {
            var global = GameVVMgr.Instance.GlobalData;

            // A read followed by a write: starting from 41, the counter becomes 42.
            global.SetCurrentFrame(global.CurrentFrame + 1);
        }

        private void OnDestroy()
        {
            OnDestoryLister();
        } 

        IEnumerator AAa()
        {
            while (true)
            {
                var www1 = new WWW("http://server1.example/");
                var www2 = new WWW("http://server2.example/");
                var www3 = new WWW("http://server3.example/");

                yield return www1;
                yield return www2;
                yield return www3;
                Debug.Log(www1.text);
                Debug.Log(www2.text);
                Debug.Log(www3.text);
                yield return new WaitForSeconds(5f);
            }
        }

        protected override void VV_Awake()
        {
        }


        protected override void VV_Update()
        {
            // Going through F, and not through GlobalData directly, means the first update also
            // binds the delegates. After n updates the counter has risen by n.
            Game.F.IncreareCurrentFrame();

            if (Input.GetKeyDown(KeyCode.A))
            {
                TORTEVIO.Window.Form.F.MessageBox("message",
                    "title",
                    TORTEVIO.Window.Form.K.MessageBoxButtons.YesCancel,
                    () =>
                    {
                        Debug.Log("yes button test");
                    },
                    null,
                    null);
            }

        }

        protected override void VV_OnEventRegiste()
        {
        }

        protected override void VV_Start()
        {
        }

        protected override void VV_Validate()
        {
        }

        protected override void VV_MakeEditorInitState()
        {
        }
    }

    public class Enum
    {
        public Enum() { }
    }
}
