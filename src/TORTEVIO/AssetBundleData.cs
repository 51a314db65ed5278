/*
 * Holds one downloadable bundle's loaded handle, state, version, URL suffix, publisher, strategy,
 * kind and byte size, with derived completion and size views.
 */
namespace TORTEVIO
{
    using System;
    using UnityEngine;
    using TORTEVIO.K;

    public class AssetBundleData
    {
        public AssetBundle AssetBundle;
        public AssetBundleState.E State;
        public string Version;
        public string DownloadURLSuffx;
        public Publisher.E Publisher;
        public AssetBundleLoadStrategy.E LoadStrategy;
        public K.AssetBundleR.E Kind;
        public float FileByteSize;

        public bool IsCompleteLoad
        {
            // A failed load also counts, so this means loading has finished, not that it
            // succeeded.
            get { return State == AssetBundleState.E.LoadComplete || State == AssetBundleState.E.LoadFail; }
        }

        public float FileKByteSize
        {
            get { return FileByteSize / 1024f; }
        }

        public float FileMByteSize
        {
            // For example, 2097152 bytes gives 2048 KB and 2 MB.
            get { return FileByteSize / 1024f / 1024f; }
        }

    }
}
