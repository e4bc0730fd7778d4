// Stand-in for the AssetsTools.NET package, which no registry here serves. Reading and writing
// Unity asset and bundle files would outgrow all its callers (Form1.Downloader, FindByNameScan and
// HasField), so this holds only the members they use: everything that loads, reads or writes a
// file throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;

namespace AssetsTools.NET
{
    internal static class StandIn
    {
        public static NotSupportedException NotPart() =>
            new NotSupportedException("AssetsTools.NET is not part of this build.");
    }

    public class AssetsFileWriter : IDisposable
    {
        public AssetsFileWriter(string path) => throw StandIn.NotPart();

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The buffer is dropped in this stub, while the library's replacer keeps it as the content
    /// written for the asset.
    /// </summary>
    public class ContentReplacerFromBuffer
    {
        public ContentReplacerFromBuffer(byte[] buffer)
        {
        }
    }

    public class AssetFileInfo
    {
        public ContentReplacerFromBuffer Replacer { get; set; }
    }

    public class AssetTypeValueField
    {
        public AssetTypeValueField this[string name] => throw StandIn.NotPart();
        public string AsString => throw StandIn.NotPart();
    }

    public class AssetsFileMetadata
    {
        public string UnityVersion { get; set; }
    }

    public class AssetsFile
    {
        public AssetsFileMetadata Metadata { get; } = new AssetsFileMetadata();
        public AssetFileInfo GetAssetInfo(long pathId) => throw StandIn.NotPart();
        public List<AssetFileInfo> GetAssetsOfType(Extra.AssetClassID type) => throw StandIn.NotPart();
        public void Write(AssetsFileWriter writer) => throw StandIn.NotPart();

        /// <summary>
        /// Empty in this stub; the library's Close closes the reader the file was loaded through.
        /// </summary>
        public void Close()
        {
        }
    }

    public class AssetBundleDirectoryInfo
    {
        public void SetNewData(AssetsFile file) => throw StandIn.NotPart();
    }

    public class AssetBundleBlockAndDirInfo
    {
        /// <summary>
        /// Always empty here, while a loaded bundle lists one entry per file it holds.
        /// </summary>
        public AssetBundleDirectoryInfo[] DirectoryInfos { get; } = new AssetBundleDirectoryInfo[0];
    }

    public class AssetBundleFile
    {
        public AssetBundleBlockAndDirInfo BlockAndDirInfo { get; } = new AssetBundleBlockAndDirInfo();
        public List<string> GetAllFileNames() => throw StandIn.NotPart();
        public void Write(AssetsFileWriter writer) => throw StandIn.NotPart();

        public void Close()
        {
        }
    }
}

namespace AssetsTools.NET.Extra
{
    public enum AssetClassID
    {
        Texture2D = 28,
        TextAsset = 49,
        MonoBehaviour = 114,
        Font = 128
    }

    public class AssetsFileInstance
    {
        public AssetsFile file;
    }

    public class BundleFileInstance
    {
        public AssetBundleFile file;
    }

    public class AssetsManager
    {
        public void LoadClassPackage(Stream stream) => throw StandIn.NotPart();
        public void LoadClassDatabaseFromPackage(string unityVersion) => throw StandIn.NotPart();
        public BundleFileInstance LoadBundleFile(string path) => throw StandIn.NotPart();
        public AssetsFileInstance LoadAssetsFile(string path, bool loadDeps) => throw StandIn.NotPart();
        public AssetsFileInstance LoadAssetsFileFromBundle(BundleFileInstance bundle, int index, bool loadDeps) => throw StandIn.NotPart();
        public AssetTypeValueField GetBaseField(AssetsFileInstance inst, AssetFileInfo info) => throw StandIn.NotPart();

        public void UnloadAll(bool unloadClassData)
        {
        }
    }
}
