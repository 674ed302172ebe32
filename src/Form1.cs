/*
 * A WinForms tool that rewrites text in batches of Word, Excel, PowerPoint, TXT, HTML and XML
 * files, using the find/replace pairs typed into DGV2. Paths come into DGV1 by drag-and-drop or
 * the open dialog and are filtered by the last five characters of each path and the checked format
 * menu items. BtnStart_Click starts hidden Office (or WPS) servers through COM only for the file
 * types it meets, edits and saves each file in place, and ends those servers in a finally block.
 * The rflag field links the registration panel to the limits: until ButtonSignin_Click sets it,
 * only the first three files are processed and a fourth replace pair shows a message. The serial
 * shown on the panel is built in Form1_Load and compared with a hash-based code at sign-in, and
 * both results are written to the INI file through Module1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Excel = Microsoft.Office.Interop.Excel;
using PPT = Microsoft.Office.Interop.PowerPoint;
using System.Text.RegularExpressions;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;


namespace FileReAID
{
    [DesignerGenerated]
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the defaults before InitializeComponent builds the controls; DOCapplication is the
        /// COM ProgID used for Word files unless BtnStart_Click switches it to WPS.
        /// </summary>
        public Form1()
        {
            Load += Form1_Load;
            udiskflag = false;
            rflag = false;
            DOCapplication ="Word.Application";
            // This call is required by the designer.
            InitializeComponent();
        }
        /// <summary>
        /// Set by Module1.GetSUID in Form1_Load; picks the U-disk serial suffix, the INI keys and
        /// which code function ButtonSignin_Click checks against.
        /// </summary>
        bool udiskflag;
        /// <summary>
        /// Registered state, set only by a matching sign-in during this run; while false,
        /// BtnStart_Click stops after three files and DGV2_RowsAdded warns.
        /// </summary>
        bool rflag;
        /// <summary>
        /// COM servers for the current run; BtnStart_Click creates them only for the file types
        /// present and sets them back to null in its finally block.
        /// </summary>
        private Word.Application MyWord;
        private Word.Document MyDoc;
        /// <summary>
        /// ProgID passed to CreateObject for Word files; changed to "KWPS.Application" when the INI
        /// WPSMode value is the string "True", and not changed back within the run.
        /// </summary>
        private string DOCapplication;

        private PPT.Application Myppt;
        private PPT.Presentation Mypresent;

        private Excel.Application MyExcel;
        /// <summary>
        /// None of these five Excel fields is assigned or read outside the ExcelBook1 workbook
        /// handle used in BtnStart_Click.
        /// </summary>
        private Excel.Application Excelapp;
        private Excel.Workbook ExcelBook1;
        private Excel.Worksheet Excelsheet1;
        private Excel.Worksheet Excelsheet2;
        private Excel.Worksheet Excelsheet3;
        private bool WordWasNotRunning;
        private bool DocWasNotOpened;
        /// <summary>
        /// Moves the hidden registration panel over the form, then builds the serial shown in
        /// TextBoxSN and stores it in the INI file.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            GroupBox5.Location = new Point(4, 0);
            GroupBox5.Width = Width - 20;
            // udiskflag is passed by reference so GetSUID can report the mode; it must be read
            // only after this call returns.
            string sn = Module1.GetSUID(ref udiskflag);
            if (udiskflag)
            {
                Text = "FileReAID-文档内容批量替换精灵 U盘版 v2024";
                // The suffix depends on the mode, so the same base value gives different serials,
                // and so different expected codes, in U-disk and PC mode.
                sn = sn + "FiReAID";
                TextBoxSN.Text = sn;
                Module1.WriteStrINI("sec3", "usn1", TextBoxSN.Text, Module1.inifile);
            }
            else
            {
                sn = sn + "FiRe";
                TextBoxSN.Text = sn;
                Module1.WriteStrINI("sec3", "psn1", TextBoxSN.Text, Module1.inifile);
            }
        }
        /// <summary>
        /// Runs the batch: picks how many files to process, detects which Office types are among
        /// them, starts the needed servers, applies every DGV2 pair to each file, and quits the
        /// servers whatever happens.
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            int n,i,j,k,A;
            string strPath;
            // 首先判断是否含有文件
            if (DGV1.Rows.Count < 1)
            {
                Interaction.MsgBox("请先添加文件！", MsgBoxStyle.OkOnly);
                ToolStripProgressBar1.Value = 0;
                return;
            }
            // DGV2 keeps its blank new-row placeholder at the end, so Count-2 is the index of the
            // last real pair. With three pairs typed, Count is 4 and n is 2, so the loops below
            // run over rows 0 to 2. With no pairs, n is -1 and every replace loop is skipped.
            // A replacement cell left empty holds null: Convert.ToString reads it as "", so the
            // found text is deleted.
            n = DGV2.Rows.Count-2;
            // k is the last row index to process. Registered: all rows. Unregistered with 5 files:
            // k is 2, so only rows 0 to 2 are changed; with 2 files k is 1. DGV1 has no new-row
            // placeholder, so Count-1 is a real row.
            if (rflag)
            {
                k = DGV1.Rows.Count-1;
            }
            else if (DGV1.Rows.Count < 3)
            {
                k = DGV1.Rows.Count-1;
            }
            else
            {
                k = 2;
            }

            // This first pass only decides which COM servers to start; each flag is set at most
            // once, and the file-type tests run in the same order as in the processing loop.
            bool isword=false, isexcel = false, isppt=false, ishttp=false;

            for (i = 0; i <= k; i++)
            {
                strPath = Conversions.ToString(DGV1[0, i].Value);
                // The type is found by looking for "doc", "xls" or "ppt" in the lowercased last
                // five characters: "a.DOCX" gives ".docx", which contains "doc". Word is tested
                // first, then Excel, then PowerPoint.
                if (!isword && Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "doc", CompareMethod.Binary) > 0)
                {
                    isword = true;
                }
                else if (!isexcel && Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "xls", CompareMethod.Binary) > 0)
                {
                    isexcel = true;
                }
                else if (!isppt && Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "ppt", CompareMethod.Binary) > 0)
                {
                    isppt = true;
                }

                if (isword & isexcel & isppt & ishttp)
                {
                    break;
                }
            }
            if (Module1.GetStrFromINI("sec1", "WPSMode", "", Module1.inifile) == "True")
            {
                DOCapplication = "KWPS.Application";
            }

            try
            {
                // When DefaultPPTdoc is "False", no Word or PowerPoint server is created here, and
                // Word and PowerPoint files are left as they are.
                if (isword&& Module1.GetStrFromINI("sec1", "DefaultPPTdoc", "", Module1.inifile) != "False")
                {
                    //提交启用Word
                    MyWord = (Word.Application)Interaction.CreateObject(DOCapplication, "");
                    MyWord.Visible = false;
                    MyWord.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
                }
                // Excel is started for any xls file in range and its files are always processed,
                // unlike Word and PowerPoint, which depend on DefaultPPTdoc.
                if (isexcel)
                {
                    //提交启用Excel
                    MyExcel = (Excel.Application)Interaction.CreateObject("Excel.Application", "");
                    MyExcel.DisplayAlerts = false;
                }
                if (isppt && Module1.GetStrFromINI("sec1", "DefaultPPTdoc", "", Module1.inifile) != "False")
                {
                    //提交启用PowerPoint
                    Myppt = (PPT.Application)Interaction.CreateObject("PowerPoint.Application", "");
                    Myppt.DisplayAlerts = PPT.PpAlertLevel.ppAlertsNone;
                }

                // Progress runs from 0 to 100 by file index over k: with k = 2 it shows 0, 50 and
                // 100 as rows 0, 1 and 2 start; with a single file (k = 0) it jumps straight to
                // 100.
                ToolStripProgressBar1.Value = 0;

                for (i = 0; i <= k; i++)
                {
                    ToolStripProgressBar1.Value = k > 0 ? (int)Math.Round(i / (double)k * 100d) : 100;
                    strPath = Conversions.ToString(DGV1[0, i].Value);
                    if (Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "doc", CompareMethod.Binary) > 0)
                    {
                        // Word文档
                        if (MyWord == null)
                        {
                            // No Word server means DefaultPPTdoc switched Word off or no server
                            // was started, so the file is skipped without being touched.
                            continue;
                        }
                        MyDoc = MyWord.Documents.Open(strPath, ReadOnly: false, Visible: false);
                        for (A = 0; A <= n; A++)
                        {
                            // Each pair gets a fresh Find on the whole document content, and
                            // formatting is cleared on both sides, so only the text is matched and
                            // replaced.
                            Word.Find find = MyDoc.Content.Find;
                            find.ClearFormatting();
                            find.Text = DGV2[0, A].Value.ToString();
                            find.Replacement.ClearFormatting();
                            find.Replacement.Text = Convert.ToString(DGV2[1, A].Value);
                            find.MatchCase = CheckBox1.Checked;
                            find.MatchWholeWord = CheckBox2.Checked;
                            // wdReplaceAll changes every match in this range in one call;
                            // CheckBox1 sets case matching and CheckBox2 whole-word matching.
                            find.Execute(Replace: Word.WdReplace.wdReplaceAll);
                        }

                        ((Word._Document)MyDoc).Close(Word.WdSaveOptions.wdSaveChanges);
                    }
                    else if (Strings.InStr( Strings.LCase(Strings.Right(strPath, 5)), "xls", CompareMethod.Binary) > 0)
                    {
                        // Excel文档
                        ExcelBook1 = MyExcel.Workbooks.Open(strPath,Missing.Value,false);
                        // Worksheets are 1-based in Excel, so the loop runs from 1 to Count
                        // inclusive and covers every sheet of the workbook.
                        for (A = 1; A <= ExcelBook1.Worksheets.Count; A++)
                        {
                            // Cells is fetched late-bound as an object so that Replace can be
                            // called below with named arguments.
                            var cells = NewLateBinding.LateGet(ExcelBook1.Worksheets[A], null, "Cells", new object[0], null, null, null);
                            {
                                for (j = 0; j <= n; j++)
                                {
                                    // CheckBox1.Checked 为false字母大小写不分
                                    object[] args = new object[] { DGV2[0, j].Value.ToString(), Convert.ToString(DGV2[1, j].Value), Excel.XlLookAt.xlWhole, CheckBox1.Checked };
                                    // Only the fourth argument, MatchCase, is copied back after
                                    // the late call; if the callee changed it, the value is
                                    // written back to CheckBox1.
                                    bool[] copyBack = new[] { false, false, false, true };
                                    NewLateBinding.LateCall(cells, null, "Replace", args, new[] { "What", "Replacement", "LookAt", "MatchCase" }, null, copyBack, true);
                                    if (copyBack[3])
                                        CheckBox1.Checked = Conversions.ToBoolean(args[3]);
                                }
                            }
                            cells = null;
                        }

                        // The workbook is saved explicitly and then closed with SaveChanges true.
                        ExcelBook1.Save();
                        ((Excel._Workbook)ExcelBook1).Close(true);
                    }
                    else if (Strings.InStr(Strings.LCase(Strings.Right( strPath, 5)), "ppt", CompareMethod.Binary) > 0)
                    {
                        // ppt文件
                        if (Myppt == null)
                        {
                            // Skipped for the same reason as Word files when no PowerPoint server
                            // exists.
                            continue;
                        }
                        // The three msoFalse values open the file not read-only, not as untitled
                        // and without a window.
                        Mypresent = Myppt.Presentations.Open(strPath, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse);
                        foreach (var slide in Mypresent.Slides)
                        {
                            // Shapes, HasTextFrame and TextFrame are read late-bound; shapes
                            // without a text frame are skipped, so text in them is left unchanged.
                            foreach (var shape in (System.Collections.IEnumerable)NewLateBinding.LateGet(slide, null, "Shapes", new object[0], null, null, null))
                            {
                                if (Conversions.ToBoolean(NewLateBinding.LateGet(shape, null, "HasTextFrame", new object[0], null, null, null)))
                                {
                                    for (A = 0; A <= n; A++)
                                    {
                                        object textRange = NewLateBinding.LateGet( NewLateBinding.LateGet(shape, null, "TextFrame", new object[0], null, null, null), null, "TextRange", new object[0], null, null, null);
                                        // Arguments are MatchCase, WholeWords and After as named
                                        // values followed by the find and replace text, and are
                                        // rebuilt for each pair, so After starts again at 0.
                                        object[] args = new object[] { CheckBox1.Checked, CheckBox2.Checked, 0, DGV2[0, A].Value.ToString(), Convert.ToString(DGV2[1, A].Value) };
                                        bool[] copyBack = new[] { true, true, false, false, false };
                                        // Replace changes only the first match after the character
                                        // at After and returns the replaced text's range (null when
                                        // none is left), so it is called again past each one.
                                        object found;
                                        while ((found = NewLateBinding.LateGet(textRange, null, "Replace", args, new[] { "MatchCase", "WholeWords", "After" }, null, copyBack)) != null)
                                        {
                                            // After becomes the last character of the replaced
                                            // text. Example: in "aXbX" with X replaced by "YY",
                                            // the first match gives Start 2 and Length 2, so After
                                            // is 3; the next call finds the X now at 5, gives
                                            // After 6, and then returns null.
                                            args[2] = Conversions.ToInteger(NewLateBinding.LateGet(found, null, "Start", new object[0], null, null, null)) + Conversions.ToInteger(NewLateBinding.LateGet(found, null, "Length", new object[0], null, null, null)) - 1;
                                        }
                                        // MatchCase and WholeWords are copied back, so any value
                                        // changed by the call ends up in CheckBox1 and CheckBox2.
                                        if (copyBack[0])
                                            CheckBox1.Checked = Conversions.ToBoolean(args[0]);
                                        if (copyBack[1])
                                            CheckBox2.Checked = Conversions.ToBoolean(args[1]);
                                    }
                                }
                            }
                        }

                        // Save writes the presentation to its own path before Close; without it
                        // the edits would be lost.
                        Mypresent.Save();
                        Mypresent.Close();
                    }
                    else if ((Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "txt", CompareMethod.Binary) > 0 | Strings.InStr(Strings.LCase(Strings.Right( strPath, 5)), "html", CompareMethod.Binary) > 0) | Strings.InStr(Strings.LCase(Strings.Right(strPath, 5)), "xml", CompareMethod.Binary) > 0)
                    {
                        // 实现替换功能。
                        string strText="";
                        // A file whose bytes aren't UTF-8 is read in the system's ANSI code page (GBK
                        // on a Chinese Windows); a byte order mark decides over both. The file is
                        // written back in the encoding it was read in.
                        System.Text.Encoding encoding = new System.Text.UTF8Encoding(false, true);
                        byte[] bytes = File.ReadAllBytes(strPath);
                        try
                        {
                            encoding.GetString(bytes);
                        }
                        catch (System.Text.DecoderFallbackException)
                        {
                            encoding = System.Text.Encoding.Default;
                        }
                        // The reader works on the bytes already read, so the file is read once and is
                        // not held open when WriteAllText overwrites it.
                        using (var reader = new StreamReader(new MemoryStream(bytes), encoding, true))
                        {
                            strText = reader.ReadToEnd();
                            // CurrentEncoding is read after ReadToEnd, once the reader has looked
                            // for a byte order mark, so a UTF-16 file is written back as UTF-16.
                            encoding = reader.CurrentEncoding;
                            for (A = 0; A <= n; A++)
                            {
                                // When matching is case-sensitive, a plain string Replace is used.
                                // Otherwise the find text is passed through Regex.Escape, so
                                // characters such as "." or "(" are matched literally rather than as a
                                // pattern, and each "$" of the replacement is doubled so that it is put in as
                                // it is. CheckBox2 has no effect on these text formats.
                                if (CheckBox1.Checked == true)
                                {
                                    strText = strText.Replace(DGV2[0, A].Value.ToString(), Convert.ToString(DGV2[1, A].Value));
                                }
                                else
                                {
                                    var regex = new Regex(Regex.Escape(DGV2[0, A].Value.ToString()), RegexOptions.IgnoreCase);
                                    strText = regex.Replace(strText, Convert.ToString(DGV2[1, A].Value).Replace("$", "$$"));
                                }
                            }
                        }
                        // The whole file is rewritten even when no pair matched.
                        File.WriteAllText(strPath, strText, encoding);
                    }
                }
            }
            finally
            {
                // The servers started above are ended and let go, also when a file fails, so that
                // no hidden Office process is left behind.
                if (MyWord != null)
                {
                    ((Word._Application)MyWord).Quit(Word.WdSaveOptions.wdDoNotSaveChanges);
                }
                // Quit ends each server process; the fields are then cleared so the next run
                // starts new ones.
                if (MyExcel != null)
                {
                    MyExcel.Quit();
                }
                if (Myppt != null)
                {
                    Myppt.Quit();
                }
                MyWord = null;
                MyExcel = null;
                Myppt = null;
            }
            // Reached only when no file threw; an exception leaves the status text as it was.
            ToolStripStatusLabel1.Text = "已完成";
        }

        public bool IsString(object value)
        {
            return value is string;
        }

        /// <summary>
        /// Adds dropped files, and the matching files of dropped folders, to DGV1. Each checked
        /// format makes its own pass over the dropped list, so rows are grouped by type rather than
        /// kept in drop order.
        /// </summary>
        private void DGV1_DragDrop(object sender, DragEventArgs e)
        {
            int i;
            int A;
            // 添加文档      
            i = DGV1.Rows.Count;
            if (WordToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    // The third test drops names whose first three characters contain "~$", the
                    // owner files Office leaves beside open documents; for "C:\\d\\~$plan.docx"
                    // the name part is "~$plan.docx". Txt, HTML and XML files are not checked for
                    // this.
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "doc", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (ExcelToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "xls", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (PPTToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "ppt", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (TXTToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "txt", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (HTMLToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "html", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (XMLToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "xml", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }
            }

            // 目录
            if (WordToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    // For a folder, ListBox5 is cleared and its items after the two GetAllFiles
                    // calls become the new rows; a folder with no matching file adds nothing.
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "doc");
                        Module1.GetAllFiles(s, "docx");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // 目录
            if (ExcelToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "xls");
                        Module1.GetAllFiles(s, "xlsx");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // 目录
            if (PPTToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "ppt");
                        Module1.GetAllFiles(s, "pptx");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // 目录
            if (TXTToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "txt");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // 目录
            if (HTMLToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "html");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // 目录
            if (XMLToolStripMenuItem.Checked)
            {
                foreach (string s in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Directory.Exists(s))
                    {
                        ListBox5.Items.Clear();
                        Module1.GetAllFiles(s, "xml");
                        for (A = 0; A < ListBox5.Items.Count; A++)
                        {
                            DGV1.Rows.Add();
                            DGV1[0, i].Value = ListBox5.Items[A];
                            i = i + 1;
                        }
                    }
                }
            }

            // The drop hint labels are hidden only when the grid has rows, so a drop that added
            // nothing to an empty grid leaves them showing.
            if (DGV1.Rows.Count > 0)
            {
                Label27.Visible = false;
                Label1.Visible = false;
            }
        }

        /// <summary>
        /// Files and folders dropped from the shell come as FileDrop data; only that format is
        /// accepted, so DGV1_DragDrop can cast the data to string[].
        /// </summary>
        private void DGV1_DragEnter(object sender, DragEventArgs e)
        {
            // // 检查被拖动的数据是否是想要的格式
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                // // 允许被拖动的数据移动到此控件
                e.Effect = DragDropEffects.Move;
            else
                // // 其它控件将拖出效果设置为 "None" ，因为不支
                // // 持移动数据。
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Adds the files picked in the open dialog with the same type tests as a drop, but without
        /// the format menu items, so all six types are accepted.
        /// </summary>
        private void 添加文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = DGV1.Rows.Count;
            // The first filter entry is all files, so any file can be picked; the extension tests
            // below decide what is added.
            OpenFileDialog1.Filter = "All files(*.*)|*.*|Word|*.doc;*.docx|Excel|*.xls;*.xlsx|PPT|*.ppt;*.pptx|Html|*.html|txt|*.txt|xml|*.xml";
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Multiselect = true;
            // The dialog result is not read: with FileName set to "" beforehand, a cancel leaves
            // FileNames empty and nothing is added.
            OpenFileDialog1.ShowDialog();
            if (OpenFileDialog1.FileNames.Length > 0)
            {
                // 添加doc文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "doc", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }

                // 添加Excel文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "xls", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }

                // 添加PPT文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "ppt", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(s, Strings.InStrRev(s, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        DGV1.Rows.Add();
                        DGV1[0, i].Value = s;
                        i = i + 1;
                    }
                }

                // 添加HTML文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "html", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        // The column is looked up by its exact name, Colname: Mono's lookup by
                        // name is case-sensitive.
                        DGV1["Colname", i].Value = s;
                        i = i + 1;
                    }
                }

                // 添加xml文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "xml", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        DGV1["Colname", i].Value = s;
                        i = i + 1;
                    }
                }
                // 添加txt文档
                foreach (string s in OpenFileDialog1.FileNames)
                {
                    if (File.Exists(s) && Strings.InStr(Strings.LCase(Strings.Right(s, 5)), "txt", CompareMethod.Binary) > 0)
                    {
                        DGV1.Rows.Add();
                        DGV1["Colname", i].Value = s;
                        i = i + 1;
                    }
                }
            }

            if (DGV1.Rows.Count > 0)
            {
                Label27.Visible = false;
                Label1.Visible = false;
            }
        }

        /// <summary>
        /// Empties the file list and puts back the drop hint and a blank progress and status text.
        /// </summary>
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DGV1.Rows.Clear();
            Label27.Visible = true;
            Label1.Visible = true;
            ToolStripProgressBar1.Value = 0;
            ToolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Removes the highlighted rows; DGV1 uses full-row selection, so any selected cell selects
        /// its row.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in DGV1.SelectedRows)
            {
                DGV1.Rows.Remove(row);
            }
            // When the last row goes, the clear handler is reused to show the hint labels again.
            if (DGV1.Rows.Count < 1)
            {
                清空ToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// DGV2 uses cell selection, so a pair is removed when either of its cells is selected.
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Count-2 is the last real pair; the blank new-row placeholder stays.
            for (int i = DGV2.Rows.Count - 2; i >= 0; i--)
            {
                if (DGV2[0, i].Selected || DGV2[1, i].Selected)
                {
                    DGV2.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Clear removes every pair; the grid still allows new rows, so an empty row for typing
        /// stays.
        /// </summary>
        private void 清空ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DGV2.Rows.Clear();
        }
        /// <summary>
        /// Opens the current row's file through explorer.exe, which starts the program registered
        /// for its type.
        /// </summary>
        private void 打开文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGV1.Rows.Count < 1)
            {
                Interaction.MsgBox("请您添加文件！", MsgBoxStyle.OkOnly);
                return;
            }

            if (DGV1.CurrentCell.RowIndex > -1)
            {
                string strPath = Conversions.ToString(DGV1["Colname", DGV1.CurrentCell.RowIndex].Value);
                if (File.Exists(strPath))
                {
                    // The path is put in quotes so paths with spaces reach explorer as a single
                    // argument.
                    Interaction.Shell("explorer.exe \"" + strPath + "\"", AppWinStyle.NormalFocus);
                }
            }
        }

        /// <summary>
        /// Puts the current row's file, only that one, on the clipboard as a file list, so it can
        /// be pasted in Explorer.
        /// </summary>
        private void 复制文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGV1.Rows.Count < 1)
            {
                Interaction.MsgBox("请您添加文件！", MsgBoxStyle.OkOnly);
                return;
            }

            var files = new System.Collections.Specialized.StringCollection();
            files.Add(Conversions.ToString(DGV1["Colname", DGV1.CurrentCell.RowIndex].Value));
            Clipboard.SetFileDropList(files);
        }

        // The registration code that a PC-mode serial must match.
        private string Pencry(string sn)
        {
            // The hex form from BitConverter has dashes; removing them gives 64 characters for
            // SHA-256, and the first 20 are kept.
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sn + "|PC|FileReAID"))).Replace("-", "").Substring(0, 20);
        }

        // The registration code that a U-disk-mode serial must match.
        private string Uencry(string sn)
        {
            // Same shape as Pencry but with MD5 (32 hex characters) and a different text around
            // the serial; again only the first 20 characters are used.
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes("FiReAID|U|" + sn))).Replace("-", "").Substring(0, 20);
        }

        /// <summary>
        /// Checks the typed code against the code computed from the shown serial for the current
        /// mode; on a match it unlocks the limits for this run and stores the code and derived
        /// values in the INI file.
        /// </summary>
        private void ButtonSignin_Click(object sender, EventArgs e)
        {
            string eReg;

            if (udiskflag)
            {
                eReg = Uencry(TextBoxSN.Text);
                // InStr with a binary compare is case-sensitive and only needs the expected code
                // to appear somewhere in the typed text, so surrounding spaces or characters still
                // match.
                if (Strings.InStr(TextBoxRe.Text, eReg, CompareMethod.Binary) > 0)
                {
                    ButtonSignin.Text = "注册成功!";
                    ButtonSignin.Enabled = false;
                    rflag = true;
                    Label23.Visible = false;
                    GroupBox5.Visible = false;


                    Module1.WriteStrINI("sec3", "ure1", TextBoxRe.Text, Module1.inifile);
                    Module1.WriteStrINI("sec3", "uflh1", Module1.EncryptDes(TextBoxRe.Text, "KEYPHD01", "IVPHLD01"), Module1.inifile);
                    Module1.WriteStrINI("sec3", "ufag1", Module1.EncryptDes(TextBoxRe.Text, "KEYPHD02", "IVPHLD02"), Module1.inifile);
                    Module1.WriteStrINI("sec3", "ufbo1", Module1.EncryptDes(TextBoxRe.Text, "KEYPHD03", "IVPHLD03"), Module1.inifile);
                }
                else
                {
                    MessageBox.Show("\r\n注册码错误，注意区分大小写哦！\r\n", "注册码错误！", MessageBoxButtons.OK);
                }
            }
            else
            {
                eReg = Pencry(TextBoxSN.Text);
                if (Strings.InStr(TextBoxRe.Text, eReg, CompareMethod.Binary) > 0)
                {
                    ButtonSignin.Text = "注册成功!";
                    ButtonSignin.Enabled = false;
                    rflag = true;
                    Label23.Visible = false;
                    GroupBox5.Visible = false;
                    Module1.WriteStrINI("sec3", "pre1", TextBoxRe.Text, Module1.inifile);
                    // The PC branch stores extra values based on Module1.pcMemoryB next to the
                    // code, which the U-disk branch does not.
                    Module1.WriteStrINI("sec3", "pmb1", Conversions.ToString(Module1.pcMemoryB), Module1.inifile);
                    Module1.WriteStrINI("sec3", "pflg1", Conversions.ToString(1), Module1.inifile);
                    Module1.WriteStrINI("sec3", "pma1", Conversions.ToString(Module1.pcMemoryB * 6L + 109582L), Module1.inifile);

                    Module1.WriteStrINI("sec3", "pflh1", Module1.EncryptDes(TextBoxRe.Text, "KEYPHD04", "IVPHLD04"), Module1.inifile);
                    Module1.WriteStrINI("sec3", "pfag1", Module1.EncryptDes(TextBoxRe.Text, "KEYPHD05", "IVPHLD05"), Module1.inifile);
                    Module1.WriteStrINI("sec3", "pfbo1", Module1.EncryptDes(Conversions.ToString(Module1.pcMemoryB), "KEYPHD06", "IVPHLD06"), Module1.inifile);
                }
                else
                {
                    MessageBox.Show("\r\n注册码错误，注意区分大小写哦！\r\n", "注册码错误！", MessageBoxButtons.OK);
                }
            }
        }

        private void 访问官网wwwtorsariacomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.torsaria.example/FileReAID.html");
        }

        private void Buttonwww_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.torsaria.example/FileReAID.html");
        }

        private void ButtonCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TextBoxSN.Text);
        }

        private void ButtonPaste_Click(object sender, EventArgs e)
        {
            TextBoxRe.Text = Clipboard.GetText();
        }

        private void ButtonHide_Click(object sender, EventArgs e)
        {
            GroupBox5.Visible = false;
        }

        /// <summary>
        /// Ends every running process named EXCEL, WINWORD, POWERPNT or WPS, compared in upper
        /// case, not only the servers this form started; unsaved work in them is lost.
        /// </summary>
        private void 关闭后台Office进程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            {
                var ps = processes[i];
                if (ps.ProcessName.ToUpper() == "EXCEL")
                { ps.Kill(); }
                if (ps.ProcessName.ToUpper() == "WINWORD")
                { ps.Kill(); }
                if (ps.ProcessName.ToUpper() == "POWERPNT")
                { ps.Kill(); }
                if (ps.ProcessName.ToUpper() == "WPS")
                { ps.Kill(); }
            }
        }

        private void ToolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            FileReAID.My.MyProject.Forms.about.Show();
        }

        /// <summary>
        /// Raised for each added row, also when the user starts typing in the new-row placeholder.
        /// </summary>
        private void DGV2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // This only shows a message. The row is still added to the grid. Count includes the
            // blank new-row placeholder, so it passes 4 once a fourth pair is begun.
            if (rflag == false && DGV2.Rows.Count > 4)
            {
                MessageBox.Show("未注册只能替换前三个词啦！", "小精灵提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shows or hides the registration panel; when showing it the form is made at least 580 by
        /// 500 pixels so the panel fits.
        /// </summary>
        private void ToolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            if (GroupBox5.Visible)
            {
                GroupBox5.Visible = false;
            }
            else
            {
                GroupBox5.Visible = true;
                if (Width < 580)
                {
                    Width = 580;
                }

                if (Height < 500)
                {
                    Height = 500;
                }
            }
        }
    }
}
