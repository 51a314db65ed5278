/*
 * Declares the Logic class in namespace Bs, with aliases UI and UIAlertMessage for the Lang text
 * enums.
 */
using UnityEngine;

using T;
using T.Storage;
using T.Master;
using T.Response.Type;
using T.Request.Type;
using T.Db.Character;
using T.Db.Shaft;

namespace Melvania
{
    using UI = T.Lang.UI;
    using UIAlertMessage = T.Lang.UI.AlertMessage;

    public class Logic
    {
    }
}
