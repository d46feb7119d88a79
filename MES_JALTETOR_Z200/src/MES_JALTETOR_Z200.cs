/*
 * Serves as the main window. On load it reads configuration, copies the shared `Global.workinfo`
 * codes into fields, and checks SQL Server reachability using locally stored settings, showing the
 * result in the title bar. It then passes plant, facility, process, workspace and operator codes
 * and names to the embedded `APP_Z2002M1` control and starts it. The settings button opens a
 * configuration dialog, which is refused while the control reports `ISWatcher`. After that dialog
 * returns OK, the connection check and control start run again. Closing asks for confirmation and
 * ends the whole process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrazyHip.Tool;
using nsFuncUtil;
using nsUsrFunction;
using TGSClass.nsGlobal;
using TGSClass;
using BranoVia;
using MES_APP_Z20;


namespace MES_JALTETOR_Z200
{
    public partial class MES_JALTETOR_Z200 : Form
    {
        // 로그 클래스
        private CrazyHip.Tool.LogManager log = new CrazyHip.Tool.LogManager();

        // Global 클래스
        TGSClass.nsGlobal.Global global = new TGSClass.nsGlobal.Global();
        
        // 초기값 설정
        private string sUNIT_CD = ""; // 코드;
        private string sPLANT_CD = ""; // 공장코드;
        private string sWC_MGR = ""; // 공장 공정 코드;
        private string sWC_CD = ""; // 공장 설비 코드;
        private string sFACILITY_CD = ""; // 공장 단위 설비 코드;
        private string sWORKER_CD = ""; // 사용자 코드;

        #region 로컬파일 구조체 선언
        /// <summary>
        /// The constants are column names of the local settings table; `SetTitle` indexes the first
        /// row by the `DB_*` keys.
        /// </summary>
        public struct Config
        {
            public const string DB_IP = "DB_IP";
            public const string DB_ID = "DB_ID";
            public const string DB_PWD = "DB_PWD";
            public const string DB_NAME = "DB_NAME";
            public const string USE_PROC_NAME = "USE_PROC_NAME";
            public const string UNIT_CD = "UNIT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string USE_LOG_YN = "USE_LOG_YN";
            public const string FOLDER_NAME = "FOLDER_NAME";
            public const string FILE_EXT = "FILE_EXT";
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_CODE = "WC_CODE";
            public const string PRINT_NAME = "PRINT_NAME";
            public const string XGAB = "XGAB";
            public const string YGAB = "YGAB";
        }
         #endregion


        #region 생성자

        public MES_JALTETOR_Z200()
        {
            InitializeComponent();
        }
        #endregion

        #region Init

        #region Init Form

        /// <summary>
        /// `Start` runs only after both configuration reads, so `Global.workinfo` is read after
        /// those calls return.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            global.ConfigFileReadAll(sWC_MGR);
            global.ConfigFileReadAll();
            
            log.WriteWithTime("READ LOG OK");
            log.WriteWithTime("APP START");
            
            Start();

            log.WriteWithTime("APP START SUCCESS");
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, `Environment.Exit(0)` ends the process at once, background threads included.
            // On No, setting `e.Cancel` keeps the window open.
            if (UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") == DialogResult.Yes)
            {
                Application.ExitThread();
                System.Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();

        }

        /// <summary>
        /// `initControl` must run first because it copies `Global.workinfo` into the local fields
        /// before `InitData` hands values to the app control.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();
        }

        #endregion

        protected void InitLocalVariables()
        {

        }

        protected void SetLocalDefaultValue()
        {
            // Each field takes the current value of the static `Global.workinfo`, not the instance
            // `global` field.
            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sPLANT_CD = Global.workinfo.szFactoryCD;
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWORKER_CD = Global.workinfo.szOperatorCD;
        }

        private void InitData()
        {
            log.WriteWithTime("APP LOADING START");
            #region 시작초기값 설정

            SetTitle();
            // `MainForm` and every `SetValue` pair are set before `apP_Z2002M11.Start` so the
            // control starts with this window and the full work information.
            apP_Z2002M11.MainForm = this;
            apP_Z2002M11.SetValue("sPLANT_CD", Global.workinfo.szFactoryCD);
            apP_Z2002M11.SetValue("sPLANT_NM", Global.workinfo.szFactoryNM);
            apP_Z2002M11.SetValue("sFacilty_CD", Global.workinfo.szFacilityCD);
            apP_Z2002M11.SetValue("sFacilty_NM", Global.workinfo.szFacilityNM);
            apP_Z2002M11.SetValue("sWC_MGR_CD", Global.workinfo.szProcessCD);
            apP_Z2002M11.SetValue("sWC_MGR_NM", Global.workinfo.szProcessNM);
            apP_Z2002M11.SetValue("sWC_CD", Global.workinfo.szWorkSpaceCD);
            apP_Z2002M11.SetValue("sWC_NM", Global.workinfo.szWorkSpaceNM);
            apP_Z2002M11.SetValue("sOP_CD", Global.workinfo.szOperatorCD);
            apP_Z2002M11.SetValue("sOP_NM", Global.workinfo.szOperatorNM);
            apP_Z2002M11.Start();
            #endregion
            log.WriteWithTime("APP LOADING END");
        }

        private void SetTitle()
        {            
            DataTable dt = MES_APP_Z20.DataMgmt.Local_DBQuery(MES_APP_Z20.DataMgmt.LocalConnString);
            // Only the first row is read; an empty settings table reads as one empty row, and the
            // check then fails.
            string sHostIP = dt.Rows[0][Config.DB_IP].ToString();
            string sDBPWD = dt.Rows[0][Config.DB_PWD].ToString();
            string sDBNAME = dt.Rows[0][Config.DB_NAME].ToString();
            string sDBID = dt.Rows[0][Config.DB_ID].ToString();
            // Port 1433 is the default SQL Server port. The title only reports the result, and
            // startup continues either way.
            bool bret = TcpHelper.CheckingConnectionDBServer(sHostIP, 1433, sDBID, sDBPWD, sDBNAME);
            if (bret)
                this.Text = $"특성 시험검사 출력기, SQL(HOST:{sHostIP},DB:{sDBNAME}) 연결 OK";
            else
                this.Text = $"특성 시험검사 출력기, SQL(HOST:{sHostIP},DB:{sDBNAME}) 연결 FAIL";

        }
        #endregion

        #region Event
        private void windowsFormMain1_Resize(object sender, EventArgs e)
        {
            tableLayoutPanel1.SuspendLayout();
            // The panel keeps its left offset as the right margin, and its left offset also serves
            // as the bottom margin. For example, with the form at 1000×603, `Left` 7 and `Top` 51,
            // the panel becomes 1000−7−7=986 wide and 603−51−7=545 high.
            tableLayoutPanel1.Width = windowsFormMain1.Width - tableLayoutPanel1.Left - tableLayoutPanel1.Left;
            tableLayoutPanel1.Height = windowsFormMain1.Height - tableLayoutPanel1.Top - tableLayoutPanel1.Left;
            // Pending window messages are processed before layout resumes, so the panel repaints
            // at its new size.
            Application.DoEvents();
            tableLayoutPanel1.ResumeLayout();
        }

        private void windowsFormMain1_CloseClick(object sender, EventArgs e)
        {
            // `Application.Exit` raises `FormClosing`, so the close button also goes through the
            // Yes/No confirmation in `Form_FormClosing`.
            Application.Exit();
        }

        #endregion

        #region DB쿼리 호출

        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int iRowCount = 0;
            string sDBConnectStr = "";

            try
            {
                // Query구성
                string query = "CM97";
                // The query string is the fixed prefix with the server IP appended directly, with
                // no separator.
                query += pServerIP;

                DataTable dataCheck = new DataTable();
                string sGetDataResult = FuncUtil.GetDataSql(this, query, ref dataCheck, ref iRowCount
                    , Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!sGetDataResult.Equals("OK"))
                {
                    // The first two characters of the result are dropped. A result shorter than
                    // two characters throws here and is reported by the catch block instead.
                    UsrFunction.MessageBoxErr(sGetDataResult.Substring(2), "DB 환경설정 조회");
                    return sDBConnectStr;
                }

                if (dataCheck != null && dataCheck.Rows.Count > 0)
                {
                    sDBConnectStr = dataCheck.Rows[0]["DB_CONNECT_STR"].ToString();
                }

            }
            catch (Exception Ex)
            {
                UsrFunction.MessageBoxErr(Ex.Message, "DB 환경설정 조회");
            }

            // An empty string is returned on a non-OK result, an exception, or an empty result
            // table.
            return sDBConnectStr;


        }


        #endregion


        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Settings cannot change while the control reports `ISWatcher`, so the dialog is never
            // opened then.
            if (apP_Z2002M11.ISWatcher)
            {
                UsrFunction.MessageBoxErr("작업 진행 중에는 설정 값을 변경 할 수 없습니다.", "작업 진행 중");
                return;
            }

            POP_Z2001M1 popup = new POP_Z2001M1();            
            popup.Start();
            var selectresult = popup.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes.
            popup.Dispose();

            // Only on OK is the database check repeated and the app control restarted to pick up
            // the new settings. Cancel leaves everything as it was.
            if (selectresult == DialogResult.OK)
            {
                SetTitle();
                apP_Z2002M11.Start();
            }
        }

    }
}
