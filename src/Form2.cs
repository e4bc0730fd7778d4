using System.Windows.Forms;

namespace DaldaDor
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Form1 blocks its thread while the splash is up, so the splash is painted as soon as
            // it is shown.
            if (value) Application.DoEvents();
        }

        /// <summary>
        /// One asset to replace: AssetName inside ResourcesFile (itself inside Unity3DBundle when
        /// that is set) gets the embedded payload "DaldaDor." + RawDatFile. With isReqPathID the
        /// asset's path id is read from line pathIdLineNum of the link list.
        /// </summary>
        public class AssetReplaceInfo
        {
            public string ResourcesFile;
            public string Unity3DBundle;
            public string RawDatFile;
            public string AssetName;
            public bool isReqPathID;
            public int pathIdLineNum;
        }
    }
}
