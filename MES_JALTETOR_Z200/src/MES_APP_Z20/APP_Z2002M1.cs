/*
 * Work panel: callers pass work info by name through SetValue, then Start fills the labels and
 * loads the watch folder and file extension from the local settings row. The work button toggles a
 * FileSystemWatcher on that folder, so Start must run first; while watching, each created matching
 * file is listed and logged, and stopping disposes the watcher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BranoVia;
using CrazyHip.Tool;

namespace MES_APP_Z20
{
    /// <summary>
    /// Work panel: shows the work info handed over by SetValue, and while its job runs, every new
    /// file in the settings' FOLDER_NAME that ends in FILE_EXT.
    /// </summary>
    public class APP_Z2002M1 : UserControl
    {
        private LogManager log = new LogManager();
        /// <summary>
        /// Keyed by the names callers use; setting a name twice keeps the last value.
        /// </summary>
        private Dictionary<string, string> sValues = new Dictionary<string, string>();
        /// <summary>
        /// Null while idle; its presence is what ISWatcher reports and what the work button toggles
        /// on.
        /// </summary>
        private FileSystemWatcher sWatcher = null;
        private string sFolderName = "";
        private string sFileExt = "";

        public APP_Z2002M1()
        {
            InitializeComponent();
        }

        public Form MainForm { get; set; }

        /// <summary>
        /// True while the job watches the folder.
        /// </summary>
        public bool ISWatcher
        {
            get { return sWatcher != null; }
        }

        public void SetValue(string pName, string pValue)
        {
            sValues[pName] = pValue;
        }

        private string GetValue(string pName)
        {
            string vValue;
            // A name never set reads as "", leaving its label blank.
            return sValues.TryGetValue(pName, out vValue) ? vValue : "";
        }

        public void Start()
        {
            lblPlant.Caption = GetValue("sPLANT_NM");
            lblFacility.Caption = GetValue("sFacilty_NM");
            lblProcess.Caption = GetValue("sWC_MGR_NM");
            lblWorkSpace.Caption = GetValue("sWC_NM");
            lblOperator.Caption = GetValue("sOP_NM");

            // Local_DBQuery always returns a row, so Rows[0] exists; e.g. FOLDER_NAME "Data" and
            // FILE_EXT ".csv" watch "Data" under the program folder for "*.csv", shown as "Data
            // (*.csv)".
            DataTable vTable = DataMgmt.Local_DBQuery(DataMgmt.LocalConnString);
            string vFolder = vTable.Rows[0]["FOLDER_NAME"].ToString();
            sFolderName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, vFolder);
            sFileExt = vTable.Rows[0]["FILE_EXT"].ToString();
            lblFolder.Caption = vFolder + " (*" + sFileExt + ")";
        }

        private void btnWork_ButtonClick(object sender, EventArgs e)
        {
            if (sWatcher == null)
            {
                // The watcher's constructor rejects a folder that does not exist, so it is created
                // first.
                Directory.CreateDirectory(sFolderName);
                sWatcher = new FileSystemWatcher(sFolderName, "*" + sFileExt);
                // Raises Created on this control's thread.
                sWatcher.SynchronizingObject = this;
                sWatcher.Created += new FileSystemEventHandler(this.sWatcher_Created);
                sWatcher.EnableRaisingEvents = true;
                btnWork.Caption = "작업 종료";
                log.WriteWithTime("WORK START " + sFolderName);
            }
            else
            {
                // Disposing stops events; the next click builds a fresh watcher.
                sWatcher.Dispose();
                sWatcher = null;
                btnWork.Caption = "작업 시작";
                log.WriteWithTime("WORK STOP");
            }
        }

        private void sWatcher_Created(object sender, FileSystemEventArgs e)
        {
            // Only Created is handled, so files changed or renamed in the folder are not listed.
            lstFiles.Items.Add(e.Name);
            log.WriteWithTime("FILE " + e.FullPath);
        }

        private TLabel lblPlantTitle;
        private TLabel lblFacilityTitle;
        private TLabel lblProcessTitle;
        private TLabel lblWorkSpaceTitle;
        private TLabel lblOperatorTitle;
        private TLabel lblPlant;
        private TLabel lblFacility;
        private TLabel lblProcess;
        private TLabel lblWorkSpace;
        private TLabel lblOperator;
        private TLabel lblFolder;
        private TButton btnWork;
        private ListBox lstFiles;

        private void InitializeComponent()
        {
            this.lblPlantTitle = new BranoVia.TLabel();
            this.lblFacilityTitle = new BranoVia.TLabel();
            this.lblProcessTitle = new BranoVia.TLabel();
            this.lblWorkSpaceTitle = new BranoVia.TLabel();
            this.lblOperatorTitle = new BranoVia.TLabel();
            this.lblPlant = new BranoVia.TLabel();
            this.lblFacility = new BranoVia.TLabel();
            this.lblProcess = new BranoVia.TLabel();
            this.lblWorkSpace = new BranoVia.TLabel();
            this.lblOperator = new BranoVia.TLabel();
            this.lblFolder = new BranoVia.TLabel();
            this.btnWork = new BranoVia.TButton();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // title and value labels
            // 
            TLabel[] vTitles = { lblPlantTitle, lblFacilityTitle, lblProcessTitle, lblWorkSpaceTitle, lblOperatorTitle };
            TLabel[] vValues = { lblPlant, lblFacility, lblProcess, lblWorkSpace, lblOperator };
            string[] vCaptions = { "공장", "설비", "공정", "작업장", "작업자" };
            for (int i = 0; i < vTitles.Length; i++)
            {
                vTitles[i].Caption = vCaptions[i];
                vTitles[i].Location = new System.Drawing.Point(10, 10 + i * 50);
                vTitles[i].Size = new System.Drawing.Size(140, 44);
                vValues[i].Caption = "";
                vValues[i].Location = new System.Drawing.Point(160, 10 + i * 50);
                vValues[i].Size = new System.Drawing.Size(400, 44);
                this.Controls.Add(vTitles[i]);
                this.Controls.Add(vValues[i]);
            }
            // 
            // lblFolder
            // 
            this.lblFolder.Caption = "";
            this.lblFolder.Location = new System.Drawing.Point(10, 260);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(550, 44);
            // 
            // btnWork
            // 
            this.btnWork.Caption = "작업 시작";
            this.btnWork.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold);
            this.btnWork.FontSize = 18F;
            this.btnWork.Location = new System.Drawing.Point(580, 10);
            this.btnWork.Name = "btnWork";
            this.btnWork.Size = new System.Drawing.Size(200, 94);
            this.btnWork.ButtonClick += new System.EventHandler(this.btnWork_ButtonClick);
            // 
            // lstFiles
            // 
            this.lstFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstFiles.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.lstFiles.Location = new System.Drawing.Point(10, 310);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(962, 221);
            // 
            // APP_Z2002M1
            // 
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.btnWork);
            this.Controls.Add(this.lstFiles);
            this.Name = "APP_Z2002M1";
            this.Size = new System.Drawing.Size(982, 541);
            this.ResumeLayout(false);
        }
    }
}
