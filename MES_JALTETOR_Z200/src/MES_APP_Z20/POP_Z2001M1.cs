/*
 * Builds the settings form at run time from the columns of the local CONFIG row, so Start must be
 * called before showing it. Each column gets a label and a TOpenPopup named after it; save turns
 * the fields into one parameterized UPDATE, with an INSERT as fallback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_Z20
{
    /// <summary>
    /// Settings popup: one field per column of the local settings row. Save writes them all back,
    /// or adds the row when there is none yet, and returns OK; the frame's X returns Cancel and
    /// writes nothing.
    /// </summary>
    public class POP_Z2001M1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// In column order; each field's Name is its column name, which save uses for both the
        /// column and the parameter.
        /// </summary>
        private List<TOpenPopup> sFields = new List<TOpenPopup>();

        public POP_Z2001M1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XGAB and YGAB are numbers and open the numeric dialog; the rest open the text one.
        /// </summary>
        public void Start()
        {
            DataTable vTable = DataMgmt.Local_DBQuery(DataMgmt.LocalConnString);
            for (int i = 0; i < vTable.Columns.Count; i++)
            {
                string vName = vTable.Columns[i].ColumnName;
                // Eight fields per column, 490 pixels apart; e.g. i = 9 gives left 510 and top
                // 114.
                int vLeft = 20 + (i / 8) * 490;
                int vTop = 64 + (i % 8) * 50;

                TLabel vLabel = new TLabel();
                vLabel.Caption = vName;
                vLabel.Location = new System.Drawing.Point(vLeft, vTop);
                vLabel.Size = new System.Drawing.Size(180, 44);

                TOpenPopup vField = new TOpenPopup();
                vField.Name = vName;
                vField.Caption = vName;
                vField.DefaultPopup = (vName == "XGAB" || vName == "YGAB") ? TOpenPopup.DefaultPopupType.NUMERIC : TOpenPopup.DefaultPopupType.TEXT;
                // Row 0 always exists, since Local_DBQuery adds an empty one; a null value shows
                // as "".
                vField.Value = vTable.Rows[0][i].ToString();
                vField.Location = new System.Drawing.Point(vLeft + 190, vTop);
                vField.Size = new System.Drawing.Size(280, 44);

                this.Controls.Add(vLabel);
                this.Controls.Add(vField);
                // The docked frame was added before these and fills the form, so each new control
                // is brought in front of it.
                vLabel.BringToFront();
                vField.BringToFront();
                sFields.Add(vField);
            }
        }

        private void btnSave_ButtonClick(object sender, EventArgs e)
        {
            Dictionary<string, string> vValues = new Dictionary<string, string>();
            List<string> vSets = new List<string>();
            foreach (TOpenPopup vField in sFields)
            {
                vValues[vField.Name] = vField.Value;
                // E.g. column XGAB becomes "XGAB = @XGAB".
                vSets.Add(vField.Name + " = @" + vField.Name);
            }
            // A table with no row yet gets its row from the first save.
            if (DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "UPDATE CONFIG SET " + string.Join(", ", vSets), vValues) == 0)
                DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "INSERT INTO CONFIG (" + string.Join(", ", vValues.Keys) + ") VALUES (@" + string.Join(", @", vValues.Keys) + ")", vValues);
            // The UPDATE has no WHERE, so it writes the one row there is; if either write throws,
            // this line is not reached.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // Nothing is written on this path.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private WindowsForm windowsForm1;
        private TButton btnSave;

        private void InitializeComponent()
        {
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.btnSave = new BranoVia.TButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Caption = "저장";
            this.btnSave.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold);
            this.btnSave.FontSize = 18F;
            this.btnSave.Location = new System.Drawing.Point(800, 470);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(180, 60);
            this.btnSave.ButtonClick += new System.EventHandler(this.btnSave_ButtonClick);
            // 
            // windowsForm1
            // 
            this.windowsForm1.Caption = "환경 설정";
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(1000, 545);
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // POP_Z2001M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 545);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_Z2001M1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_Z2001M1";
            this.ResumeLayout(false);
        }
    }
}
