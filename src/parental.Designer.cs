namespace SelraNix
{
    partial class parental
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(parental));
            this.btn_UnBlockAll = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.linklbl_Feedback = new System.Windows.Forms.LinkLabel();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tabcontrol_ParentalControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.datagrid_Category = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpbox_Blocked = new System.Windows.Forms.GroupBox();
            this.lbl_WebsiteNameBlocked = new System.Windows.Forms.Label();
            this.lstview_Blocked = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btn_Unblock = new System.Windows.Forms.Button();
            this.txtbox_Blocked = new System.Windows.Forms.TextBox();
            this.btn_Block = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grpbox_Allowed = new System.Windows.Forms.GroupBox();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.lstview_AllowedWebsites = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_Allow = new System.Windows.Forms.Button();
            this.txtbox_Allowed = new System.Windows.Forms.TextBox();
            this.lbl_WebsiteNameAllowed = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.btn_Update = new System.Windows.Forms.Button();
            this.picbox_minimize = new System.Windows.Forms.PictureBox();
            this.picbox_Close = new System.Windows.Forms.PictureBox();
            this.bgworker_downloadfile = new System.ComponentModel.BackgroundWorker();
            this.bgworker_blockfromupdatedfile = new System.ComponentModel.BackgroundWorker();
            this.groupBox3.SuspendLayout();
            this.tabcontrol_ParentalControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid_Category)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.grpbox_Blocked.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpbox_Allowed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_UnBlockAll
            // 
            this.btn_UnBlockAll.BackColor = System.Drawing.Color.White;
            this.btn_UnBlockAll.FlatAppearance.BorderSize = 0;
            this.btn_UnBlockAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UnBlockAll.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UnBlockAll.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_UnBlockAll.Location = new System.Drawing.Point(384, 431);
            this.btn_UnBlockAll.Name = "btn_UnBlockAll";
            this.btn_UnBlockAll.Size = new System.Drawing.Size(150, 23);
            this.btn_UnBlockAll.TabIndex = 5;
            this.btn_UnBlockAll.Text = "Unblock All/Factory Reset";
            this.btn_UnBlockAll.UseVisualStyleBackColor = false;
            this.btn_UnBlockAll.Click += new System.EventHandler(this.btn_UnBlockAll_Click);
            this.btn_UnBlockAll.MouseEnter += new System.EventHandler(this.btn_UnBlockAll_MouseEnter);
            this.btn_UnBlockAll.MouseLeave += new System.EventHandler(this.btn_UnBlockAll_MouseLeave);
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Location = new System.Drawing.Point(229, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(116, 19);
            this.lbl_Title.TabIndex = 7;
            this.lbl_Title.Text = "User Dashboard";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.Location = new System.Drawing.Point(687, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 223);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Block Websites by Category";
            this.groupBox3.Visible = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.White;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.button7.Location = new System.Drawing.Point(240, 192);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(103, 23);
            this.button7.TabIndex = 4;
            this.button7.Text = "Unblock";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.MouseEnter += new System.EventHandler(this.button7_MouseEnter);
            this.button7.MouseLeave += new System.EventHandler(this.button7_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Select Category:";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.White;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.button6.Location = new System.Drawing.Point(268, 18);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 2;
            this.button6.Text = "Block";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.MouseEnter += new System.EventHandler(this.button6_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.button6_MouseLeave);
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(134, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(117, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.LightBlue;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(15, 50);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(328, 136);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Category Name";
            this.columnHeader1.Width = 300;
            // 
            // linklbl_Feedback
            // 
            this.linklbl_Feedback.AutoSize = true;
            this.linklbl_Feedback.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linklbl_Feedback.Location = new System.Drawing.Point(26, 436);
            this.linklbl_Feedback.Name = "linklbl_Feedback";
            this.linklbl_Feedback.Size = new System.Drawing.Size(196, 13);
            this.linklbl_Feedback.TabIndex = 13;
            this.linklbl_Feedback.TabStop = true;
            this.linklbl_Feedback.Text = "We would appreciate your feedback.";
            this.linklbl_Feedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_Feedback_LinkClicked);
            // 
            // tabcontrol_ParentalControl
            // 
            this.tabcontrol_ParentalControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabcontrol_ParentalControl.Controls.Add(this.tabPage1);
            this.tabcontrol_ParentalControl.Controls.Add(this.tabPage2);
            this.tabcontrol_ParentalControl.Controls.Add(this.tabPage3);
            this.tabcontrol_ParentalControl.Location = new System.Drawing.Point(12, 31);
            this.tabcontrol_ParentalControl.Name = "tabcontrol_ParentalControl";
            this.tabcontrol_ParentalControl.SelectedIndex = 0;
            this.tabcontrol_ParentalControl.Size = new System.Drawing.Size(536, 392);
            this.tabcontrol_ParentalControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabcontrol_ParentalControl.TabIndex = 15;
            this.tabcontrol_ParentalControl.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gray;
            this.tabPage1.Controls.Add(this.datagrid_Category);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 363);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Block by category";
            // 
            // datagrid_Category
            // 
            this.datagrid_Category.AllowUserToAddRows = false;
            this.datagrid_Category.AllowUserToDeleteRows = false;
            this.datagrid_Category.AllowUserToResizeColumns = false;
            this.datagrid_Category.AllowUserToResizeRows = false;
            this.datagrid_Category.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagrid_Category.BackgroundColor = System.Drawing.Color.LightGreen;
            this.datagrid_Category.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.datagrid_Category.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.datagrid_Category.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagrid_Category.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrid_Category.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrid_Category.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagrid_Category.DefaultCellStyle = dataGridViewCellStyle2;
            this.datagrid_Category.GridColor = System.Drawing.Color.White;
            this.datagrid_Category.Location = new System.Drawing.Point(18, 20);
            this.datagrid_Category.MultiSelect = false;
            this.datagrid_Category.Name = "datagrid_Category";
            this.datagrid_Category.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.datagrid_Category.RowHeadersVisible = false;
            this.datagrid_Category.Size = new System.Drawing.Size(494, 322);
            this.datagrid_Category.TabIndex = 15;
            this.datagrid_Category.TabStop = false;
            this.datagrid_Category.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagrid_Category_CellContentClick);
            this.datagrid_Category.Paint += new System.Windows.Forms.PaintEventHandler(this.datagrid_Category_Paint);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Category Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Blocked";
            this.Column2.Name = "Column2";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gray;
            this.tabPage2.Controls.Add(this.grpbox_Blocked);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 363);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Block Specific website";
            // 
            // grpbox_Blocked
            // 
            this.grpbox_Blocked.BackColor = System.Drawing.Color.Transparent;
            this.grpbox_Blocked.Controls.Add(this.lbl_WebsiteNameBlocked);
            this.grpbox_Blocked.Controls.Add(this.lstview_Blocked);
            this.grpbox_Blocked.Controls.Add(this.btn_Unblock);
            this.grpbox_Blocked.Controls.Add(this.txtbox_Blocked);
            this.grpbox_Blocked.Controls.Add(this.btn_Block);
            this.grpbox_Blocked.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbox_Blocked.Location = new System.Drawing.Point(15, 13);
            this.grpbox_Blocked.Name = "grpbox_Blocked";
            this.grpbox_Blocked.Size = new System.Drawing.Size(500, 339);
            this.grpbox_Blocked.TabIndex = 6;
            this.grpbox_Blocked.TabStop = false;
            this.grpbox_Blocked.Text = "Block Specific Website";
            // 
            // lbl_WebsiteNameBlocked
            // 
            this.lbl_WebsiteNameBlocked.AutoSize = true;
            this.lbl_WebsiteNameBlocked.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WebsiteNameBlocked.ForeColor = System.Drawing.Color.Black;
            this.lbl_WebsiteNameBlocked.Location = new System.Drawing.Point(12, 26);
            this.lbl_WebsiteNameBlocked.Name = "lbl_WebsiteNameBlocked";
            this.lbl_WebsiteNameBlocked.Size = new System.Drawing.Size(86, 13);
            this.lbl_WebsiteNameBlocked.TabIndex = 6;
            this.lbl_WebsiteNameBlocked.Text = "Website Name:";
            // 
            // lstview_Blocked
            // 
            this.lstview_Blocked.BackColor = System.Drawing.Color.LightSalmon;
            this.lstview_Blocked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstview_Blocked.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.lstview_Blocked.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstview_Blocked.Location = new System.Drawing.Point(15, 57);
            this.lstview_Blocked.Name = "lstview_Blocked";
            this.lstview_Blocked.Size = new System.Drawing.Size(473, 247);
            this.lstview_Blocked.TabIndex = 6;
            this.lstview_Blocked.UseCompatibleStateImageBehavior = false;
            this.lstview_Blocked.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Blocked Websites";
            this.columnHeader3.Width = 300;
            // 
            // btn_Unblock
            // 
            this.btn_Unblock.BackColor = System.Drawing.Color.White;
            this.btn_Unblock.FlatAppearance.BorderSize = 0;
            this.btn_Unblock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Unblock.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Unblock.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Unblock.Location = new System.Drawing.Point(385, 310);
            this.btn_Unblock.Name = "btn_Unblock";
            this.btn_Unblock.Size = new System.Drawing.Size(103, 23);
            this.btn_Unblock.TabIndex = 4;
            this.btn_Unblock.Text = "Unblock";
            this.btn_Unblock.UseVisualStyleBackColor = false;
            this.btn_Unblock.Click += new System.EventHandler(this.btn_Unblock_Click);
            this.btn_Unblock.MouseEnter += new System.EventHandler(this.btn_Unblock_MouseEnter);
            this.btn_Unblock.MouseLeave += new System.EventHandler(this.btn_Unblock_MouseLeave);
            // 
            // txtbox_Blocked
            // 
            this.txtbox_Blocked.Font = new System.Drawing.Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_Blocked.Location = new System.Drawing.Point(98, 21);
            this.txtbox_Blocked.Name = "txtbox_Blocked";
            this.txtbox_Blocked.Size = new System.Drawing.Size(281, 23);
            this.txtbox_Blocked.TabIndex = 2;
            this.txtbox_Blocked.Text = "Eg: example.com";
            this.txtbox_Blocked.Enter += new System.EventHandler(this.txtbox_Blocked_Enter);
            this.txtbox_Blocked.Leave += new System.EventHandler(this.txtbox_Blocked_Leave);
            // 
            // btn_Block
            // 
            this.btn_Block.BackColor = System.Drawing.Color.White;
            this.btn_Block.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_Block.FlatAppearance.BorderSize = 0;
            this.btn_Block.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Block.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Block.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Block.Location = new System.Drawing.Point(385, 21);
            this.btn_Block.Name = "btn_Block";
            this.btn_Block.Size = new System.Drawing.Size(103, 23);
            this.btn_Block.TabIndex = 1;
            this.btn_Block.Text = "Block";
            this.btn_Block.UseVisualStyleBackColor = false;
            this.btn_Block.Click += new System.EventHandler(this.btn_Block_Click);
            this.btn_Block.MouseEnter += new System.EventHandler(this.btn_Block_MouseEnter);
            this.btn_Block.MouseLeave += new System.EventHandler(this.btn_Block_MouseLeave);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Gray;
            this.tabPage3.Controls.Add(this.grpbox_Allowed);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(528, 363);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Allowed websites";
            // 
            // grpbox_Allowed
            // 
            this.grpbox_Allowed.Controls.Add(this.btn_Remove);
            this.grpbox_Allowed.Controls.Add(this.lstview_AllowedWebsites);
            this.grpbox_Allowed.Controls.Add(this.btn_Allow);
            this.grpbox_Allowed.Controls.Add(this.txtbox_Allowed);
            this.grpbox_Allowed.Controls.Add(this.lbl_WebsiteNameAllowed);
            this.grpbox_Allowed.Location = new System.Drawing.Point(15, 13);
            this.grpbox_Allowed.Name = "grpbox_Allowed";
            this.grpbox_Allowed.Size = new System.Drawing.Size(500, 339);
            this.grpbox_Allowed.TabIndex = 9;
            this.grpbox_Allowed.TabStop = false;
            this.grpbox_Allowed.Text = "Always Allowed Websites";
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.Color.White;
            this.btn_Remove.FlatAppearance.BorderSize = 0;
            this.btn_Remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Remove.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Remove.Location = new System.Drawing.Point(385, 310);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(103, 23);
            this.btn_Remove.TabIndex = 5;
            this.btn_Remove.Text = "Remove from list";
            this.btn_Remove.UseVisualStyleBackColor = false;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            this.btn_Remove.MouseEnter += new System.EventHandler(this.btn_Remove_MouseEnter);
            this.btn_Remove.MouseLeave += new System.EventHandler(this.btn_Remove_MouseLeave);
            // 
            // lstview_AllowedWebsites
            // 
            this.lstview_AllowedWebsites.BackColor = System.Drawing.Color.LightGreen;
            this.lstview_AllowedWebsites.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstview_AllowedWebsites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lstview_AllowedWebsites.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstview_AllowedWebsites.Location = new System.Drawing.Point(15, 57);
            this.lstview_AllowedWebsites.Name = "lstview_AllowedWebsites";
            this.lstview_AllowedWebsites.Size = new System.Drawing.Size(473, 247);
            this.lstview_AllowedWebsites.TabIndex = 7;
            this.lstview_AllowedWebsites.UseCompatibleStateImageBehavior = false;
            this.lstview_AllowedWebsites.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Allowed Websites";
            this.columnHeader2.Width = 300;
            // 
            // btn_Allow
            // 
            this.btn_Allow.BackColor = System.Drawing.Color.White;
            this.btn_Allow.FlatAppearance.BorderSize = 0;
            this.btn_Allow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Allow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Allow.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Allow.Location = new System.Drawing.Point(385, 21);
            this.btn_Allow.Name = "btn_Allow";
            this.btn_Allow.Size = new System.Drawing.Size(103, 23);
            this.btn_Allow.TabIndex = 4;
            this.btn_Allow.Text = "Allow";
            this.btn_Allow.UseVisualStyleBackColor = false;
            this.btn_Allow.Click += new System.EventHandler(this.btn_Allow_Click);
            this.btn_Allow.MouseEnter += new System.EventHandler(this.btn_Allow_MouseEnter);
            this.btn_Allow.MouseLeave += new System.EventHandler(this.btn_Allow_MouseLeave);
            // 
            // txtbox_Allowed
            // 
            this.txtbox_Allowed.Font = new System.Drawing.Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_Allowed.Location = new System.Drawing.Point(98, 21);
            this.txtbox_Allowed.Name = "txtbox_Allowed";
            this.txtbox_Allowed.Size = new System.Drawing.Size(281, 23);
            this.txtbox_Allowed.TabIndex = 3;
            this.txtbox_Allowed.Text = "Eg: example.com";
            this.txtbox_Allowed.Enter += new System.EventHandler(this.txtbox_Allowed_Enter);
            this.txtbox_Allowed.Leave += new System.EventHandler(this.txtbox_Allowed_Leave);
            // 
            // lbl_WebsiteNameAllowed
            // 
            this.lbl_WebsiteNameAllowed.AutoSize = true;
            this.lbl_WebsiteNameAllowed.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WebsiteNameAllowed.Location = new System.Drawing.Point(12, 26);
            this.lbl_WebsiteNameAllowed.Name = "lbl_WebsiteNameAllowed";
            this.lbl_WebsiteNameAllowed.Size = new System.Drawing.Size(86, 13);
            this.lbl_WebsiteNameAllowed.TabIndex = 1;
            this.lbl_WebsiteNameAllowed.Text = "Website Name:";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.White;
            this.btn_Update.FlatAppearance.BorderSize = 0;
            this.btn_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Update.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Update.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Update.Location = new System.Drawing.Point(228, 431);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(150, 23);
            this.btn_Update.TabIndex = 16;
            this.btn_Update.Text = "Update";
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Visible = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            this.btn_Update.MouseEnter += new System.EventHandler(this.btn_Update_MouseEnter);
            this.btn_Update.MouseLeave += new System.EventHandler(this.btn_Update_MouseLeave);
            // 
            // picbox_minimize
            // 
            this.picbox_minimize.BackgroundImage = global::SelraNix.Properties.Resources.minimise_B;
            this.picbox_minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_minimize.Location = new System.Drawing.Point(509, 11);
            this.picbox_minimize.Name = "picbox_minimize";
            this.picbox_minimize.Size = new System.Drawing.Size(17, 17);
            this.picbox_minimize.TabIndex = 17;
            this.picbox_minimize.TabStop = false;
            this.picbox_minimize.Click += new System.EventHandler(this.picbox_minimize_Click);
            // 
            // picbox_Close
            // 
            this.picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross_b;
            this.picbox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_Close.Location = new System.Drawing.Point(531, 5);
            this.picbox_Close.Name = "picbox_Close";
            this.picbox_Close.Size = new System.Drawing.Size(17, 17);
            this.picbox_Close.TabIndex = 0;
            this.picbox_Close.TabStop = false;
            this.picbox_Close.Click += new System.EventHandler(this.picbox_Close_Click);
            // 
            // bgworker_downloadfile
            // 
            this.bgworker_downloadfile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_downloadfile_DoWork);
            this.bgworker_downloadfile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_downloadfile_RunWorkerCompleted);
            // 
            // bgworker_blockfromupdatedfile
            // 
            this.bgworker_blockfromupdatedfile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_blockfromupdatedfile_DoWork);
            this.bgworker_blockfromupdatedfile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_blockfromupdatedfile_RunWorkerCompleted);
            // 
            // parental
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(560, 463);
            this.Controls.Add(this.picbox_minimize);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.tabcontrol_ParentalControl);
            this.Controls.Add(this.linklbl_Feedback);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_UnBlockAll);
            this.Controls.Add(this.picbox_Close);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "parental";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelraNix - Parental Control";
            this.Load += new System.EventHandler(this.parental_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.parental_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.parental_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.parental_MouseUp);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabcontrol_ParentalControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid_Category)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.grpbox_Blocked.ResumeLayout(false);
            this.grpbox_Blocked.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.grpbox_Allowed.ResumeLayout(false);
            this.grpbox_Allowed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picbox_Close;
        private System.Windows.Forms.Button btn_UnBlockAll;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.LinkLabel linklbl_Feedback;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TabControl tabcontrol_ParentalControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView datagrid_Category;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grpbox_Blocked;
        private System.Windows.Forms.Label lbl_WebsiteNameBlocked;
        private System.Windows.Forms.ListView lstview_Blocked;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btn_Unblock;
        private System.Windows.Forms.TextBox txtbox_Blocked;
        private System.Windows.Forms.Button btn_Block;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox grpbox_Allowed;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.ListView lstview_AllowedWebsites;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_Allow;
        private System.Windows.Forms.TextBox txtbox_Allowed;
        private System.Windows.Forms.Label lbl_WebsiteNameAllowed;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.PictureBox picbox_minimize;
        private System.ComponentModel.BackgroundWorker bgworker_downloadfile;
        private System.ComponentModel.BackgroundWorker bgworker_blockfromupdatedfile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
    }
}
