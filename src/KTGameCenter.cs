/*
 * Component for the Game Center service, created at start only when the build uses Game
 * Center (TORTEVIO.App.Act.IsUseService). Start sends the ready signal one frame later.
 */
using System.Collections;
using UnityEngine;

public class KTGameCenter : MonoBehaviour
{
    private IEnumerator Start()
    {
        yield return null;

        Api.Process.SendSignal<KTGameCenter>();
    }
}
