namespace SelraNix
{
    partial class HomePage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePage));
            this.btn_FileShredder = new System.Windows.Forms.Button();
            this.btn_DupliFileFinder = new System.Windows.Forms.Button();
            this.btn_PasswordManager = new System.Windows.Forms.Button();
            this.btn_SystemCleaner = new System.Windows.Forms.Button();
            this.btn_VirtualKeyboard = new System.Windows.Forms.Button();
            this.btn_ParentalControl = new System.Windows.Forms.Button();
            this.picbox_Minimize = new System.Windows.Forms.PictureBox();
            this.picbox_Close = new System.Windows.Forms.PictureBox();
            this.columnHeader_Shredder = new System.Windows.Forms.ColumnHeader();
            this.lstview_AddedFiles_Shredder = new System.Windows.Forms.ListView();
            this.btn_AddFiles_Shredder = new System.Windows.Forms.Button();
            this.btn_Remove_Shredder = new System.Windows.Forms.Button();
            this.btn_ClearList_Shredder = new System.Windows.Forms.Button();
            this.btn_ShredFiles_Shredder = new System.Windows.Forms.Button();
            this.openFileDialog_Shredder = new System.Windows.Forms.OpenFileDialog();
            this.pnl_shredder = new System.Windows.Forms.Panel();
            this.txtbox_path_DupliFileFinder = new System.Windows.Forms.TextBox();
            this.btn_Browse_DupliFileFinder = new System.Windows.Forms.Button();
            this.btn_Scan_DupliFileFinder = new System.Windows.Forms.Button();
            this.chk_All_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.chk_Pictures_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.chk_Music_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.chk_Videos_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.chk_Documents_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.chk_Archieves_DupliFileFinder = new System.Windows.Forms.CheckBox();
            this.btn_FScan_DupliFileFinder = new System.Windows.Forms.Button();
            this.datagrid_Results_DupliFileFinder = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_MemoryConsumed_DupliFileFinder = new System.Windows.Forms.Label();
            this.lbl_MemoryConsumedResults_DupliFileFinder = new System.Windows.Forms.Label();
            this.btn_DeleteSelected_DupliFileFinder = new System.Windows.Forms.Button();
            this.pnl_DupliFileFinder = new System.Windows.Forms.Panel();
            this.lbl_UtilitesPassword_PasswordMgr = new System.Windows.Forms.Label();
            this.txtbox_UtilitesPassword_PasswordMgr = new System.Windows.Forms.TextBox();
            this.btn_UtilitesPass_PasswordMgr = new System.Windows.Forms.Button();
            this.linklbl_ForgotPass_PasswordMgr = new System.Windows.Forms.LinkLabel();
            this.linklbl_NewUser_PasswordMgr = new System.Windows.Forms.LinkLabel();
            this.pnl_PasswordManager = new System.Windows.Forms.Panel();
            this.btn_Scan_Cleaner = new System.Windows.Forms.Button();
            this.btn_Clean_Cleaner = new System.Windows.Forms.Button();
            this.btn_Settings_Cleaner = new System.Windows.Forms.Button();
            this.pnl_SystemCleaner = new System.Windows.Forms.Panel();
            this.btn_StartVirtualKeyboard = new System.Windows.Forms.Button();
            this.pnl_VirtualKeyboard = new System.Windows.Forms.Panel();
            this.lbl_UtilitesPassword_Parental = new System.Windows.Forms.Label();
            this.txtbox_UtilitiesPassword_Parental = new System.Windows.Forms.TextBox();
            this.btn_Login_Parental = new System.Windows.Forms.Button();
            this.linklbl_ForgotPass_ParentalCntrl = new System.Windows.Forms.LinkLabel();
            this.linklbl_NewUser_ParentalCntrl = new System.Windows.Forms.LinkLabel();
            this.pnl_ParentalControl = new System.Windows.Forms.Panel();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.bgworker_Shredding = new System.ComponentModel.BackgroundWorker();
            this.bgworker_ForScan_DupliFileFinder = new System.ComponentModel.BackgroundWorker();
            this.bgworker_ForFullScan_DupliFileFinder = new System.ComponentModel.BackgroundWorker();
            this.pnl_shredder.SuspendLayout();
            this.pnl_DupliFileFinder.SuspendLayout();
            this.pnl_PasswordManager.SuspendLayout();
            this.pnl_SystemCleaner.SuspendLayout();
            this.pnl_VirtualKeyboard.SuspendLayout();
            this.pnl_ParentalControl.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid_Results_DupliFileFinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Minimize)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_FileShredder
            // 
            this.btn_FileShredder.BackColor = System.Drawing.Color.Transparent;
            this.btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shred_blue;
            this.btn_FileShredder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_FileShredder.FlatAppearance.BorderSize = 0;
            this.btn_FileShredder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FileShredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_FileShredder.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_FileShredder.Location = new System.Drawing.Point(12, 40);
            this.btn_FileShredder.Name = "btn_FileShredder";
            this.btn_FileShredder.Size = new System.Drawing.Size(107, 100);
            this.btn_FileShredder.TabIndex = 0;
            this.btn_FileShredder.Text = "File Shredder";
            this.btn_FileShredder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_FileShredder.UseVisualStyleBackColor = false;
            this.btn_FileShredder.Click += new System.EventHandler(this.btn_FileShredder_Click);
            this.btn_FileShredder.MouseEnter += new System.EventHandler(this.btn_FileShredder_MouseEnter);
            this.btn_FileShredder.MouseLeave += new System.EventHandler(this.btn_FileShredder_MouseLeave);
            // 
            // btn_DupliFileFinder
            // 
            this.btn_DupliFileFinder.BackColor = System.Drawing.Color.Transparent;
            this.btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_trans;
            this.btn_DupliFileFinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_DupliFileFinder.FlatAppearance.BorderSize = 0;
            this.btn_DupliFileFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DupliFileFinder.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_DupliFileFinder.Location = new System.Drawing.Point(125, 40);
            this.btn_DupliFileFinder.Name = "btn_DupliFileFinder";
            this.btn_DupliFileFinder.Size = new System.Drawing.Size(107, 100);
            this.btn_DupliFileFinder.TabIndex = 1;
            this.btn_DupliFileFinder.Text = "Duplicate File Finder";
            this.btn_DupliFileFinder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_DupliFileFinder.UseVisualStyleBackColor = false;
            this.btn_DupliFileFinder.Click += new System.EventHandler(this.btn_DupliFileFinder_Click);
            this.btn_DupliFileFinder.MouseEnter += new System.EventHandler(this.btn_DupliFileFinder_MouseEnter);
            this.btn_DupliFileFinder.MouseLeave += new System.EventHandler(this.btn_DupliFileFinder_MouseLeave);
            // 
            // btn_PasswordManager
            // 
            this.btn_PasswordManager.BackColor = System.Drawing.Color.Transparent;
            this.btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_trans;
            this.btn_PasswordManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_PasswordManager.FlatAppearance.BorderSize = 0;
            this.btn_PasswordManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PasswordManager.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PasswordManager.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_PasswordManager.Location = new System.Drawing.Point(238, 40);
            this.btn_PasswordManager.Name = "btn_PasswordManager";
            this.btn_PasswordManager.Size = new System.Drawing.Size(107, 100);
            this.btn_PasswordManager.TabIndex = 2;
            this.btn_PasswordManager.Text = "Password Manager";
            this.btn_PasswordManager.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_PasswordManager.UseVisualStyleBackColor = false;
            this.btn_PasswordManager.Click += new System.EventHandler(this.btn_PasswordManager_Click);
            this.btn_PasswordManager.MouseEnter += new System.EventHandler(this.btn_PasswordManager_MouseEnter);
            this.btn_PasswordManager.MouseLeave += new System.EventHandler(this.btn_PasswordManager_MouseLeave);
            // 
            // btn_SystemCleaner
            // 
            this.btn_SystemCleaner.BackColor = System.Drawing.Color.Transparent;
            this.btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_trans;
            this.btn_SystemCleaner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_SystemCleaner.FlatAppearance.BorderSize = 0;
            this.btn_SystemCleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SystemCleaner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SystemCleaner.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_SystemCleaner.Location = new System.Drawing.Point(351, 40);
            this.btn_SystemCleaner.Name = "btn_SystemCleaner";
            this.btn_SystemCleaner.Size = new System.Drawing.Size(107, 100);
            this.btn_SystemCleaner.TabIndex = 3;
            this.btn_SystemCleaner.Text = "System Cleaner";
            this.btn_SystemCleaner.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_SystemCleaner.UseVisualStyleBackColor = false;
            this.btn_SystemCleaner.Click += new System.EventHandler(this.btn_SystemCleaner_Click);
            this.btn_SystemCleaner.MouseEnter += new System.EventHandler(this.btn_SystemCleaner_MouseEnter);
            this.btn_SystemCleaner.MouseLeave += new System.EventHandler(this.btn_SystemCleaner_MouseLeave);
            // 
            // btn_VirtualKeyboard
            // 
            this.btn_VirtualKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_trans;
            this.btn_VirtualKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_VirtualKeyboard.FlatAppearance.BorderSize = 0;
            this.btn_VirtualKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_VirtualKeyboard.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_VirtualKeyboard.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_VirtualKeyboard.Location = new System.Drawing.Point(464, 40);
            this.btn_VirtualKeyboard.Name = "btn_VirtualKeyboard";
            this.btn_VirtualKeyboard.Size = new System.Drawing.Size(107, 100);
            this.btn_VirtualKeyboard.TabIndex = 4;
            this.btn_VirtualKeyboard.Text = "Virtual Keyboard";
            this.btn_VirtualKeyboard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_VirtualKeyboard.UseVisualStyleBackColor = false;
            this.btn_VirtualKeyboard.Click += new System.EventHandler(this.btn_VirtualKeyboard_Click);
            this.btn_VirtualKeyboard.MouseEnter += new System.EventHandler(this.btn_VirtualKeyboard_MouseEnter);
            this.btn_VirtualKeyboard.MouseLeave += new System.EventHandler(this.btn_VirtualKeyboard_MouseLeave);
            // 
            // btn_ParentalControl
            // 
            this.btn_ParentalControl.BackColor = System.Drawing.Color.Transparent;
            this.btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;
            this.btn_ParentalControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ParentalControl.FlatAppearance.BorderSize = 0;
            this.btn_ParentalControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ParentalControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ParentalControl.ForeColor = System.Drawing.Color.SteelBlue;
            this.btn_ParentalControl.Location = new System.Drawing.Point(577, 40);
            this.btn_ParentalControl.Name = "btn_ParentalControl";
            this.btn_ParentalControl.Size = new System.Drawing.Size(107, 100);
            this.btn_ParentalControl.TabIndex = 5;
            this.btn_ParentalControl.Text = "Parental Control";
            this.btn_ParentalControl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_ParentalControl.UseVisualStyleBackColor = false;
            this.btn_ParentalControl.Click += new System.EventHandler(this.btn_ParentalControl_Click);
            this.btn_ParentalControl.MouseEnter += new System.EventHandler(this.btn_ParentalControl_MouseEnter);
            this.btn_ParentalControl.MouseLeave += new System.EventHandler(this.btn_ParentalControl_MouseLeave);
            // 
            // picbox_Minimize
            // 
            this.picbox_Minimize.BackgroundImage = global::SelraNix.Properties.Resources.minimise;
            this.picbox_Minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_Minimize.Location = new System.Drawing.Point(646, 8);
            this.picbox_Minimize.Name = "picbox_Minimize";
            this.picbox_Minimize.Size = new System.Drawing.Size(17, 17);
            this.picbox_Minimize.TabIndex = 6;
            this.picbox_Minimize.TabStop = false;
            this.picbox_Minimize.Click += new System.EventHandler(this.picbox_Minimize_Click_1);
            this.picbox_Minimize.MouseEnter += new System.EventHandler(this.picbox_Minimize_MouseEnter);
            this.picbox_Minimize.MouseLeave += new System.EventHandler(this.picbox_Minimize_MouseLeave);
            // 
            // picbox_Close
            // 
            this.picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross;
            this.picbox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_Close.Location = new System.Drawing.Point(671, 8);
            this.picbox_Close.Name = "picbox_Close";
            this.picbox_Close.Size = new System.Drawing.Size(17, 17);
            this.picbox_Close.TabIndex = 7;
            this.picbox_Close.TabStop = false;
            this.picbox_Close.Click += new System.EventHandler(this.picbox_Close_Click);
            this.picbox_Close.MouseEnter += new System.EventHandler(this.picbox_Close_MouseEnter);
            this.picbox_Close.MouseLeave += new System.EventHandler(this.picbox_Close_MouseLeave);
            // 
            // columnHeader_Shredder
            // 
            this.columnHeader_Shredder.Text = "Files to shred";
            this.columnHeader_Shredder.Width = 640;
            // 
            // lstview_AddedFiles_Shredder
            // 
            this.lstview_AddedFiles_Shredder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Shredder});
            this.lstview_AddedFiles_Shredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstview_AddedFiles_Shredder.FullRowSelect = true;
            this.lstview_AddedFiles_Shredder.Location = new System.Drawing.Point(10, 10);
            this.lstview_AddedFiles_Shredder.Name = "lstview_AddedFiles_Shredder";
            this.lstview_AddedFiles_Shredder.Size = new System.Drawing.Size(656, 335);
            this.lstview_AddedFiles_Shredder.TabIndex = 8;
            this.lstview_AddedFiles_Shredder.UseCompatibleStateImageBehavior = false;
            this.lstview_AddedFiles_Shredder.View = System.Windows.Forms.View.Details;
            // 
            // btn_AddFiles_Shredder
            // 
            this.btn_AddFiles_Shredder.BackColor = System.Drawing.Color.White;
            this.btn_AddFiles_Shredder.FlatAppearance.BorderSize = 0;
            this.btn_AddFiles_Shredder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddFiles_Shredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddFiles_Shredder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_AddFiles_Shredder.Location = new System.Drawing.Point(10, 360);
            this.btn_AddFiles_Shredder.Name = "btn_AddFiles_Shredder";
            this.btn_AddFiles_Shredder.Size = new System.Drawing.Size(100, 25);
            this.btn_AddFiles_Shredder.TabIndex = 9;
            this.btn_AddFiles_Shredder.Text = "Add Files";
            this.btn_AddFiles_Shredder.UseVisualStyleBackColor = false;
            this.btn_AddFiles_Shredder.Click += new System.EventHandler(this.btn_AddFiles_Shredder_Click);
            // 
            // btn_Remove_Shredder
            // 
            this.btn_Remove_Shredder.BackColor = System.Drawing.Color.White;
            this.btn_Remove_Shredder.FlatAppearance.BorderSize = 0;
            this.btn_Remove_Shredder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Remove_Shredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Remove_Shredder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Remove_Shredder.Location = new System.Drawing.Point(120, 360);
            this.btn_Remove_Shredder.Name = "btn_Remove_Shredder";
            this.btn_Remove_Shredder.Size = new System.Drawing.Size(100, 25);
            this.btn_Remove_Shredder.TabIndex = 10;
            this.btn_Remove_Shredder.Text = "Remove";
            this.btn_Remove_Shredder.UseVisualStyleBackColor = false;
            this.btn_Remove_Shredder.Click += new System.EventHandler(this.btn_Remove_Shredder_Click);
            this.btn_Remove_Shredder.MouseEnter += new System.EventHandler(this.btn_Remove_Shredder_menter);
            this.btn_Remove_Shredder.MouseLeave += new System.EventHandler(this.btn_Remove_Shredder_mleave);
            // 
            // btn_ClearList_Shredder
            // 
            this.btn_ClearList_Shredder.BackColor = System.Drawing.Color.White;
            this.btn_ClearList_Shredder.FlatAppearance.BorderSize = 0;
            this.btn_ClearList_Shredder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ClearList_Shredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ClearList_Shredder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_ClearList_Shredder.Location = new System.Drawing.Point(230, 360);
            this.btn_ClearList_Shredder.Name = "btn_ClearList_Shredder";
            this.btn_ClearList_Shredder.Size = new System.Drawing.Size(100, 25);
            this.btn_ClearList_Shredder.TabIndex = 11;
            this.btn_ClearList_Shredder.Text = "Clear List";
            this.btn_ClearList_Shredder.UseVisualStyleBackColor = false;
            this.btn_ClearList_Shredder.Click += new System.EventHandler(this.btn_ClearList_Shredder_Click);
            this.btn_ClearList_Shredder.MouseEnter += new System.EventHandler(this.btn_ClearList_Shredder_menter);
            this.btn_ClearList_Shredder.MouseLeave += new System.EventHandler(this.btn_ClearList_Shredder_mleave);
            // 
            // btn_ShredFiles_Shredder
            // 
            this.btn_ShredFiles_Shredder.BackColor = System.Drawing.Color.White;
            this.btn_ShredFiles_Shredder.FlatAppearance.BorderSize = 0;
            this.btn_ShredFiles_Shredder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShredFiles_Shredder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ShredFiles_Shredder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_ShredFiles_Shredder.Location = new System.Drawing.Point(566, 360);
            this.btn_ShredFiles_Shredder.Name = "btn_ShredFiles_Shredder";
            this.btn_ShredFiles_Shredder.Size = new System.Drawing.Size(100, 25);
            this.btn_ShredFiles_Shredder.TabIndex = 12;
            this.btn_ShredFiles_Shredder.Text = "Shred Files";
            this.btn_ShredFiles_Shredder.UseVisualStyleBackColor = false;
            this.btn_ShredFiles_Shredder.Click += new System.EventHandler(this.btn_ShredFiles_Shredder_Click);
            this.btn_ShredFiles_Shredder.MouseEnter += new System.EventHandler(this.btn_ShredFiles_Shredder_menter);
            this.btn_ShredFiles_Shredder.MouseLeave += new System.EventHandler(this.btn_ShredFiles_Shredder_mleave);
            // 
            // openFileDialog_Shredder
            // 
            this.openFileDialog_Shredder.Multiselect = true;
            this.openFileDialog_Shredder.Title = "Select file(s) to shred";
            // 
            // pnl_shredder
            // 
            this.pnl_shredder.Controls.Add(this.btn_ShredFiles_Shredder);
            this.pnl_shredder.Controls.Add(this.btn_ClearList_Shredder);
            this.pnl_shredder.Controls.Add(this.btn_Remove_Shredder);
            this.pnl_shredder.Controls.Add(this.btn_AddFiles_Shredder);
            this.pnl_shredder.Controls.Add(this.lstview_AddedFiles_Shredder);
            this.pnl_shredder.BackColor = System.Drawing.Color.White;
            this.pnl_shredder.Location = new System.Drawing.Point(12, 152);
            this.pnl_shredder.Name = "pnl_shredder";
            this.pnl_shredder.Size = new System.Drawing.Size(676, 396);
            this.pnl_shredder.TabIndex = 13;
            // 
            // txtbox_path_DupliFileFinder
            // 
            this.txtbox_path_DupliFileFinder.Location = new System.Drawing.Point(10, 12);
            this.txtbox_path_DupliFileFinder.Name = "txtbox_path_DupliFileFinder";
            this.txtbox_path_DupliFileFinder.Size = new System.Drawing.Size(440, 20);
            this.txtbox_path_DupliFileFinder.TabIndex = 14;
            // 
            // btn_Browse_DupliFileFinder
            // 
            this.btn_Browse_DupliFileFinder.BackColor = System.Drawing.Color.White;
            this.btn_Browse_DupliFileFinder.FlatAppearance.BorderSize = 0;
            this.btn_Browse_DupliFileFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Browse_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Browse_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Browse_DupliFileFinder.Location = new System.Drawing.Point(460, 10);
            this.btn_Browse_DupliFileFinder.Name = "btn_Browse_DupliFileFinder";
            this.btn_Browse_DupliFileFinder.Size = new System.Drawing.Size(100, 25);
            this.btn_Browse_DupliFileFinder.TabIndex = 15;
            this.btn_Browse_DupliFileFinder.Text = "Browse";
            this.btn_Browse_DupliFileFinder.UseVisualStyleBackColor = false;
            this.btn_Browse_DupliFileFinder.Click += new System.EventHandler(this.btn_Browse_DupliFileFinder_Click_1);
            this.btn_Browse_DupliFileFinder.MouseEnter += new System.EventHandler(this.btn_Browse_DupliFileFinder_MouseEnter_1);
            this.btn_Browse_DupliFileFinder.MouseLeave += new System.EventHandler(this.btn_Browse_DupliFileFinder_MouseLeave);
            // 
            // btn_Scan_DupliFileFinder
            // 
            this.btn_Scan_DupliFileFinder.BackColor = System.Drawing.Color.White;
            this.btn_Scan_DupliFileFinder.FlatAppearance.BorderSize = 0;
            this.btn_Scan_DupliFileFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Scan_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Scan_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Scan_DupliFileFinder.Location = new System.Drawing.Point(566, 10);
            this.btn_Scan_DupliFileFinder.Name = "btn_Scan_DupliFileFinder";
            this.btn_Scan_DupliFileFinder.Size = new System.Drawing.Size(100, 25);
            this.btn_Scan_DupliFileFinder.TabIndex = 16;
            this.btn_Scan_DupliFileFinder.Text = "Scan";
            this.btn_Scan_DupliFileFinder.UseVisualStyleBackColor = false;
            this.btn_Scan_DupliFileFinder.Click += new System.EventHandler(this.btn_Scan_DupliFileFinder_Click);
            this.btn_Scan_DupliFileFinder.MouseEnter += new System.EventHandler(this.btn_Scan_DupliFileFinder_MouseEnter);
            this.btn_Scan_DupliFileFinder.MouseLeave += new System.EventHandler(this.btn_Scan_DupliFileFinder_MouseLeave);
            // 
            // chk_All_DupliFileFinder
            // 
            this.chk_All_DupliFileFinder.AutoSize = true;
            this.chk_All_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_All_DupliFileFinder.Location = new System.Drawing.Point(10, 47);
            this.chk_All_DupliFileFinder.Name = "chk_All_DupliFileFinder";
            this.chk_All_DupliFileFinder.TabIndex = 17;
            this.chk_All_DupliFileFinder.Text = "All";
            this.chk_All_DupliFileFinder.UseVisualStyleBackColor = true;
            this.chk_All_DupliFileFinder.CheckedChanged += new System.EventHandler(this.chk_All_DupliFileFinder_CheckedChanged);
            // 
            // chk_Pictures_DupliFileFinder
            // 
            this.chk_Pictures_DupliFileFinder.AutoSize = true;
            this.chk_Pictures_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Pictures_DupliFileFinder.Location = new System.Drawing.Point(70, 47);
            this.chk_Pictures_DupliFileFinder.Name = "chk_Pictures_DupliFileFinder";
            this.chk_Pictures_DupliFileFinder.TabIndex = 18;
            this.chk_Pictures_DupliFileFinder.Text = "Pictures";
            this.chk_Pictures_DupliFileFinder.UseVisualStyleBackColor = true;
            // 
            // chk_Music_DupliFileFinder
            // 
            this.chk_Music_DupliFileFinder.AutoSize = true;
            this.chk_Music_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Music_DupliFileFinder.Location = new System.Drawing.Point(160, 47);
            this.chk_Music_DupliFileFinder.Name = "chk_Music_DupliFileFinder";
            this.chk_Music_DupliFileFinder.TabIndex = 19;
            this.chk_Music_DupliFileFinder.Text = "Music";
            this.chk_Music_DupliFileFinder.UseVisualStyleBackColor = true;
            // 
            // chk_Videos_DupliFileFinder
            // 
            this.chk_Videos_DupliFileFinder.AutoSize = true;
            this.chk_Videos_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Videos_DupliFileFinder.Location = new System.Drawing.Point(240, 47);
            this.chk_Videos_DupliFileFinder.Name = "chk_Videos_DupliFileFinder";
            this.chk_Videos_DupliFileFinder.TabIndex = 20;
            this.chk_Videos_DupliFileFinder.Text = "Videos";
            this.chk_Videos_DupliFileFinder.UseVisualStyleBackColor = true;
            // 
            // chk_Documents_DupliFileFinder
            // 
            this.chk_Documents_DupliFileFinder.AutoSize = true;
            this.chk_Documents_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Documents_DupliFileFinder.Location = new System.Drawing.Point(320, 47);
            this.chk_Documents_DupliFileFinder.Name = "chk_Documents_DupliFileFinder";
            this.chk_Documents_DupliFileFinder.TabIndex = 21;
            this.chk_Documents_DupliFileFinder.Text = "Documents";
            this.chk_Documents_DupliFileFinder.UseVisualStyleBackColor = true;
            // 
            // chk_Archieves_DupliFileFinder
            // 
            this.chk_Archieves_DupliFileFinder.AutoSize = true;
            this.chk_Archieves_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Archieves_DupliFileFinder.Location = new System.Drawing.Point(420, 47);
            this.chk_Archieves_DupliFileFinder.Name = "chk_Archieves_DupliFileFinder";
            this.chk_Archieves_DupliFileFinder.TabIndex = 22;
            this.chk_Archieves_DupliFileFinder.Text = "Archives";
            this.chk_Archieves_DupliFileFinder.UseVisualStyleBackColor = true;
            // 
            // btn_FScan_DupliFileFinder
            // 
            this.btn_FScan_DupliFileFinder.BackColor = System.Drawing.Color.White;
            this.btn_FScan_DupliFileFinder.FlatAppearance.BorderSize = 0;
            this.btn_FScan_DupliFileFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FScan_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_FScan_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_FScan_DupliFileFinder.Location = new System.Drawing.Point(566, 44);
            this.btn_FScan_DupliFileFinder.Name = "btn_FScan_DupliFileFinder";
            this.btn_FScan_DupliFileFinder.Size = new System.Drawing.Size(100, 25);
            this.btn_FScan_DupliFileFinder.TabIndex = 23;
            this.btn_FScan_DupliFileFinder.Text = "Full Scan";
            this.btn_FScan_DupliFileFinder.UseVisualStyleBackColor = false;
            this.btn_FScan_DupliFileFinder.Click += new System.EventHandler(this.btn_FScan_DupliFileFinder_Click);
            this.btn_FScan_DupliFileFinder.MouseEnter += new System.EventHandler(this.btn_FScan_DupliFileFinder_MouseEnter);
            this.btn_FScan_DupliFileFinder.MouseLeave += new System.EventHandler(this.btn_FScan_DupliFileFinder_MouseLeave);
            // 
            // datagrid_Results_DupliFileFinder
            // 
            this.datagrid_Results_DupliFileFinder.AllowUserToAddRows = false;
            this.datagrid_Results_DupliFileFinder.AllowUserToDeleteRows = false;
            this.datagrid_Results_DupliFileFinder.BackgroundColor = System.Drawing.Color.White;
            this.datagrid_Results_DupliFileFinder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrid_Results_DupliFileFinder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.datagrid_Results_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datagrid_Results_DupliFileFinder.Location = new System.Drawing.Point(10, 80);
            this.datagrid_Results_DupliFileFinder.Name = "datagrid_Results_DupliFileFinder";
            this.datagrid_Results_DupliFileFinder.RowHeadersVisible = false;
            this.datagrid_Results_DupliFileFinder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrid_Results_DupliFileFinder.Size = new System.Drawing.Size(656, 270);
            this.datagrid_Results_DupliFileFinder.TabIndex = 24;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Select";
            this.Column1.Name = "Column1";
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "File Name";
            this.Column2.Name = "Column2";
            this.Column2.Width = 140;
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Full Path";
            this.Column3.Name = "Column3";
            this.Column3.Width = 250;
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Size";
            this.Column4.Name = "Column4";
            this.Column4.Width = 70;
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Hash";
            this.Column5.Name = "Column5";
            this.Column5.Width = 140;
            this.Column5.ReadOnly = true;
            // 
            // lbl_MemoryConsumed_DupliFileFinder
            // 
            this.lbl_MemoryConsumed_DupliFileFinder.AutoSize = true;
            this.lbl_MemoryConsumed_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MemoryConsumed_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_MemoryConsumed_DupliFileFinder.Location = new System.Drawing.Point(10, 365);
            this.lbl_MemoryConsumed_DupliFileFinder.Name = "lbl_MemoryConsumed_DupliFileFinder";
            this.lbl_MemoryConsumed_DupliFileFinder.TabIndex = 25;
            this.lbl_MemoryConsumed_DupliFileFinder.Text = "Wasted space:";
            this.lbl_MemoryConsumed_DupliFileFinder.Visible = false;
            // 
            // lbl_MemoryConsumedResults_DupliFileFinder
            // 
            this.lbl_MemoryConsumedResults_DupliFileFinder.AutoSize = true;
            this.lbl_MemoryConsumedResults_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MemoryConsumedResults_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_MemoryConsumedResults_DupliFileFinder.Location = new System.Drawing.Point(110, 365);
            this.lbl_MemoryConsumedResults_DupliFileFinder.Name = "lbl_MemoryConsumedResults_DupliFileFinder";
            this.lbl_MemoryConsumedResults_DupliFileFinder.TabIndex = 26;
            this.lbl_MemoryConsumedResults_DupliFileFinder.Text = "0 Bytes";
            this.lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
            // 
            // btn_DeleteSelected_DupliFileFinder
            // 
            this.btn_DeleteSelected_DupliFileFinder.BackColor = System.Drawing.Color.White;
            this.btn_DeleteSelected_DupliFileFinder.FlatAppearance.BorderSize = 0;
            this.btn_DeleteSelected_DupliFileFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DeleteSelected_DupliFileFinder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DeleteSelected_DupliFileFinder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_DeleteSelected_DupliFileFinder.Location = new System.Drawing.Point(526, 360);
            this.btn_DeleteSelected_DupliFileFinder.Name = "btn_DeleteSelected_DupliFileFinder";
            this.btn_DeleteSelected_DupliFileFinder.Size = new System.Drawing.Size(140, 25);
            this.btn_DeleteSelected_DupliFileFinder.TabIndex = 27;
            this.btn_DeleteSelected_DupliFileFinder.Text = "Delete Selected";
            this.btn_DeleteSelected_DupliFileFinder.UseVisualStyleBackColor = false;
            this.btn_DeleteSelected_DupliFileFinder.Visible = false;
            this.btn_DeleteSelected_DupliFileFinder.Click += new System.EventHandler(this.btn_DeleteSelected_DupliFileFinder_Click_1);
            this.btn_DeleteSelected_DupliFileFinder.MouseEnter += new System.EventHandler(this.btn_DeleteSelected_DupliFileFinder_MouseEnter);
            this.btn_DeleteSelected_DupliFileFinder.MouseLeave += new System.EventHandler(this.btn_DeleteSelected_DupliFileFinder_MouseLeave);
            // 
            // pnl_DupliFileFinder
            // 
            this.pnl_DupliFileFinder.Controls.Add(this.btn_DeleteSelected_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.lbl_MemoryConsumedResults_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.lbl_MemoryConsumed_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.datagrid_Results_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.btn_FScan_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_Archieves_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_Documents_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_Videos_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_Music_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_Pictures_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.chk_All_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.btn_Scan_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.btn_Browse_DupliFileFinder);
            this.pnl_DupliFileFinder.Controls.Add(this.txtbox_path_DupliFileFinder);
            this.pnl_DupliFileFinder.BackColor = System.Drawing.Color.White;
            this.pnl_DupliFileFinder.Location = new System.Drawing.Point(12, 152);
            this.pnl_DupliFileFinder.Name = "pnl_DupliFileFinder";
            this.pnl_DupliFileFinder.Size = new System.Drawing.Size(676, 396);
            this.pnl_DupliFileFinder.TabIndex = 28;
            this.pnl_DupliFileFinder.Visible = false;
            // 
            // lbl_UtilitesPassword_PasswordMgr
            // 
            this.lbl_UtilitesPassword_PasswordMgr.AutoSize = true;
            this.lbl_UtilitesPassword_PasswordMgr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_UtilitesPassword_PasswordMgr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_UtilitesPassword_PasswordMgr.Location = new System.Drawing.Point(200, 150);
            this.lbl_UtilitesPassword_PasswordMgr.Name = "lbl_UtilitesPassword_PasswordMgr";
            this.lbl_UtilitesPassword_PasswordMgr.TabIndex = 29;
            this.lbl_UtilitesPassword_PasswordMgr.Text = "Utilities Password:";
            // 
            // txtbox_UtilitesPassword_PasswordMgr
            // 
            this.txtbox_UtilitesPassword_PasswordMgr.Location = new System.Drawing.Point(310, 147);
            this.txtbox_UtilitesPassword_PasswordMgr.Name = "txtbox_UtilitesPassword_PasswordMgr";
            this.txtbox_UtilitesPassword_PasswordMgr.Size = new System.Drawing.Size(160, 20);
            this.txtbox_UtilitesPassword_PasswordMgr.TabIndex = 30;
            this.txtbox_UtilitesPassword_PasswordMgr.UseSystemPasswordChar = true;
            this.txtbox_UtilitesPassword_PasswordMgr.Enter += new System.EventHandler(this.txtbox_UtilitesPassword_PasswordMgr_Enter);
            this.txtbox_UtilitesPassword_PasswordMgr.Leave += new System.EventHandler(this.txtbox_UtilitesPassword_PasswordMgr_Leave);
            // 
            // btn_UtilitesPass_PasswordMgr
            // 
            this.btn_UtilitesPass_PasswordMgr.BackColor = System.Drawing.Color.White;
            this.btn_UtilitesPass_PasswordMgr.FlatAppearance.BorderSize = 0;
            this.btn_UtilitesPass_PasswordMgr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UtilitesPass_PasswordMgr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UtilitesPass_PasswordMgr.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_UtilitesPass_PasswordMgr.Location = new System.Drawing.Point(310, 180);
            this.btn_UtilitesPass_PasswordMgr.Name = "btn_UtilitesPass_PasswordMgr";
            this.btn_UtilitesPass_PasswordMgr.Size = new System.Drawing.Size(75, 25);
            this.btn_UtilitesPass_PasswordMgr.TabIndex = 31;
            this.btn_UtilitesPass_PasswordMgr.Text = "Login";
            this.btn_UtilitesPass_PasswordMgr.UseVisualStyleBackColor = false;
            this.btn_UtilitesPass_PasswordMgr.MouseEnter += new System.EventHandler(this.btn_UtilitesPass_PasswordMgr_menter);
            this.btn_UtilitesPass_PasswordMgr.MouseLeave += new System.EventHandler(this.btn_UtilitesPass_PasswordMgr_mleave);
            // 
            // linklbl_ForgotPass_PasswordMgr
            // 
            this.linklbl_ForgotPass_PasswordMgr.AutoSize = true;
            this.linklbl_ForgotPass_PasswordMgr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linklbl_ForgotPass_PasswordMgr.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linklbl_ForgotPass_PasswordMgr.Location = new System.Drawing.Point(310, 215);
            this.linklbl_ForgotPass_PasswordMgr.Name = "linklbl_ForgotPass_PasswordMgr";
            this.linklbl_ForgotPass_PasswordMgr.TabIndex = 32;
            this.linklbl_ForgotPass_PasswordMgr.TabStop = true;
            this.linklbl_ForgotPass_PasswordMgr.Text = "Forgot Password?";
            this.linklbl_ForgotPass_PasswordMgr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_ForgotPass_ParentalCntrl_LinkClicked);
            // 
            // linklbl_NewUser_PasswordMgr
            // 
            this.linklbl_NewUser_PasswordMgr.AutoSize = true;
            this.linklbl_NewUser_PasswordMgr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linklbl_NewUser_PasswordMgr.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linklbl_NewUser_PasswordMgr.Location = new System.Drawing.Point(310, 240);
            this.linklbl_NewUser_PasswordMgr.Name = "linklbl_NewUser_PasswordMgr";
            this.linklbl_NewUser_PasswordMgr.TabIndex = 33;
            this.linklbl_NewUser_PasswordMgr.TabStop = true;
            this.linklbl_NewUser_PasswordMgr.Text = "New User";
            this.linklbl_NewUser_PasswordMgr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_NewUser_ParentalCntrl_LinkClicked);
            // 
            // pnl_PasswordManager
            // 
            this.pnl_PasswordManager.Controls.Add(this.linklbl_NewUser_PasswordMgr);
            this.pnl_PasswordManager.Controls.Add(this.linklbl_ForgotPass_PasswordMgr);
            this.pnl_PasswordManager.Controls.Add(this.btn_UtilitesPass_PasswordMgr);
            this.pnl_PasswordManager.Controls.Add(this.txtbox_UtilitesPassword_PasswordMgr);
            this.pnl_PasswordManager.Controls.Add(this.lbl_UtilitesPassword_PasswordMgr);
            this.pnl_PasswordManager.BackColor = System.Drawing.Color.White;
            this.pnl_PasswordManager.Location = new System.Drawing.Point(12, 152);
            this.pnl_PasswordManager.Name = "pnl_PasswordManager";
            this.pnl_PasswordManager.Size = new System.Drawing.Size(676, 396);
            this.pnl_PasswordManager.TabIndex = 34;
            this.pnl_PasswordManager.Visible = false;
            // 
            // btn_Scan_Cleaner
            // 
            this.btn_Scan_Cleaner.BackColor = System.Drawing.Color.White;
            this.btn_Scan_Cleaner.FlatAppearance.BorderSize = 0;
            this.btn_Scan_Cleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Scan_Cleaner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Scan_Cleaner.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Scan_Cleaner.Location = new System.Drawing.Point(10, 360);
            this.btn_Scan_Cleaner.Name = "btn_Scan_Cleaner";
            this.btn_Scan_Cleaner.Size = new System.Drawing.Size(100, 25);
            this.btn_Scan_Cleaner.TabIndex = 35;
            this.btn_Scan_Cleaner.Text = "Scan";
            this.btn_Scan_Cleaner.UseVisualStyleBackColor = false;
            this.btn_Scan_Cleaner.MouseEnter += new System.EventHandler(this.btn_Scan_Cleaner_menter);
            this.btn_Scan_Cleaner.MouseLeave += new System.EventHandler(this.btn_Scan_Cleaner_mleave);
            // 
            // btn_Clean_Cleaner
            // 
            this.btn_Clean_Cleaner.BackColor = System.Drawing.Color.White;
            this.btn_Clean_Cleaner.FlatAppearance.BorderSize = 0;
            this.btn_Clean_Cleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Clean_Cleaner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Clean_Cleaner.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Clean_Cleaner.Location = new System.Drawing.Point(120, 360);
            this.btn_Clean_Cleaner.Name = "btn_Clean_Cleaner";
            this.btn_Clean_Cleaner.Size = new System.Drawing.Size(100, 25);
            this.btn_Clean_Cleaner.TabIndex = 36;
            this.btn_Clean_Cleaner.Text = "Clean";
            this.btn_Clean_Cleaner.UseVisualStyleBackColor = false;
            this.btn_Clean_Cleaner.MouseEnter += new System.EventHandler(this.btn_Clean_Cleaner_menter);
            this.btn_Clean_Cleaner.MouseLeave += new System.EventHandler(this.btn_Clean_Cleaner_mleave);
            // 
            // btn_Settings_Cleaner
            // 
            this.btn_Settings_Cleaner.BackColor = System.Drawing.Color.White;
            this.btn_Settings_Cleaner.FlatAppearance.BorderSize = 0;
            this.btn_Settings_Cleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Settings_Cleaner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Settings_Cleaner.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Settings_Cleaner.Location = new System.Drawing.Point(566, 360);
            this.btn_Settings_Cleaner.Name = "btn_Settings_Cleaner";
            this.btn_Settings_Cleaner.Size = new System.Drawing.Size(100, 25);
            this.btn_Settings_Cleaner.TabIndex = 37;
            this.btn_Settings_Cleaner.Text = "Settings";
            this.btn_Settings_Cleaner.UseVisualStyleBackColor = false;
            this.btn_Settings_Cleaner.Click += new System.EventHandler(this.btn_Settings_Cleaner_Click);
            this.btn_Settings_Cleaner.MouseEnter += new System.EventHandler(this.btn_Settings_Cleaner_menter);
            this.btn_Settings_Cleaner.MouseLeave += new System.EventHandler(this.btn_Settings_Cleaner_mleave);
            // 
            // pnl_SystemCleaner
            // 
            this.pnl_SystemCleaner.Controls.Add(this.btn_Settings_Cleaner);
            this.pnl_SystemCleaner.Controls.Add(this.btn_Clean_Cleaner);
            this.pnl_SystemCleaner.Controls.Add(this.btn_Scan_Cleaner);
            this.pnl_SystemCleaner.BackColor = System.Drawing.Color.White;
            this.pnl_SystemCleaner.Location = new System.Drawing.Point(12, 152);
            this.pnl_SystemCleaner.Name = "pnl_SystemCleaner";
            this.pnl_SystemCleaner.Size = new System.Drawing.Size(676, 396);
            this.pnl_SystemCleaner.TabIndex = 38;
            this.pnl_SystemCleaner.Visible = false;
            // 
            // btn_StartVirtualKeyboard
            // 
            this.btn_StartVirtualKeyboard.BackColor = System.Drawing.Color.White;
            this.btn_StartVirtualKeyboard.FlatAppearance.BorderSize = 0;
            this.btn_StartVirtualKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_StartVirtualKeyboard.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_StartVirtualKeyboard.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_StartVirtualKeyboard.Location = new System.Drawing.Point(238, 180);
            this.btn_StartVirtualKeyboard.Name = "btn_StartVirtualKeyboard";
            this.btn_StartVirtualKeyboard.Size = new System.Drawing.Size(200, 25);
            this.btn_StartVirtualKeyboard.TabIndex = 39;
            this.btn_StartVirtualKeyboard.Text = "Start Virtual Keyboard";
            this.btn_StartVirtualKeyboard.UseVisualStyleBackColor = false;
            this.btn_StartVirtualKeyboard.Click += new System.EventHandler(this.btn_StartVirtualKeyboard_Click);
            this.btn_StartVirtualKeyboard.MouseEnter += new System.EventHandler(this.btn_StartVirtualKeyboard_MouseEnter);
            this.btn_StartVirtualKeyboard.MouseLeave += new System.EventHandler(this.btn_StartVirtualKeyboard_MouseLeave);
            // 
            // pnl_VirtualKeyboard
            // 
            this.pnl_VirtualKeyboard.Controls.Add(this.btn_StartVirtualKeyboard);
            this.pnl_VirtualKeyboard.BackColor = System.Drawing.Color.White;
            this.pnl_VirtualKeyboard.Location = new System.Drawing.Point(12, 152);
            this.pnl_VirtualKeyboard.Name = "pnl_VirtualKeyboard";
            this.pnl_VirtualKeyboard.Size = new System.Drawing.Size(676, 396);
            this.pnl_VirtualKeyboard.TabIndex = 40;
            this.pnl_VirtualKeyboard.Visible = false;
            // 
            // lbl_UtilitesPassword_Parental
            // 
            this.lbl_UtilitesPassword_Parental.AutoSize = true;
            this.lbl_UtilitesPassword_Parental.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_UtilitesPassword_Parental.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_UtilitesPassword_Parental.Location = new System.Drawing.Point(200, 150);
            this.lbl_UtilitesPassword_Parental.Name = "lbl_UtilitesPassword_Parental";
            this.lbl_UtilitesPassword_Parental.TabIndex = 41;
            this.lbl_UtilitesPassword_Parental.Text = "Utilities Password:";
            // 
            // txtbox_UtilitiesPassword_Parental
            // 
            this.txtbox_UtilitiesPassword_Parental.Location = new System.Drawing.Point(310, 147);
            this.txtbox_UtilitiesPassword_Parental.Name = "txtbox_UtilitiesPassword_Parental";
            this.txtbox_UtilitiesPassword_Parental.Size = new System.Drawing.Size(160, 20);
            this.txtbox_UtilitiesPassword_Parental.TabIndex = 42;
            this.txtbox_UtilitiesPassword_Parental.UseSystemPasswordChar = true;
            this.txtbox_UtilitiesPassword_Parental.Enter += new System.EventHandler(this.txtbox_UtilitiesPassword_Parental_Enter);
            this.txtbox_UtilitiesPassword_Parental.Leave += new System.EventHandler(this.txtbox_UtilitiesPassword_Parental_Leave);
            // 
            // btn_Login_Parental
            // 
            this.btn_Login_Parental.BackColor = System.Drawing.Color.White;
            this.btn_Login_Parental.FlatAppearance.BorderSize = 0;
            this.btn_Login_Parental.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Login_Parental.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Login_Parental.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Login_Parental.Location = new System.Drawing.Point(310, 180);
            this.btn_Login_Parental.Name = "btn_Login_Parental";
            this.btn_Login_Parental.Size = new System.Drawing.Size(75, 25);
            this.btn_Login_Parental.TabIndex = 43;
            this.btn_Login_Parental.Text = "Login";
            this.btn_Login_Parental.UseVisualStyleBackColor = false;
            this.btn_Login_Parental.Click += new System.EventHandler(this.btn_Login_Parental_Click_2);
            this.btn_Login_Parental.MouseEnter += new System.EventHandler(this.btn_Login_Parental_MouseEnter);
            this.btn_Login_Parental.MouseLeave += new System.EventHandler(this.btn_Login_Parental_MouseLeave);
            // 
            // linklbl_ForgotPass_ParentalCntrl
            // 
            this.linklbl_ForgotPass_ParentalCntrl.AutoSize = true;
            this.linklbl_ForgotPass_ParentalCntrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linklbl_ForgotPass_ParentalCntrl.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linklbl_ForgotPass_ParentalCntrl.Location = new System.Drawing.Point(310, 215);
            this.linklbl_ForgotPass_ParentalCntrl.Name = "linklbl_ForgotPass_ParentalCntrl";
            this.linklbl_ForgotPass_ParentalCntrl.TabIndex = 44;
            this.linklbl_ForgotPass_ParentalCntrl.TabStop = true;
            this.linklbl_ForgotPass_ParentalCntrl.Text = "Forgot Password?";
            this.linklbl_ForgotPass_ParentalCntrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_ForgotPass_ParentalCntrl_LinkClicked);
            // 
            // linklbl_NewUser_ParentalCntrl
            // 
            this.linklbl_NewUser_ParentalCntrl.AutoSize = true;
            this.linklbl_NewUser_ParentalCntrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linklbl_NewUser_ParentalCntrl.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linklbl_NewUser_ParentalCntrl.Location = new System.Drawing.Point(310, 240);
            this.linklbl_NewUser_ParentalCntrl.Name = "linklbl_NewUser_ParentalCntrl";
            this.linklbl_NewUser_ParentalCntrl.TabIndex = 45;
            this.linklbl_NewUser_ParentalCntrl.TabStop = true;
            this.linklbl_NewUser_ParentalCntrl.Text = "New User";
            this.linklbl_NewUser_ParentalCntrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_NewUser_ParentalCntrl_LinkClicked);
            // 
            // pnl_ParentalControl
            // 
            this.pnl_ParentalControl.Controls.Add(this.linklbl_NewUser_ParentalCntrl);
            this.pnl_ParentalControl.Controls.Add(this.linklbl_ForgotPass_ParentalCntrl);
            this.pnl_ParentalControl.Controls.Add(this.btn_Login_Parental);
            this.pnl_ParentalControl.Controls.Add(this.txtbox_UtilitiesPassword_Parental);
            this.pnl_ParentalControl.Controls.Add(this.lbl_UtilitesPassword_Parental);
            this.pnl_ParentalControl.BackColor = System.Drawing.Color.White;
            this.pnl_ParentalControl.Location = new System.Drawing.Point(12, 152);
            this.pnl_ParentalControl.Name = "pnl_ParentalControl";
            this.pnl_ParentalControl.Size = new System.Drawing.Size(676, 396);
            this.pnl_ParentalControl.TabIndex = 46;
            this.pnl_ParentalControl.Visible = false;
            // 
            // folderBrowserDialog2
            // 
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.toolStripMenuItem1.Text = "Open";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(103, 22);
            this.toolStripMenuItem2.Text = "Exit";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(104, 48);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "SelraNix";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // bgworker_Shredding
            // 
            this.bgworker_Shredding.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_Shredding_DoWork);
            this.bgworker_Shredding.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_Shredding_RunWorkerCompleted);
            // 
            // bgworker_ForScan_DupliFileFinder
            // 
            this.bgworker_ForScan_DupliFileFinder.WorkerSupportsCancellation = true;
            this.bgworker_ForScan_DupliFileFinder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_ForScan_DupliFileFinder_DoWork);
            this.bgworker_ForScan_DupliFileFinder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_ForScan_DupliFileFinder_RunWorkerCompleted);
            // 
            // bgworker_ForFullScan_DupliFileFinder
            // 
            this.bgworker_ForFullScan_DupliFileFinder.WorkerSupportsCancellation = true;
            this.bgworker_ForFullScan_DupliFileFinder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_ForFullScan_DupliFileFinder_DoWork);
            this.bgworker_ForFullScan_DupliFileFinder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_ForFullScan_DupliFileFinder_RunWorkerCompleted);
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.pnl_ParentalControl);
            this.Controls.Add(this.pnl_VirtualKeyboard);
            this.Controls.Add(this.pnl_SystemCleaner);
            this.Controls.Add(this.pnl_PasswordManager);
            this.Controls.Add(this.pnl_DupliFileFinder);
            this.Controls.Add(this.pnl_shredder);
            this.Controls.Add(this.picbox_Close);
            this.Controls.Add(this.picbox_Minimize);
            this.Controls.Add(this.btn_ParentalControl);
            this.Controls.Add(this.btn_VirtualKeyboard);
            this.Controls.Add(this.btn_SystemCleaner);
            this.Controls.Add(this.btn_PasswordManager);
            this.Controls.Add(this.btn_DupliFileFinder);
            this.Controls.Add(this.btn_FileShredder);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "HomePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelraNix";
            this.Activated += new System.EventHandler(this.HomePage_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomePage_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HomePage_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HomePage_MouseDown_1);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HomePage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HomePage_MouseUp);
            this.pnl_shredder.ResumeLayout(false);
            this.pnl_shredder.PerformLayout();
            this.pnl_DupliFileFinder.ResumeLayout(false);
            this.pnl_DupliFileFinder.PerformLayout();
            this.pnl_PasswordManager.ResumeLayout(false);
            this.pnl_PasswordManager.PerformLayout();
            this.pnl_SystemCleaner.ResumeLayout(false);
            this.pnl_SystemCleaner.PerformLayout();
            this.pnl_VirtualKeyboard.ResumeLayout(false);
            this.pnl_VirtualKeyboard.PerformLayout();
            this.pnl_ParentalControl.ResumeLayout(false);
            this.pnl_ParentalControl.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid_Results_DupliFileFinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Minimize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_FileShredder;
        private System.Windows.Forms.Button btn_DupliFileFinder;
        private System.Windows.Forms.Button btn_PasswordManager;
        private System.Windows.Forms.Button btn_SystemCleaner;
        private System.Windows.Forms.Button btn_VirtualKeyboard;
        private System.Windows.Forms.Button btn_ParentalControl;
        private System.Windows.Forms.PictureBox picbox_Minimize;
        private System.Windows.Forms.PictureBox picbox_Close;
        private System.Windows.Forms.ColumnHeader columnHeader_Shredder;
        private System.Windows.Forms.ListView lstview_AddedFiles_Shredder;
        private System.Windows.Forms.Button btn_AddFiles_Shredder;
        private System.Windows.Forms.Button btn_Remove_Shredder;
        private System.Windows.Forms.Button btn_ClearList_Shredder;
        private System.Windows.Forms.Button btn_ShredFiles_Shredder;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Shredder;
        private System.Windows.Forms.Panel pnl_shredder;
        private System.Windows.Forms.TextBox txtbox_path_DupliFileFinder;
        private System.Windows.Forms.Button btn_Browse_DupliFileFinder;
        private System.Windows.Forms.Button btn_Scan_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_All_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_Pictures_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_Music_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_Videos_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_Documents_DupliFileFinder;
        private System.Windows.Forms.CheckBox chk_Archieves_DupliFileFinder;
        private System.Windows.Forms.Button btn_FScan_DupliFileFinder;
        private System.Windows.Forms.DataGridView datagrid_Results_DupliFileFinder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label lbl_MemoryConsumed_DupliFileFinder;
        private System.Windows.Forms.Label lbl_MemoryConsumedResults_DupliFileFinder;
        private System.Windows.Forms.Button btn_DeleteSelected_DupliFileFinder;
        private System.Windows.Forms.Panel pnl_DupliFileFinder;
        private System.Windows.Forms.Label lbl_UtilitesPassword_PasswordMgr;
        private System.Windows.Forms.TextBox txtbox_UtilitesPassword_PasswordMgr;
        private System.Windows.Forms.Button btn_UtilitesPass_PasswordMgr;
        private System.Windows.Forms.LinkLabel linklbl_ForgotPass_PasswordMgr;
        private System.Windows.Forms.LinkLabel linklbl_NewUser_PasswordMgr;
        private System.Windows.Forms.Panel pnl_PasswordManager;
        private System.Windows.Forms.Button btn_Scan_Cleaner;
        private System.Windows.Forms.Button btn_Clean_Cleaner;
        private System.Windows.Forms.Button btn_Settings_Cleaner;
        private System.Windows.Forms.Panel pnl_SystemCleaner;
        private System.Windows.Forms.Button btn_StartVirtualKeyboard;
        private System.Windows.Forms.Panel pnl_VirtualKeyboard;
        private System.Windows.Forms.Label lbl_UtilitesPassword_Parental;
        private System.Windows.Forms.TextBox txtbox_UtilitiesPassword_Parental;
        private System.Windows.Forms.Button btn_Login_Parental;
        private System.Windows.Forms.LinkLabel linklbl_ForgotPass_ParentalCntrl;
        private System.Windows.Forms.LinkLabel linklbl_NewUser_ParentalCntrl;
        private System.Windows.Forms.Panel pnl_ParentalControl;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.ComponentModel.BackgroundWorker bgworker_Shredding;
        private System.ComponentModel.BackgroundWorker bgworker_ForScan_DupliFileFinder;
        private System.ComponentModel.BackgroundWorker bgworker_ForFullScan_DupliFileFinder;
    }
}
