/*
 * The boot settings (StreamingAssets Boot/Boot.json): the folders whose Client.json files are
 * merged, in this order, into the client settings at start. Without that file the build order of
 * C.Boot is used.
 */
using System.Collections.Generic;

namespace T.Global
{
    public sealed class Boot
    {
        public List<string> FolderBuildOrder;

        public static Boot ReadFromFile()
        {
            Boot boot = null;
            using (var www = global::Utl.IO.SyncReadStreamAsset(global::C.Boot.BootPath))
            {
                if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
                    boot = global::Melvania.Json.ToObject<Boot>(www.text);
            }

            if (boot == null)
                boot = new Boot();
            if (boot.FolderBuildOrder == null)
                boot.FolderBuildOrder = new List<string>(global::C.Boot.FolderBuildOrder);
            return boot;
        }
    }
}
