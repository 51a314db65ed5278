/*
 * Makes a coroutine wait until a frame in which the right mouse button (button 1) goes down.
 */
using UnityEngine;

public class WaitForMouseDown : CustomYieldInstruction
{

  public WaitForMouseDown()
  {
    Debug.Log("Waiting for Mouse right button down");
  }

  public override bool keepWaiting
  {
    get
    {
      bool valid = (!Input.GetMouseButtonDown(1));

      return valid;
    }
  }

}
