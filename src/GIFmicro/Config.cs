/*
 * Holds the application's settings in one process-wide Config object reachable through Instance,
 * whose setter lets another object replace the default one. The constructor fills most settings
 * with defaults read by integer index from ResourceTable, takes RenameText from ResourceBootstrap,
 * and picks the thumbnail default from the processor count that GetSystemInfo reports. Because the
 * class is marked Serializable, its private fields are what serialization formatters write and
 * read.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using App.Resources;

namespace GIFmicro
{
    [Serializable]
    public class Config
    {
        /// <summary>
        /// Created during type initialization, so the constructor's ResourceTable and GetSystemInfo
        /// calls run the first time Config is used.
        /// </summary>
        private static Config _instance = new Config();
        public static Config Instance
        {
            get { return _instance; }
            // There is no null check, so assigning null makes later Instance reads return null.
            set { _instance = value; }
        }

        public enum SaveToType
        {
            Desktop = 0,
            Choose = 1,
            SameLocation = 2
        }

        /// <summary>
        /// The constructor casts a raw integer from ResourceTable into this enum and into
        /// ColorMethod, and a value outside the declared members is still stored without error.
        /// </summary>
        public enum RenameModelType
        {
            Prefix = 0,
            Suffix = 1
        }

        public enum ColorMethod
        {
            diversity = 0,
            blenddiversity = 1,
            mediancut = 2
        }

        private bool interlaced;

        public bool Interlaced
        {
            get { return interlaced; }
            set { interlaced = value; }
        }

        private bool backup;

        public bool Backup
        {
            get { return backup; }
            set { backup = value; }
        }

        private bool enableLossyModeForGIF;

        public bool EnableLossyModeForGIF
        {
            get { return enableLossyModeForGIF; }
            set { enableLossyModeForGIF = value; }
        }

        private bool transparencyEffect;

        public bool TransparencyEffect
        {
            get { return transparencyEffect; }
            set { transparencyEffect = value; }
        }

        private bool overwriteFiles;


        public bool OverwriteFiles
        {
            get { return overwriteFiles; }
            set { overwriteFiles = value; }
        }


        private int windowsSizeWidth;

        public int WindowsSizeWidth
        {
            get { return windowsSizeWidth; }
            set { windowsSizeWidth = value; }
        }



        private int windowsSizeHeight;

        public int WindowsSizeHeight
        {
            get { return windowsSizeHeight; }
            set { windowsSizeHeight = value; }
        }

        private int windowsPositionX;

        public int WindowsPositionX
        {
            get { return windowsPositionX; }
            set { windowsPositionX = value; }
        }

        private int windowsPositionY;

        public int WindowsPositionY
        {
            get { return windowsPositionY; }
            set { windowsPositionY = value; }
        }

        private bool showThumbNail;

        public bool ShowThumbNail
        {
            get { return showThumbNail; }
            set { showThumbNail = value; }
        }


        /// <summary>
        /// Nothing here checks the range, so any int from ResourceTable or a caller is kept as is.
        /// </summary>
        private int compressionFactor;

        public int CompressionFactor
        {
            get { return compressionFactor; }
            set { compressionFactor = value; }
        }



        private int colorMaps;

        public int ColorMaps
        {
            get { return colorMaps; }
            set { colorMaps = value; }
        }



        private bool resize;

        public bool Resize
        {
            get { return resize; }
            set { resize = value; }
        }
        private int resizeHeight;

        public int ResizeHeight
        {
            get { return resizeHeight; }
            set { resizeHeight = value; }
        }

        private int resizeWidth;

        public int ResizeWidth
        {
            get { return resizeWidth; }
            set { resizeWidth = value; }
        }




        /// <summary>
        /// The constructor never assigns this field, so a new Config keeps the enum's zero value,
        /// Desktop.
        /// </summary>
        private SaveToType saveTo;

        public SaveToType SaveTo
        {
            get { return saveTo; }
            set { saveTo = value; }
        }

        private bool rename;

        public bool Rename
        {
            get { return rename; }
            set { rename = value; }
        }

        private string renameText;

        public string RenameText
        {
            get { return renameText; }
            set { renameText = value; }
        }

        private RenameModelType renameModel;

        public RenameModelType RenameModel
        {
            get { return renameModel; }
            set { renameModel = value; }
        }



        private ColorMethod cColorMethod;

        public ColorMethod CColorMethod
        {
            get { return cColorMethod; }
            set { cColorMethod = value; }
        }



        /// <summary>
        /// Every value set here is a default. ResizeWidth and ResizeHeight both read index 8, so
        /// the default resize size is square.
        /// </summary>
        public Config()
        {
            //リサイズの有効無効
            Resize = ResourceTable.GetInt(2) != 0;
            RenameModel = (RenameModelType)ResourceTable.GetInt(5);
            //リネーム
            Rename = ResourceTable.GetInt(2) != 0;
            RenameText = ResourceBootstrap.GetCachedString(37617);
            //リサイズ幅
            ResizeWidth = ResourceTable.GetInt(8);
            //リサイズ高
            ResizeHeight = ResourceTable.GetInt(8);
            //バックアップ作成
            Backup = ResourceTable.GetInt(2) != 0;
            // Index 2 also supplies Resize, Rename, Backup, OverwriteFiles, EnableLossyModeForGIF,
            // TransparencyEffect and the low-core thumbnail branch, so all of these defaults
            // change together if that entry changes.
            CColorMethod = (ColorMethod)ResourceTable.GetInt(2);
            //GIF圧縮、圧縮率
            CompressionFactor = ResourceTable.GetInt(4);
            //色数
            ColorMaps = ResourceTable.GetInt(10);

            VXNFramework.Sys.VXNOSUtil.SYSTEM_INFO info = new VXNFramework.Sys.VXNOSUtil.SYSTEM_INFO();
            // The struct is filled through ref, and its unsigned processor count is then cast to
            // int.
            VXNFramework.Sys.VXNOSUtil.GetSystemInfo(ref info);
            int cpuCount = (int)info.dwNumberOfProcessors;

            // For example, if index 11 held 2 and the machine had 4 processors, then 4 >= 2 and
            // index 5 would decide the thumbnail default. With fewer processors, index 2 decides
            // instead.
            if (cpuCount >= ResourceTable.GetInt(11))
                ShowThumbNail = ResourceTable.GetInt(5) != 0;
            else
                ShowThumbNail = ResourceTable.GetInt(2) != 0;

            Interlaced = ResourceTable.GetInt(5) != 0;
            //同名ファイルの上書き
            OverwriteFiles = ResourceTable.GetInt(2) != 0;

            EnableLossyModeForGIF = ResourceTable.GetInt(2) != 0;

            TransparencyEffect = ResourceTable.GetInt(2) != 0;


            // Both coordinates start at -1 instead of a ResourceTable value, unlike the window
            // size defaults from indexes 14 and 16.
            WindowsPositionX = -1;
            WindowsPositionY = -1;
            WindowsSizeWidth = ResourceTable.GetInt(14);
            WindowsSizeHeight = ResourceTable.GetInt(16);
        }
    }
}
