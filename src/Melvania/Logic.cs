/*
 * Declares the Logic class in namespace Bs, with aliases UI and UIAlertMessage for the Lang text
 * enums.
 */
using UnityEngine;

using T;
using T.Storage;
using T.Master;

namespace Melvania
{
    using UI = T.Lang.UI;
    using UIAlertMessage = T.Lang.UI.AlertMessage;

    public class Logic
    {
    }
}
