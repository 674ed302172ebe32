namespace FileReAID
{
    public partial class Form1
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.DataGridView DGV1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Colname;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem 添加文件ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip2;
        internal System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem 导入ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        internal System.Windows.Forms.Button BtnStart;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        internal System.Windows.Forms.ToolStripProgressBar ToolStripProgressBar1;
        internal System.Windows.Forms.ToolStripSplitButton ToolStripSplitButton1;
        internal System.Windows.Forms.DataGridView DGV2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Coltxt1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Coltxt2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ToolStripMenuItem 文件格式ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem TXTToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem HTMLToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem WordToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ExcelToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PPTToolStripMenuItem;
        internal System.Windows.Forms.ListBox ListBox5;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.ToolStripMenuItem XMLToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem 打开文件ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem 复制文件ToolStripMenuItem;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.Button Buttonwww;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Button ButtonHide;
        internal System.Windows.Forms.Button ButtonSignin;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.TextBox TextBoxRe;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.Button ButtonCopy;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.Button ButtonPaste;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.TextBox TextBoxSN;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem 访问官网wwwtorsariacomToolStripMenuItem;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.ToolStripMenuItem 关闭后台Office进程ToolStripMenuItem;
        internal System.Windows.Forms.CheckBox CheckBox2;
        internal System.Windows.Forms.ToolStripSplitButton ToolStripSplitButton2;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.DGV1 = new System.Windows.Forms.DataGridView();
            this.Colname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.打开文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭后台Office进程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.访问官网wwwtorsariacomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Label27 = new System.Windows.Forms.Label();
            this.ContextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnStart = new System.Windows.Forms.Button();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ToolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.DGV2 = new System.Windows.Forms.DataGridView();
            this.Coltxt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltxt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Label1 = new System.Windows.Forms.Label();
            this.ListBox5 = new System.Windows.Forms.ListBox();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Buttonwww = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.ButtonHide = new System.Windows.Forms.Button();
            this.ButtonSignin = new System.Windows.Forms.Button();
            this.Label29 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.TextBoxRe = new System.Windows.Forms.TextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.ButtonCopy = new System.Windows.Forms.Button();
            this.Label32 = new System.Windows.Forms.Label();
            this.ButtonPaste = new System.Windows.Forms.Button();
            this.Label34 = new System.Windows.Forms.Label();
            this.TextBoxSN = new System.Windows.Forms.TextBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)this.DGV1).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            this.ContextMenuStrip2.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DGV2).BeginInit();
            this.GroupBox5.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            this.SuspendLayout();
            // 
            // DGV1
            // 
            this.DGV1.AllowDrop = true;
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.DGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DGV1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colname});
            this.DGV1.ContextMenuStrip = this.ContextMenuStrip1;
            this.DGV1.Location = new System.Drawing.Point(5, 2);
            this.DGV1.Name = "DGV1";
            this.DGV1.RowHeadersVisible = false;
            this.DGV1.RowTemplate.Height = 23;
            this.DGV1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV1.Size = new System.Drawing.Size(775, 210);
            this.DGV1.TabIndex = 65;
            this.DGV1.DragDrop += DGV1_DragDrop;
            this.DGV1.DragEnter += DGV1_DragEnter;
            // 
            // Colname
            // 
            this.Colname.HeaderText = "文件名";
            this.Colname.Name = "Colname";
            this.Colname.ReadOnly = true;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加文件ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.文件格式ToolStripMenuItem,
            this.ToolStripMenuItem1,
            this.打开文件ToolStripMenuItem,
            this.复制文件ToolStripMenuItem,
            this.关闭后台Office进程ToolStripMenuItem,
            this.ToolStripMenuItem3,
            this.访问官网wwwtorsariacomToolStripMenuItem});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(233, 192);
            // 
            // 添加文件ToolStripMenuItem
            // 
            this.添加文件ToolStripMenuItem.Name = "添加文件ToolStripMenuItem";
            this.添加文件ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.添加文件ToolStripMenuItem.Text = "添加文件";
            this.添加文件ToolStripMenuItem.Click += 添加文件ToolStripMenuItem_Click;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += 删除ToolStripMenuItem_Click;
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += 清空ToolStripMenuItem_Click;
            // 
            // 文件格式ToolStripMenuItem
            // 
            this.文件格式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WordToolStripMenuItem,
            this.ExcelToolStripMenuItem,
            this.PPTToolStripMenuItem,
            this.TXTToolStripMenuItem,
            this.HTMLToolStripMenuItem,
            this.XMLToolStripMenuItem});
            this.文件格式ToolStripMenuItem.Name = "文件格式ToolStripMenuItem";
            this.文件格式ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.文件格式ToolStripMenuItem.Text = "文件格式";
            // 
            // WordToolStripMenuItem
            // 
            this.WordToolStripMenuItem.Checked = true;
            this.WordToolStripMenuItem.CheckOnClick = true;
            this.WordToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WordToolStripMenuItem.Name = "WordToolStripMenuItem";
            this.WordToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.WordToolStripMenuItem.Text = "Word";
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Checked = true;
            this.ExcelToolStripMenuItem.CheckOnClick = true;
            this.ExcelToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.ExcelToolStripMenuItem.Text = "Excel";
            // 
            // PPTToolStripMenuItem
            // 
            this.PPTToolStripMenuItem.Checked = true;
            this.PPTToolStripMenuItem.CheckOnClick = true;
            this.PPTToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PPTToolStripMenuItem.Name = "PPTToolStripMenuItem";
            this.PPTToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.PPTToolStripMenuItem.Text = "PPT";
            // 
            // TXTToolStripMenuItem
            // 
            this.TXTToolStripMenuItem.Checked = true;
            this.TXTToolStripMenuItem.CheckOnClick = true;
            this.TXTToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TXTToolStripMenuItem.Name = "TXTToolStripMenuItem";
            this.TXTToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.TXTToolStripMenuItem.Text = "TXT";
            // 
            // HTMLToolStripMenuItem
            // 
            this.HTMLToolStripMenuItem.Checked = true;
            this.HTMLToolStripMenuItem.CheckOnClick = true;
            this.HTMLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HTMLToolStripMenuItem.Name = "HTMLToolStripMenuItem";
            this.HTMLToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.HTMLToolStripMenuItem.Text = "HTML";
            // 
            // XMLToolStripMenuItem
            // 
            this.XMLToolStripMenuItem.Checked = true;
            this.XMLToolStripMenuItem.CheckOnClick = true;
            this.XMLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.XMLToolStripMenuItem.Name = "XMLToolStripMenuItem";
            this.XMLToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.XMLToolStripMenuItem.Text = "XML";
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(229, 6);
            // 
            // 打开文件ToolStripMenuItem
            // 
            this.打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
            this.打开文件ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.打开文件ToolStripMenuItem.Text = "打开文件";
            this.打开文件ToolStripMenuItem.Click += 打开文件ToolStripMenuItem_Click;
            // 
            // 复制文件ToolStripMenuItem
            // 
            this.复制文件ToolStripMenuItem.Name = "复制文件ToolStripMenuItem";
            this.复制文件ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.复制文件ToolStripMenuItem.Text = "复制文件";
            this.复制文件ToolStripMenuItem.Click += 复制文件ToolStripMenuItem_Click;
            // 
            // 关闭后台Office进程ToolStripMenuItem
            // 
            this.关闭后台Office进程ToolStripMenuItem.Name = "关闭后台Office进程ToolStripMenuItem";
            this.关闭后台Office进程ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.关闭后台Office进程ToolStripMenuItem.Text = "关闭后台Office进程";
            this.关闭后台Office进程ToolStripMenuItem.Click += 关闭后台Office进程ToolStripMenuItem_Click;
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(229, 6);
            // 
            // 访问官网wwwtorsariacomToolStripMenuItem
            // 
            this.访问官网wwwtorsariacomToolStripMenuItem.Name = "访问官网wwwtorsariacomToolStripMenuItem";
            this.访问官网wwwtorsariacomToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.访问官网wwwtorsariacomToolStripMenuItem.Text = "访问官网www.torsaria.example";
            this.访问官网wwwtorsariacomToolStripMenuItem.Click += 访问官网wwwtorsariacomToolStripMenuItem_Click;
            // 
            // Label27
            // 
            this.Label27.AllowDrop = true;
            this.Label27.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.Label27.AutoSize = true;
            this.Label27.BackColor = System.Drawing.SystemColors.Window;
            this.Label27.Font = new System.Drawing.Font("宋体", 20F);
            this.Label27.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.Label27.Location = new System.Drawing.Point(258, 88);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(269, 27);
            this.Label27.TabIndex = 66;
            this.Label27.Text = "请将文件/文件夹拖入";
            this.Label27.DragDrop += DGV1_DragDrop;
            this.Label27.DragEnter += DGV1_DragEnter;
            // 
            // ContextMenuStrip2
            // 
            this.ContextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem1,
            this.清空ToolStripMenuItem1,
            this.ToolStripMenuItem2,
            this.导入ToolStripMenuItem,
            this.导出ToolStripMenuItem});
            this.ContextMenuStrip2.Name = "ContextMenuStrip2";
            this.ContextMenuStrip2.Size = new System.Drawing.Size(101, 98);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem1.Text = "删除";
            this.删除ToolStripMenuItem1.Click += 删除ToolStripMenuItem1_Click;
            // 
            // 清空ToolStripMenuItem1
            // 
            this.清空ToolStripMenuItem1.Name = "清空ToolStripMenuItem1";
            this.清空ToolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.清空ToolStripMenuItem1.Text = "清空";
            this.清空ToolStripMenuItem1.Click += 清空ToolStripMenuItem1_Click;
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(97, 6);
            // 
            // 导入ToolStripMenuItem
            // 
            this.导入ToolStripMenuItem.Name = "导入ToolStripMenuItem";
            this.导入ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.导入ToolStripMenuItem.Text = "导入";
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.导出ToolStripMenuItem.Text = "导出";
            // 
            // BtnStart
            // 
            this.BtnStart.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.BtnStart.BackColor = System.Drawing.Color.FromArgb(255, 158, 50);
            this.BtnStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnStart.Font = new System.Drawing.Font("宋体", 10F);
            this.BtnStart.Location = new System.Drawing.Point(663, 372);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(117, 39);
            this.BtnStart.TabIndex = 69;
            this.BtnStart.Text = "开始替换";
            this.BtnStart.UseVisualStyleBackColor = false;
            this.BtnStart.Click += BtnStart_Click;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.ToolStripProgressBar1,
            this.ToolStripSplitButton2,
            this.ToolStripSplitButton1});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 418);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(784, 23);
            this.StatusStrip1.TabIndex = 70;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.AutoSize = false;
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(340, 18);
            this.ToolStripStatusLabel1.Text = "操作步骤：1.添加文档 2.设置替换内容 3.开始替换";
            this.ToolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripProgressBar1
            // 
            this.ToolStripProgressBar1.AutoSize = false;
            this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            this.ToolStripProgressBar1.Size = new System.Drawing.Size(300, 17);
            // 
            // ToolStripSplitButton2
            // 
            this.ToolStripSplitButton2.AutoSize = false;
            this.ToolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripSplitButton2.Image = (System.Drawing.Image)resources.GetObject("ToolStripSplitButton2.Image");
            this.ToolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripSplitButton2.Name = "ToolStripSplitButton2";
            this.ToolStripSplitButton2.Size = new System.Drawing.Size(60, 21);
            this.ToolStripSplitButton2.Text = "设  置";
            this.ToolStripSplitButton2.ToolTipText = "关于";
            this.ToolStripSplitButton2.ButtonClick += ToolStripSplitButton2_ButtonClick;
            // 
            // ToolStripSplitButton1
            // 
            this.ToolStripSplitButton1.AutoSize = false;
            this.ToolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripSplitButton1.Name = "ToolStripSplitButton1";
            this.ToolStripSplitButton1.Size = new System.Drawing.Size(60, 21);
            this.ToolStripSplitButton1.Text = "注册";
            this.ToolStripSplitButton1.ButtonClick += ToolStripSplitButton1_ButtonClick;
            // 
            // DGV2
            // 
            this.DGV2.AllowDrop = true;
            this.DGV2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.DGV2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DGV2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Coltxt1,
            this.Coltxt2});
            this.DGV2.ContextMenuStrip = this.ContextMenuStrip2;
            this.DGV2.Location = new System.Drawing.Point(5, 216);
            this.DGV2.Name = "DGV2";
            this.DGV2.RowHeadersVisible = false;
            this.DGV2.RowTemplate.Height = 23;
            this.DGV2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV2.Size = new System.Drawing.Size(652, 195);
            this.DGV2.TabIndex = 65;
            this.DGV2.RowsAdded += DGV2_RowsAdded;
            // 
            // Coltxt1
            // 
            this.Coltxt1.HeaderText = "被替换内容";
            this.Coltxt1.Name = "Coltxt1";
            // 
            // Coltxt2
            // 
            this.Coltxt2.HeaderText = "新内容";
            this.Coltxt2.Name = "Coltxt2";
            // 
            // Label1
            // 
            this.Label1.AllowDrop = true;
            this.Label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.SystemColors.Window;
            this.Label1.Font = new System.Drawing.Font("宋体", 12F);
            this.Label1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.Label1.Location = new System.Drawing.Point(280, 124);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(224, 16);
            this.Label1.TabIndex = 66;
            this.Label1.Text = "支持HTML/TXT/Word/Excel/PPT";
            // 
            // ListBox5
            // 
            this.ListBox5.FormattingEnabled = true;
            this.ListBox5.ItemHeight = 12;
            this.ListBox5.Location = new System.Drawing.Point(806, 229);
            this.ListBox5.Name = "ListBox5";
            this.ListBox5.Size = new System.Drawing.Size(120, 40);
            this.ListBox5.TabIndex = 71;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // CheckBox1
            // 
            this.CheckBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.Location = new System.Drawing.Point(663, 225);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(84, 16);
            this.CheckBox1.TabIndex = 72;
            this.CheckBox1.Text = "区分大小写";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.GroupBox5.BackColor = System.Drawing.Color.White;
            this.GroupBox5.Controls.Add(this.Buttonwww);
            this.GroupBox5.Controls.Add(this.GroupBox3);
            this.GroupBox5.Location = new System.Drawing.Point(931, 0);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(576, 415);
            this.GroupBox5.TabIndex = 73;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Visible = false;
            // 
            // Buttonwww
            // 
            this.Buttonwww.BackColor = System.Drawing.Color.FromArgb(255, 158, 50);
            this.Buttonwww.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Buttonwww.Font = new System.Drawing.Font("宋体", 10F);
            this.Buttonwww.Location = new System.Drawing.Point(17, 334);
            this.Buttonwww.Name = "Buttonwww";
            this.Buttonwww.Size = new System.Drawing.Size(531, 24);
            this.Buttonwww.TabIndex = 58;
            this.Buttonwww.Text = "访问官网：https://www.torsaria.example/FileReAID.html";
            this.Buttonwww.UseVisualStyleBackColor = false;
            this.Buttonwww.Click += Buttonwww_Click;
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox3.Controls.Add(this.Label24);
            this.GroupBox3.Controls.Add(this.Label25);
            this.GroupBox3.Controls.Add(this.Label26);
            this.GroupBox3.Controls.Add(this.ButtonHide);
            this.GroupBox3.Controls.Add(this.ButtonSignin);
            this.GroupBox3.Controls.Add(this.Label29);
            this.GroupBox3.Controls.Add(this.PictureBox1);
            this.GroupBox3.Controls.Add(this.TextBoxRe);
            this.GroupBox3.Controls.Add(this.Label37);
            this.GroupBox3.Controls.Add(this.Label30);
            this.GroupBox3.Controls.Add(this.ButtonCopy);
            this.GroupBox3.Controls.Add(this.Label32);
            this.GroupBox3.Controls.Add(this.ButtonPaste);
            this.GroupBox3.Controls.Add(this.Label34);
            this.GroupBox3.Controls.Add(this.TextBoxSN);
            this.GroupBox3.Controls.Add(this.PictureBox2);
            this.GroupBox3.Location = new System.Drawing.Point(18, 21);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(531, 309);
            this.GroupBox3.TabIndex = 56;
            this.GroupBox3.TabStop = false;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Font = new System.Drawing.Font("黑体", 12F);
            this.Label24.Location = new System.Drawing.Point(10, 140);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(280, 16);
            this.Label24.TabIndex = 59;
            this.Label24.Text = "如何获取注册码(推荐方式2，省1元)：";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Font = new System.Drawing.Font("黑体", 12F);
            this.Label25.Location = new System.Drawing.Point(207, 159);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(152, 16);
            this.Label25.TabIndex = 60;
            this.Label25.Text = "方式2.微信自助注册";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new System.Drawing.Font("黑体", 12F);
            this.Label26.Location = new System.Drawing.Point(10, 159);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(152, 16);
            this.Label26.TabIndex = 61;
            this.Label26.Text = "方式1.淘宝下单注册";
            // 
            // ButtonHide
            // 
            this.ButtonHide.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonHide.Location = new System.Drawing.Point(474, 90);
            this.ButtonHide.Name = "ButtonHide";
            this.ButtonHide.Size = new System.Drawing.Size(51, 31);
            this.ButtonHide.TabIndex = 56;
            this.ButtonHide.Text = "退出";
            this.ButtonHide.UseVisualStyleBackColor = true;
            this.ButtonHide.Click += ButtonHide_Click;
            // 
            // ButtonSignin
            // 
            this.ButtonSignin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.ButtonSignin.Location = new System.Drawing.Point(65, 90);
            this.ButtonSignin.Name = "ButtonSignin";
            this.ButtonSignin.Size = new System.Drawing.Size(379, 32);
            this.ButtonSignin.TabIndex = 45;
            this.ButtonSignin.Text = "登  录";
            this.ButtonSignin.UseVisualStyleBackColor = true;
            this.ButtonSignin.Click += ButtonSignin_Click;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Font = new System.Drawing.Font("黑体", 12F);
            this.Label29.Location = new System.Drawing.Point(357, 282);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(168, 16);
            this.Label29.TabIndex = 55;
            this.Label29.Text = "微信客服：Torsaria001";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new System.Drawing.Point(225, 178);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(120, 120);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 10;
            this.PictureBox1.TabStop = false;
            // 
            // TextBoxRe
            // 
            this.TextBoxRe.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.TextBoxRe.Location = new System.Drawing.Point(65, 58);
            this.TextBoxRe.Name = "TextBoxRe";
            this.TextBoxRe.Size = new System.Drawing.Size(379, 26);
            this.TextBoxRe.TabIndex = 44;
            this.TextBoxRe.Text = "点击粘贴填入注册码";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Font = new System.Drawing.Font("宋体", 12F);
            this.Label37.Location = new System.Drawing.Point(6, 25);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(56, 16);
            this.Label37.TabIndex = 53;
            this.Label37.Text = "序列号";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Font = new System.Drawing.Font("宋体", 12F);
            this.Label30.Location = new System.Drawing.Point(5, 63);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(56, 16);
            this.Label30.TabIndex = 53;
            this.Label30.Text = "注册码";
            // 
            // ButtonCopy
            // 
            this.ButtonCopy.Font = new System.Drawing.Font("宋体", 12F);
            this.ButtonCopy.Location = new System.Drawing.Point(474, 18);
            this.ButtonCopy.Name = "ButtonCopy";
            this.ButtonCopy.Size = new System.Drawing.Size(51, 25);
            this.ButtonCopy.TabIndex = 40;
            this.ButtonCopy.Text = "复制";
            this.ButtonCopy.UseVisualStyleBackColor = true;
            this.ButtonCopy.Click += ButtonCopy_Click;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Font = new System.Drawing.Font("宋体", 12F);
            this.Label32.Location = new System.Drawing.Point(450, 63);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(24, 16);
            this.Label32.TabIndex = 53;
            this.Label32.Text = "<-";
            // 
            // ButtonPaste
            // 
            this.ButtonPaste.Font = new System.Drawing.Font("宋体", 12F);
            this.ButtonPaste.Location = new System.Drawing.Point(474, 59);
            this.ButtonPaste.Name = "ButtonPaste";
            this.ButtonPaste.Size = new System.Drawing.Size(51, 25);
            this.ButtonPaste.TabIndex = 48;
            this.ButtonPaste.Text = "粘贴";
            this.ButtonPaste.UseVisualStyleBackColor = true;
            this.ButtonPaste.Click += ButtonPaste_Click;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Font = new System.Drawing.Font("宋体", 12F);
            this.Label34.Location = new System.Drawing.Point(450, 22);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(24, 16);
            this.Label34.TabIndex = 53;
            this.Label34.Text = "->";
            // 
            // TextBoxSN
            // 
            this.TextBoxSN.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.TextBoxSN.Location = new System.Drawing.Point(65, 19);
            this.TextBoxSN.Name = "TextBoxSN";
            this.TextBoxSN.ReadOnly = true;
            this.TextBoxSN.Size = new System.Drawing.Size(379, 26);
            this.TextBoxSN.TabIndex = 43;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            this.PictureBox2.Location = new System.Drawing.Point(33, 178);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(120, 120);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox2.TabIndex = 52;
            this.PictureBox2.TabStop = false;
            // 
            // Label23
            // 
            this.Label23.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.Label23.AutoSize = true;
            this.Label23.BackColor = System.Drawing.Color.White;
            this.Label23.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label23.ForeColor = System.Drawing.Color.Red;
            this.Label23.Location = new System.Drawing.Point(12, 383);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(440, 20);
            this.Label23.TabIndex = 74;
            this.Label23.Text = "未注册支持替换3个文档，注册后无限制！！！";
            // 
            // CheckBox2
            // 
            this.CheckBox2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new System.Drawing.Point(663, 264);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(72, 16);
            this.CheckBox2.TabIndex = 72;
            this.CheckBox2.Text = "全字匹配";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.CheckBox2);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.ListBox5);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.BtnStart);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.DGV2);
            this.Controls.Add(this.DGV1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FileReAID-文档内容批量替换精灵 v2024";
            ((System.ComponentModel.ISupportInitialize)this.DGV1).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ContextMenuStrip2.ResumeLayout(false);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.DGV2).EndInit();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
