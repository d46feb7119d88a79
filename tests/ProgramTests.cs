/*
 * Integration tests that start the MES_JALTETOR_Z200 main form on a newly built local database and
 * check its title, work-info labels, settings popup, folder-watching job, close prompt and layout.
 * LocalDB feeds MES_HYDRO.sql to the sqlite3 tool in a new folder, sets the AppDomain's
 * DataDirectory to that folder and then writes the requested CONFIG columns through DataMgmt. The
 * SQL Server check in the title is steered with a TcpListener on port 1433 at a loopback address:
 * the OK text appears when DB_IP points at a listening address and the FAIL text otherwise. Until
 * pumps the message loop while the tests wait for file events, and AnswerBox replies to modal
 * boxes by caption.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BranoVia;
using MES_APP_Z20;
using TGSClass.nsGlobal;
using Xunit;

namespace MES_JALTETOR_Z200.Tests
{
    /// <summary>
    /// The station as Program.Main starts it, on a fresh MES_HYDRO.sdf in a folder of its own
    /// and the sample Config.ini beside the program.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// The program's folder, which holds MES_HYDRO.sql, Config.ini and the daily Log folder.
        /// </summary>
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Makes MES_HYDRO.sdf from its schema, as the build does, with these settings.</summary>
        static string LocalDB(Dictionary<string, string> settings)
        {
            // A new GUID folder per call gives each test its own database file; the N format has
            // no hyphens.
            string folder = Path.Combine(Base, "LocalDB", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var sqlite = Process.Start(new ProcessStartInfo("sqlite3", Path.Combine(folder, "MES_HYDRO.sdf"))
            {
                RedirectStandardInput = true,
                UseShellExecute = false
            });
            // Input must be closed so sqlite3 reaches end of input and exits, and the wait ensures
            // the file is complete before it is used.
            sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(Base, "MES_HYDRO.sql")));
            sqlite.StandardInput.Close();
            sqlite.WaitForExit();
            // DataDirectory is set before the updates below, so they and the program write to this
            // new file.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            // The column name is joined into the SQL text, while the value goes in as the @v
            // parameter.
            foreach (var setting in settings)
                DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "UPDATE CONFIG SET " + setting.Key + " = @v",
                    new Dictionary<string, string> { { "v", setting.Value } });
            return folder;
        }

        static string Setting(string column)
        {
            // Only row 0 is read, the single CONFIG row.
            return DataMgmt.Local_DBQuery(DataMgmt.LocalConnString).Rows[0][column].ToString();
        }

        static MES_JALTETOR_Z200 Open()
        {
            var form = new MES_JALTETOR_Z200();
            form.Show();
            // DoEvents lets the load and first paint run before the tests read the title and
            // labels.
            Application.DoEvents();
            return form;
        }

        static void Until(Func<bool> done, int milliseconds = 10000)
        {
            var clock = Stopwatch.StartNew();
            // The loop ends when done holds or when time runs out; it does not fail by itself, so
            // the caller's asserts decide.
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
                Application.DoEvents();
        }

        /// <summary>Answers the message box with this caption and keeps the captions of all boxes seen.</summary>
        static void AnswerBox(string caption, DialogResult answer, List<string> seen)
        {
            Ui.Answer(form => form.Modal, form =>
            {
                seen.Add(form.Text);
                // Only the box with the given caption gets the requested answer, and any other
                // gets Cancel; seen keeps every caption in order, so an unexpected box shows in
                // the asserts.
                form.DialogResult = form.Text == caption ? answer : DialogResult.Cancel;
            });
        }

        static APP_Z2002M1 Panel(MES_JALTETOR_Z200 form)
        {
            return Ui.Part<APP_Z2002M1>(form, "apP_Z2002M11");
        }

        static TcpListener Listen(string ip)
        {
            // 1433 is the SQL Server default port; each test uses its own 127.0.0.x address, all
            // of which are loopback, so their listeners do not clash.
            var listener = new TcpListener(IPAddress.Parse(ip), 1433);
            listener.Start();
            return listener;
        }

        [Fact]
        public void Start_checks_the_SQL_Server_in_the_title_and_shows_the_work_info_of_Config_ini()
        {
            Ui.Run(() =>
            {
                TcpListener listener = Listen("127.0.0.3");
                try
                {
                    // DB_IP matches the listener, so the connection check succeeds.
                    LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.3" } });
                    using (MES_JALTETOR_Z200 form = Open())
                    {
                        Assert.Equal("특성 시험검사 출력기, SQL(HOST:127.0.0.3,DB:MES_HYDRO) 연결 OK", form.Text);
                        APP_Z2002M1 panel = Panel(form);
                        Assert.Equal("제1공장", Ui.Part<TLabel>(panel, "lblPlant").Caption);
                        Assert.Equal("특성 시험기", Ui.Part<TLabel>(panel, "lblFacility").Caption);
                        Assert.Equal("특성 시험검사", Ui.Part<TLabel>(panel, "lblProcess").Caption);
                        Assert.Equal("시험실", Ui.Part<TLabel>(panel, "lblWorkSpace").Caption);
                        Assert.Equal("홍길동", Ui.Part<TLabel>(panel, "lblOperator").Caption);
                    }
                }
                finally { listener.Stop(); }

                LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.4" } });
                using (MES_JALTETOR_Z200 form = Open())
                    Assert.EndsWith("SQL(HOST:127.0.0.4,DB:MES_HYDRO) 연결 FAIL", form.Text);

                // A settings table with no row yet, as before the first save.
                DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "DELETE FROM CONFIG", new Dictionary<string, string>());
                // With the CONFIG row deleted, host and database are empty in the title.
                using (MES_JALTETOR_Z200 form = Open())
                    Assert.EndsWith("SQL(HOST:,DB:) 연결 FAIL", form.Text);

                // The log is one file per day, named yyyyMMdd.log.
                string log = File.ReadAllText(Path.Combine(Base, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log"));
                Assert.Contains(" APP START SUCCESS", log);
            });
        }

        [Fact]
        public void Config_ini_is_read_by_section_and_whole()
        {
            // The work info is reset first so that the assertions show only what each read fills
            // in; this test needs no window.
            Global.workinfo = new WorkInfo();
            // An empty section name fills the unit code but not the factory name, which only the
            // WORK section read below supplies.
            new Global().ConfigFileReadAll("");
            Assert.Equal("Z2", Global.workinfo.szUNIT_CD);
            Assert.Equal("", Global.workinfo.szFactoryNM);
            new Global().ConfigFileReadAll("WORK");
            Assert.Equal("제1공장", Global.workinfo.szFactoryNM);
            Global.workinfo = new WorkInfo();
            // With no argument every section is read, including the port and operator code.
            new Global().ConfigFileReadAll();
            Assert.Equal("9000", Global.workinfo.szPortNo);
            Assert.Equal("OP01", Global.workinfo.szOperatorCD);
        }

        /// <summary>Types the value into a field of the settings popup through its own dialog.</summary>
        static void Edit(POP_Z2001M1 popup, string column, string value)
        {
            // Single fails unless exactly one field carries the column's name.
            TOpenPopup field = popup.Controls.OfType<TOpenPopup>().Single(f => f.Name == column);
            Ui.Answer<frmEditText>(dialog =>
            {
                dialog.Value = value;
                // Return on key-up in the dialog's text box commits the typed value back into the
                // field.
                Ui.Raise(Ui.Part<TextBox>(dialog, "textBox1"), "OnKeyUp", new KeyEventArgs(Keys.Return));
            });
            field.DefaultPopup_Open();
            Assert.Equal(value, field.Value);
        }

        [Fact]
        public void Settings_save_writes_the_local_DB_and_checks_the_title_again_and_cancel_writes_nothing()
        {
            Ui.Run(() =>
            {
                TcpListener listener = Listen("127.0.0.5");
                try
                {
                    LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.6" } });
                    using (MES_JALTETOR_Z200 form = Open())
                    {
                        Assert.EndsWith("연결 FAIL", form.Text);
                        PictureBox gear = Ui.Part<PictureBox>(form, "btnConfig");

                        // The first round edits DB_NAME and then closes the popup with its X, so
                        // nothing is saved and the title stays FAIL.
                        Ui.Answer<POP_Z2001M1>(popup =>
                        {
                            Edit(popup, "DB_NAME", "OTHER");
                            WindowsForm frame = Ui.Part<WindowsForm>(popup, "windowsForm1");
                            Ui.Click(frame, frame.Width - 10, 20);
                        });
                        Ui.Raise(gear, "OnClick", EventArgs.Empty);
                        Assert.Equal("MES_HYDRO", Setting("DB_NAME"));
                        Assert.EndsWith("연결 FAIL", form.Text);

                        // The second round shows the stored DB_IP, checks that XGAB opens the
                        // numeric dialog, and saves the listener's address.
                        Ui.Answer<POP_Z2001M1>(popup =>
                        {
                            Assert.Equal("127.0.0.6", popup.Controls.OfType<TOpenPopup>().Single(f => f.Name == "DB_IP").Value);
                            Assert.Equal("NUMERIC", popup.Controls.OfType<TOpenPopup>().Single(f => f.Name == "XGAB").DefaultPopup);
                            Edit(popup, "DB_IP", "127.0.0.5");
                            Ui.Click(Ui.Part<TButton>(popup, "btnSave"), 5, 5);
                        });
                        Ui.Raise(gear, "OnClick", EventArgs.Empty);
                        Assert.Equal("127.0.0.5", Setting("DB_IP"));
                        // Saving rewrites the whole row and must keep columns that were not
                        // edited, such as FILE_EXT.
                        Assert.Equal(".txt", Setting("FILE_EXT"));
                        Assert.Equal("특성 시험검사 출력기, SQL(HOST:127.0.0.5,DB:MES_HYDRO) 연결 OK", form.Text);

                        // With no row yet, the first save adds it.
                        DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "DELETE FROM CONFIG", new Dictionary<string, string>());
                        // The deleted row means this save must insert rather than update.
                        Ui.Answer<POP_Z2001M1>(popup =>
                        {
                            Edit(popup, "DB_IP", "127.0.0.5");
                            Ui.Click(Ui.Part<TButton>(popup, "btnSave"), 5, 5);
                        });
                        Ui.Raise(gear, "OnClick", EventArgs.Empty);
                        Assert.Equal("127.0.0.5", Setting("DB_IP"));
                    }
                }
                finally { listener.Stop(); }
            });
        }

        [Fact]
        public void Job_shows_each_new_file_of_the_folder_and_locks_the_settings_while_it_runs()
        {
            Ui.Run(() =>
            {
                // The watched folder lives inside this test's database folder, so it is new for
                // each run.
                string watched = Path.Combine(LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.4" } }), "watch");
                Directory.CreateDirectory(watched);
                DataMgmt.Local_DBExecute(DataMgmt.LocalConnString, "UPDATE CONFIG SET FOLDER_NAME = @v",
                    new Dictionary<string, string> { { "v", watched } });
                using (MES_JALTETOR_Z200 form = Open())
                {
                    APP_Z2002M1 panel = Panel(form);
                    TButton work = Ui.Part<TButton>(panel, "btnWork");
                    ListBox files = Ui.Part<ListBox>(panel, "lstFiles");
                    // The work button toggles watching, which ISWatcher reports.
                    Ui.Click(work, 5, 5);
                    Assert.True(panel.ISWatcher);

                    // Only result1.txt must appear; skip.csv does not match the stored .txt
                    // extension.
                    File.WriteAllText(Path.Combine(watched, "skip.csv"), "x");
                    File.WriteAllText(Path.Combine(watched, "result1.txt"), "x");
                    Until(() => files.Items.Count > 0);
                    // An extra pump gives any late event from skip.csv the chance to reach the
                    // list before the check.
                    Application.DoEvents();
                    Assert.Equal(new object[] { "result1.txt" }, files.Items.Cast<object>().ToArray());

                    var seen = new List<string>();
                    // While watching, opening the settings must show only the running-job box
                    // instead of the popup.
                    AnswerBox("작업 진행 중", DialogResult.OK, seen);
                    Ui.Raise(Ui.Part<PictureBox>(form, "btnConfig"), "OnClick", EventArgs.Empty);
                    Assert.Equal(new[] { "작업 진행 중" }, seen);

                    // A second click stops watching, so a file written within the next 2 seconds
                    // must not be added.
                    Ui.Click(work, 5, 5);
                    Assert.False(panel.ISWatcher);
                    File.WriteAllText(Path.Combine(watched, "result2.txt"), "x");
                    Until(() => files.Items.Count > 1, 2000);
                    Assert.Single(files.Items);
                }
                string log = File.ReadAllText(Path.Combine(Base, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log"));
                // Each handled file is logged as FILE followed by its full path.
                Assert.Contains("FILE " + Path.Combine(watched, "result1.txt"), log);
            });
        }

        [Fact]
        public void Close_asks_first_and_no_keeps_the_window_open()
        {
            Ui.Run(() =>
            {
                LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.4" } });
                using (MES_JALTETOR_Z200 form = Open())
                {
                    var seen = new List<string>();
                    // The answer is set up before the close click because the prompt opens only
                    // after the click has been processed, which Until waits for.
                    AnswerBox("프로그램 종료", DialogResult.No, seen);
                    WindowsFormMain frame = Ui.Part<WindowsFormMain>(form, "windowsFormMain1");
                    Ui.Click(frame, frame.Width - 10, 20);
                    Until(() => seen.Count > 0);
                    // form.Close asks the same question again, and answering No both times must
                    // leave the window visible.
                    AnswerBox("프로그램 종료", DialogResult.No, seen);
                    form.Close();
                    Assert.Equal(new[] { "프로그램 종료", "프로그램 종료" }, seen);
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void The_table_follows_the_window_size()
        {
            Ui.Run(() =>
            {
                LocalDB(new Dictionary<string, string> { { "DB_IP", "127.0.0.4" } });
                using (MES_JALTETOR_Z200 form = Open())
                {
                    // A new client size is set and pumped so the layout is recalculated before
                    // measuring.
                    form.ClientSize = new Size(600, 400);
                    Application.DoEvents();
                    TableLayoutPanel table = Ui.Part<TableLayoutPanel>(form, "tableLayoutPanel1");
                    // The right and bottom margins equal the table's Left, whatever font scaling did to its place.
                    Assert.Equal(new Size(600 - 2 * table.Left, 400 - table.Top - table.Left), table.Size);
                    // The panel fills the table's client width minus 6 pixels.
                    Assert.Equal(table.ClientSize.Width - 6, Panel(form).Width);
                }
            });
        }
    }
}
