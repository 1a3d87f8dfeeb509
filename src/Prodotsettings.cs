/*
 * A borderless settings dialog that copies stored cleaning preferences from
 * Properties.Settings.Default into its controls when it loads, and copies the controls back when
 * OK is clicked. Load fills the drive list with clones of the stored items and maps numeric modes
 * to radio buttons. The OK handler reverses those mappings and then closes the form. When the form
 * is shown modally, Cancel or Esc closes it through DialogResult.Cancel without writing any
 * settings. Each handler with a try block reports an exception's text and a timestamp to
 * Database_update and Utils.Exception_Logger, but only when Utils.CheckForInternetConnection
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SelraNix
{
    public class Prodotsettings : Form
    {
        private Button buttonCancel;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox checkBoxHidden;
        private CheckBox checkBoxReadOnly;
        private CheckBox checkBoxArchive;
        private CheckBox checkBoxSystem;
        private RadioButton radioButtonFindCreated;
        private RadioButton radioButtonFindModified;
        private RadioButton radioButtonFindAccessed;
        private DateTimePicker dateTimePickerAfter;
        private CheckBox checkBoxFindAfter;
        private CheckBox checkBoxFindBefore;
        private DateTimePicker dateTimePickerBefore;
        private CheckBox checkBoxSize;
        private Label label4;
        private NumericUpDown numericUpDownSizeAtLeast;
        private Label label5;
        private Label label7;
        private NumericUpDown numericUpDownSizeAtMost;
        private Label label6;
        /// <summary>
        /// Checked list of drives with four detail columns; its items are copied to and from the
        /// diskDrives setting rather than shared with it.
        /// </summary>
        private ListView listViewDrives;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private TextBox textBoxSearchFilters;
        private TextBox textBoxMoveFolder;
        private Button buttonBrowse;
        private Button btn_ok;
        private Label lbl_Title;
        private TabPage tabPageDrives;
        private RadioButton radioButtonFilterSafe;
        private RadioButton radioButtonFilterMed;
        private RadioButton radioButtonMove;
        private RadioButton radioButtonFilterAgg;
        private RadioButton radioButtonRecycle;
        private RadioButton radioButtonRemove;
        private CheckBox checkBoxZeroLength;
        private CheckBox checkBoxWriteProtected;
        private TabControl tabControl1;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent here never assigns it, so it
        /// stays null.
        /// </summary>
        private IContainer components = null;

        public Prodotsettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on the Load event before the dialog appears, so the controls hold the stored values
        /// and OK writes back unchanged settings for anything the user leaves alone.
        /// </summary>
        private void Prodotsettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Configure Drives Tab
                try
                {
                    // Each item is cloned because a ListViewItem can belong to only one ListView
                    // at a time; adding the stored instance directly would throw if it is still
                    // owned by the list from an earlier showing.
                    foreach (ListViewItem lvi in Properties.Settings.Default.diskDrives)
                        listViewDrives.Items.Add((ListViewItem)lvi.Clone());

                    checkBoxWriteProtected.Checked = Properties.Settings.Default.ignoreWriteProtected;
                    checkBoxZeroLength.Checked = Properties.Settings.Default.searchZeroByte;
                    // Mode 0, 1 or 2 picks the Safe, Medium or Aggressive radio; any other value
                    // leaves all three as the designer set them.
                    if (Properties.Settings.Default.filterMode == 0)
                        radioButtonFilterSafe.Checked = true;
                    else if (Properties.Settings.Default.filterMode == 1)
                        radioButtonFilterMed.Checked = true;
                    else if (Properties.Settings.Default.filterMode == 2)
                        radioButtonFilterAgg.Checked = true;
                    // Must follow the radio assignment: checking Safe raises FilterRadioChanged,
                    // which overwrites the text box with its preset list, and this line puts the
                    // stored filter text back.
                    textBoxSearchFilters.Text = Properties.Settings.Default.searchFilters;

                    // 0 removes, 1 recycles and 2 moves to textBoxMoveFolder; other values check
                    // nothing.
                    if (Properties.Settings.Default.removeMode == 0)
                        radioButtonRemove.Checked = true;
                    else if (Properties.Settings.Default.removeMode == 1)
                        radioButtonRecycle.Checked = true;
                    else if (Properties.Settings.Default.removeMode == 2)
                        radioButtonMove.Checked = true;
                    textBoxMoveFolder.Text = Properties.Settings.Default.moveFolder;

                    // The attribute, date and size choices show their stored values too, or OK
                    // would overwrite them with the controls' defaults.
                    checkBoxHidden.Checked = Properties.Settings.Default.searchHidden;
                    checkBoxArchive.Checked = Properties.Settings.Default.searchArchives;
                    checkBoxReadOnly.Checked = Properties.Settings.Default.searchReadOnly;
                    checkBoxSystem.Checked = Properties.Settings.Default.searchSystem;
                    checkBoxFindAfter.Checked = Properties.Settings.Default.findFilesAfter;
                    checkBoxFindBefore.Checked = Properties.Settings.Default.findFilesBefore;
                    // A stored date outside the picker's MinDate..MaxDate throws, as does a size
                    // outside a NumericUpDown's Minimum..Maximum (0..100 unless changed); the
                    // catch below then skips every later assignment in this block.
                    dateTimePickerAfter.Value = Properties.Settings.Default.dateTimeAfter;
                    dateTimePickerBefore.Value = Properties.Settings.Default.dateTimeBefore;
                    checkBoxSize.Checked = Properties.Settings.Default.checkFileSize;
                    numericUpDownSizeAtLeast.Value = Properties.Settings.Default.checkFileSizeLeast;
                    numericUpDownSizeAtMost.Value = Properties.Settings.Default.checkFileSizeMost;

                }
                catch (Exception ex)
                {
                    // When the connection check fails, the exception is dropped with no record;
                    // otherwise the full exception text and the current local time are pushed and
                    // also logged.
                    Database_update d1 = new Database_update();

                    if (Utils.CheckForInternetConnection())
                    {
                        d1.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                        Utils.Exception_Logger("Error in prodotsettings.cs at Prodotsettings_Load:", ex.ToString());
                    }
                    else
                    { }
                }



            }

            finally { }

        }

        /// <summary>
        /// Wired to CheckedChanged on all three filter radios, so it runs both when one becomes
        /// checked and when one is unchecked. Only a checked Safe button writes the preset pattern
        /// list; Medium or Aggressive leave the text box as it was.
        /// </summary>
        private void FilterRadioChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonFilterSafe.Checked)
                    textBoxSearchFilters.Text = "*.tmp; *.temp; *.gid; *.chk; *.~*; *.diz; *.old; *.nch; *.wbk; *.fts; *.ftg; *.$$$; *.~mp; *._mp; *.dmp; *.prv; *.thumbs.db; *.$db; *.?$?; *.db$";
            }

            catch (Exception ex)
            {
                Database_update d = new Database_update();

                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in prodotsettings.cs at filterradiochanged:", ex.ToString());
                }
                else
                { }
            }

            finally { }

        }

        /// <summary>
        /// Keeps the Browse button enabled exactly while the move option is chosen.
        /// </summary>
        private void radioButtonMove_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMove.Checked)
                buttonBrowse.Enabled = true;
            else
                buttonBrowse.Enabled = false;
        }

        /// <summary>
        /// Writes every control back to the settings in place, then closes. If any step throws, the
        /// catch logs it and Close is skipped, so the form stays open with the assignments made
        /// before the failure already applied.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The new ArrayList holds references to the list view's own items, which is why
                // Load clones them before adding them to a fresh list.
                Properties.Settings.Default.diskDrives = new System.Collections.ArrayList(listViewDrives.Items);

                if (radioButtonFilterSafe.Checked)
                    Properties.Settings.Default.filterMode = 0;
                else if (radioButtonFilterMed.Checked)
                    Properties.Settings.Default.filterMode = 1;
                else if (radioButtonFilterAgg.Checked)
                    Properties.Settings.Default.filterMode = 2;
                Properties.Settings.Default.searchFilters = textBoxSearchFilters.Text;

                Properties.Settings.Default.ignoreWriteProtected = checkBoxWriteProtected.Checked;
                Properties.Settings.Default.searchZeroByte = checkBoxZeroLength.Checked;

                Properties.Settings.Default.searchHidden = checkBoxHidden.Checked;
                Properties.Settings.Default.searchArchives = checkBoxArchive.Checked;
                Properties.Settings.Default.searchReadOnly = checkBoxReadOnly.Checked;
                Properties.Settings.Default.searchSystem = checkBoxSystem.Checked;

                // Created, Modified and Accessed map to 0, 1 and 2; with none checked, the stored
                // findFilesMode keeps its old value, as filterMode and removeMode do.
                if (radioButtonFindCreated.Checked)
                    Properties.Settings.Default.findFilesMode = 0;
                else if (radioButtonFindModified.Checked)
                    Properties.Settings.Default.findFilesMode = 1;
                else if (radioButtonFindAccessed.Checked)
                    Properties.Settings.Default.findFilesMode = 2;
                Properties.Settings.Default.findFilesAfter = checkBoxFindAfter.Checked;
                Properties.Settings.Default.findFilesBefore = checkBoxFindBefore.Checked;
                Properties.Settings.Default.dateTimeAfter = dateTimePickerAfter.Value;
                Properties.Settings.Default.dateTimeBefore = dateTimePickerBefore.Value;

                Properties.Settings.Default.checkFileSize = checkBoxSize.Checked;
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even neighbour (2.5 becomes 2); with the default of zero decimal places, the
                // value is already whole.
                Properties.Settings.Default.checkFileSizeLeast = Convert.ToInt32(numericUpDownSizeAtLeast.Value);
                Properties.Settings.Default.checkFileSizeMost = Convert.ToInt32(numericUpDownSizeAtMost.Value);
                if (radioButtonRemove.Checked)
                    Properties.Settings.Default.removeMode = 0;
                else if (radioButtonRecycle.Checked)
                    Properties.Settings.Default.removeMode = 1;
                else if (radioButtonMove.Checked)
                    Properties.Settings.Default.removeMode = 2;
                Properties.Settings.Default.moveFolder = textBoxMoveFolder.Text;
          
                // OK has no DialogResult of its own, so this Close is what ends the dialog.
                Close();
            }

            catch (Exception ex)
            {
                Database_update d = new Database_update();

                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in prodotsettings.cs at btn_ok_Click:", ex.ToString());
                }
                else
                { }
            }

            finally { }

        }

        /// <summary>
        /// The OK and Cancel hover handlers swap the MidnightBlue and White colours. MouseLeave
        /// restores exactly the designer's colours, so changing one side needs the other changed
        /// too.
        /// </summary>
        private void btn_ok_MouseEnter(object sender, EventArgs e)
        {
            btn_ok.ForeColor = Color.White;
            btn_ok.BackColor = Color.MidnightBlue;

        }

        private void btn_ok_MouseLeave(object sender, EventArgs e)
        {
            btn_ok.ForeColor = Color.MidnightBlue;
            btn_ok.BackColor = Color.White;

        }

        private void buttonCancel_MouseEnter(object sender, EventArgs e)
        {
            buttonCancel.ForeColor = Color.White;
            buttonCancel.BackColor = Color.MidnightBlue;
        }

        private void buttonCancel_MouseLeave(object sender, EventArgs e)
        {
            buttonCancel.ForeColor = Color.MidnightBlue;
            buttonCancel.BackColor = Color.White;
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call; the base form then releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, wires the event handlers and sets the form's
        /// properties. BeginInit and SuspendLayout at the start pair with EndInit and ResumeLayout
        /// at the end, so layout and numeric values settle once. The tab control, both text boxes,
        /// Browse and everything on the Drives tab are hidden, leaving the title, drive list, OK
        /// and Cancel visible.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Prodotsettings));
            this.buttonCancel = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.checkBoxHidden = new CheckBox();
            this.checkBoxReadOnly = new CheckBox();
            this.checkBoxArchive = new CheckBox();
            this.checkBoxSystem = new CheckBox();
            this.radioButtonFindCreated = new RadioButton();
            this.radioButtonFindModified = new RadioButton();
            this.radioButtonFindAccessed = new RadioButton();
            this.dateTimePickerAfter = new DateTimePicker();
            this.checkBoxFindAfter = new CheckBox();
            this.checkBoxFindBefore = new CheckBox();
            this.dateTimePickerBefore = new DateTimePicker();
            this.checkBoxSize = new CheckBox();
            this.label4 = new Label();
            this.numericUpDownSizeAtLeast = new NumericUpDown();
            this.label5 = new Label();
            this.label7 = new Label();
            this.numericUpDownSizeAtMost = new NumericUpDown();
            this.label6 = new Label();
            this.listViewDrives = new ListView();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.textBoxSearchFilters = new TextBox();
            this.textBoxMoveFolder = new TextBox();
            this.buttonBrowse = new Button();
            this.btn_ok = new Button();
            this.lbl_Title = new Label();
            this.tabPageDrives = new TabPage();
            this.radioButtonFilterSafe = new RadioButton();
            this.radioButtonFilterMed = new RadioButton();
            this.radioButtonMove = new RadioButton();
            this.radioButtonFilterAgg = new RadioButton();
            this.radioButtonRecycle = new RadioButton();
            this.radioButtonRemove = new RadioButton();
            this.checkBoxZeroLength = new CheckBox();
            this.checkBoxWriteProtected = new CheckBox();
            this.tabControl1 = new TabControl();
            ((ISupportInitialize)(this.numericUpDownSizeAtLeast)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownSizeAtMost)).BeginInit();
            this.tabPageDrives.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = Color.White;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ForeColor = Color.MidnightBlue;
            this.buttonCancel.Location = new Point(236, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(65, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.MouseEnter += new EventHandler(this.buttonCancel_MouseEnter);
            this.buttonCancel.MouseLeave += new EventHandler(this.buttonCancel_MouseLeave);
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.Location = new Point(6, 19);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.Size = new Size(60, 17);
            this.checkBoxHidden.TabIndex = 0;
            this.checkBoxHidden.Text = "Hidden";
            this.checkBoxHidden.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadOnly
            // 
            this.checkBoxReadOnly.AutoSize = true;
            this.checkBoxReadOnly.Location = new Point(72, 19);
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.Size = new Size(76, 17);
            this.checkBoxReadOnly.TabIndex = 1;
            this.checkBoxReadOnly.Text = "Read Only";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxArchive
            // 
            this.checkBoxArchive.AutoSize = true;
            this.checkBoxArchive.Location = new Point(154, 19);
            this.checkBoxArchive.Name = "checkBoxArchive";
            this.checkBoxArchive.Size = new Size(62, 17);
            this.checkBoxArchive.TabIndex = 2;
            this.checkBoxArchive.Text = "Archive";
            this.checkBoxArchive.UseVisualStyleBackColor = true;
            // 
            // checkBoxSystem
            // 
            this.checkBoxSystem.AutoSize = true;
            this.checkBoxSystem.Location = new Point(219, 19);
            this.checkBoxSystem.Name = "checkBoxSystem";
            this.checkBoxSystem.Size = new Size(60, 17);
            this.checkBoxSystem.TabIndex = 3;
            this.checkBoxSystem.Text = "System";
            this.checkBoxSystem.UseVisualStyleBackColor = true;
            // 
            // radioButtonFindCreated
            // 
            this.radioButtonFindCreated.AutoSize = true;
            this.radioButtonFindCreated.Location = new Point(6, 19);
            this.radioButtonFindCreated.Name = "radioButtonFindCreated";
            this.radioButtonFindCreated.Size = new Size(62, 17);
            this.radioButtonFindCreated.TabIndex = 0;
            this.radioButtonFindCreated.TabStop = true;
            this.radioButtonFindCreated.Text = "Created";
            this.radioButtonFindCreated.UseVisualStyleBackColor = true;
            // 
            // radioButtonFindModified
            // 
            this.radioButtonFindModified.AutoSize = true;
            this.radioButtonFindModified.Location = new Point(74, 19);
            this.radioButtonFindModified.Name = "radioButtonFindModified";
            this.radioButtonFindModified.Size = new Size(65, 17);
            this.radioButtonFindModified.TabIndex = 1;
            this.radioButtonFindModified.TabStop = true;
            this.radioButtonFindModified.Text = "Modified";
            this.radioButtonFindModified.UseVisualStyleBackColor = true;
            // 
            // radioButtonFindAccessed
            // 
            this.radioButtonFindAccessed.AutoSize = true;
            this.radioButtonFindAccessed.Location = new Point(145, 19);
            this.radioButtonFindAccessed.Name = "radioButtonFindAccessed";
            this.radioButtonFindAccessed.Size = new Size(72, 17);
            this.radioButtonFindAccessed.TabIndex = 2;
            this.radioButtonFindAccessed.TabStop = true;
            this.radioButtonFindAccessed.Text = "Accessed";
            this.radioButtonFindAccessed.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerAfter
            // 
            this.dateTimePickerAfter.Checked = false;
            this.dateTimePickerAfter.Format = DateTimePickerFormat.Short;
            this.dateTimePickerAfter.Location = new Point(54, 39);
            this.dateTimePickerAfter.Name = "dateTimePickerAfter";
            this.dateTimePickerAfter.ShowUpDown = true;
            this.dateTimePickerAfter.Size = new Size(85, 20);
            this.dateTimePickerAfter.TabIndex = 4;
            // 
            // checkBoxFindAfter
            // 
            this.checkBoxFindAfter.AutoSize = true;
            this.checkBoxFindAfter.Location = new Point(6, 41);
            this.checkBoxFindAfter.Name = "checkBoxFindAfter";
            this.checkBoxFindAfter.Size = new Size(48, 17);
            this.checkBoxFindAfter.TabIndex = 5;
            this.checkBoxFindAfter.Text = "After";
            this.checkBoxFindAfter.UseVisualStyleBackColor = true;
            // 
            // checkBoxFindBefore
            // 
            this.checkBoxFindBefore.AutoSize = true;
            this.checkBoxFindBefore.Location = new Point(181, 42);
            this.checkBoxFindBefore.Name = "checkBoxFindBefore";
            this.checkBoxFindBefore.Size = new Size(57, 17);
            this.checkBoxFindBefore.TabIndex = 6;
            this.checkBoxFindBefore.Text = "Before";
            this.checkBoxFindBefore.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerBefore
            // 
            this.dateTimePickerBefore.Checked = false;
            this.dateTimePickerBefore.Format = DateTimePickerFormat.Short;
            this.dateTimePickerBefore.Location = new Point(235, 38);
            this.dateTimePickerBefore.Name = "dateTimePickerBefore";
            this.dateTimePickerBefore.ShowUpDown = true;
            this.dateTimePickerBefore.Size = new Size(85, 20);
            this.dateTimePickerBefore.TabIndex = 7;
            // 
            // checkBoxSize
            // 
            this.checkBoxSize.AutoSize = true;
            this.checkBoxSize.Location = new Point(6, 19);
            this.checkBoxSize.Name = "checkBoxSize";
            this.checkBoxSize.Size = new Size(49, 17);
            this.checkBoxSize.TabIndex = 0;
            this.checkBoxSize.Text = "Size:";
            this.checkBoxSize.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(54, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 13);
            this.label4.TabIndex = 1;
            // 
            // numericUpDownSizeAtLeast
            // 
            this.numericUpDownSizeAtLeast.Location = new Point(100, 16);
            this.numericUpDownSizeAtLeast.Name = "numericUpDownSizeAtLeast";
            this.numericUpDownSizeAtLeast.Size = new Size(48, 20);
            this.numericUpDownSizeAtLeast.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(149, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(21, 13);
            this.label5.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(204, 20);
            this.label7.Name = "label7";
            this.label7.Size = new Size(45, 13);
            this.label7.TabIndex = 4;
            // 
            // numericUpDownSizeAtMost
            // 
            this.numericUpDownSizeAtMost.Location = new Point(250, 16);
            this.numericUpDownSizeAtMost.Name = "numericUpDownSizeAtMost";
            this.numericUpDownSizeAtMost.Size = new Size(48, 20);
            this.numericUpDownSizeAtMost.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(299, 20);
            this.label6.Name = "label6";
            this.label6.Size = new Size(21, 13);
            this.label6.TabIndex = 6;
            // 
            // listViewDrives
            // 
            this.listViewDrives.AutoArrange = false;
            this.listViewDrives.BorderStyle = BorderStyle.None;
            this.listViewDrives.CheckBoxes = true;
            this.listViewDrives.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6});
            this.listViewDrives.FullRowSelect = true;
            this.listViewDrives.Location = new Point(14, 34);
            this.listViewDrives.MultiSelect = false;
            this.listViewDrives.Name = "listViewDrives";
            this.listViewDrives.Size = new Size(289, 187);
            this.listViewDrives.TabIndex = 1;
            this.listViewDrives.UseCompatibleStateImageBehavior = false;
            this.listViewDrives.View = View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Drive";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Drive Format";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Capacity";
            this.columnHeader5.Width = 65;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Free Space";
            this.columnHeader6.Width = 84;
            // 
            // textBoxSearchFilters
            // 
            this.textBoxSearchFilters.Location = new Point(52, 298);
            this.textBoxSearchFilters.Name = "textBoxSearchFilters";
            this.textBoxSearchFilters.Size = new Size(23, 20);
            this.textBoxSearchFilters.TabIndex = 8;
            this.textBoxSearchFilters.Visible = false;
            // 
            // textBoxMoveFolder
            // 
            this.textBoxMoveFolder.Location = new Point(52, 291);
            this.textBoxMoveFolder.Name = "textBoxMoveFolder";
            this.textBoxMoveFolder.ReadOnly = true;
            this.textBoxMoveFolder.Size = new Size(13, 20);
            this.textBoxMoveFolder.TabIndex = 9;
            this.textBoxMoveFolder.Visible = false;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Enabled = false;
            this.buttonBrowse.Location = new Point(19, 298);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(27, 23);
            this.buttonBrowse.TabIndex = 10;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Visible = false;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = Color.White;
            this.btn_ok.FlatAppearance.BorderSize = 0;
            this.btn_ok.FlatStyle = FlatStyle.Flat;
            this.btn_ok.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.ForeColor = Color.MidnightBlue;
            this.btn_ok.Location = new Point(165, 230);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(65, 23);
            this.btn_ok.TabIndex = 11;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.btn_ok.MouseEnter += new EventHandler(this.btn_ok_MouseEnter);
            this.btn_ok.MouseLeave += new EventHandler(this.btn_ok_MouseLeave);
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = Color.Transparent;
            this.lbl_Title.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = Color.MidnightBlue;
            this.lbl_Title.Location = new Point(12, 7);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(165, 17);
            this.lbl_Title.TabIndex = 14;
            this.lbl_Title.Text = "BelroNia Cleaner - Settings";
            // 
            // tabPageDrives
            // 
            this.tabPageDrives.Controls.Add(this.radioButtonFilterSafe);
            this.tabPageDrives.Controls.Add(this.radioButtonFilterMed);
            this.tabPageDrives.Controls.Add(this.radioButtonMove);
            this.tabPageDrives.Controls.Add(this.radioButtonFilterAgg);
            this.tabPageDrives.Controls.Add(this.radioButtonRecycle);
            this.tabPageDrives.Controls.Add(this.radioButtonRemove);
            this.tabPageDrives.Controls.Add(this.checkBoxZeroLength);
            this.tabPageDrives.Controls.Add(this.checkBoxWriteProtected);
            this.tabPageDrives.Location = new Point(4, 22);
            this.tabPageDrives.Name = "tabPageDrives";
            this.tabPageDrives.Size = new Size(124, 21);
            this.tabPageDrives.TabIndex = 6;
            this.tabPageDrives.Text = "Drives";
            this.tabPageDrives.UseVisualStyleBackColor = true;
            // 
            // radioButtonFilterSafe
            // 
            this.radioButtonFilterSafe.AutoSize = true;
            this.radioButtonFilterSafe.Location = new Point(3, 170);
            this.radioButtonFilterSafe.Name = "radioButtonFilterSafe";
            this.radioButtonFilterSafe.Size = new Size(47, 17);
            this.radioButtonFilterSafe.TabIndex = 10;
            this.radioButtonFilterSafe.TabStop = true;
            this.radioButtonFilterSafe.Text = "Safe";
            this.radioButtonFilterSafe.UseVisualStyleBackColor = true;
            this.radioButtonFilterSafe.Visible = false;
            this.radioButtonFilterSafe.CheckedChanged += new EventHandler(this.FilterRadioChanged);
            // 
            // radioButtonFilterMed
            // 
            this.radioButtonFilterMed.AutoSize = true;
            this.radioButtonFilterMed.Location = new Point(3, 172);
            this.radioButtonFilterMed.Name = "radioButtonFilterMed";
            this.radioButtonFilterMed.Size = new Size(62, 17);
            this.radioButtonFilterMed.TabIndex = 11;
            this.radioButtonFilterMed.TabStop = true;
            this.radioButtonFilterMed.Text = "Medium";
            this.radioButtonFilterMed.UseVisualStyleBackColor = true;
            this.radioButtonFilterMed.Visible = false;
            this.radioButtonFilterMed.CheckedChanged += new EventHandler(this.FilterRadioChanged);
            // 
            // radioButtonMove
            // 
            this.radioButtonMove.AutoSize = true;
            this.radioButtonMove.Location = new Point(3, 171);
            this.radioButtonMove.Name = "radioButtonMove";
            this.radioButtonMove.Size = new Size(180, 17);
            this.radioButtonMove.TabIndex = 7;
            this.radioButtonMove.TabStop = true;
            this.radioButtonMove.Text = "Move files to the specified folder:";
            this.radioButtonMove.UseVisualStyleBackColor = true;
            this.radioButtonMove.Visible = false;
            // 
            // radioButtonFilterAgg
            // 
            this.radioButtonFilterAgg.AutoSize = true;
            this.radioButtonFilterAgg.Location = new Point(3, 170);
            this.radioButtonFilterAgg.Name = "radioButtonFilterAgg";
            this.radioButtonFilterAgg.Size = new Size(77, 17);
            this.radioButtonFilterAgg.TabIndex = 12;
            this.radioButtonFilterAgg.TabStop = true;
            this.radioButtonFilterAgg.Text = "Aggressive";
            this.radioButtonFilterAgg.UseVisualStyleBackColor = true;
            this.radioButtonFilterAgg.Visible = false;
            this.radioButtonFilterAgg.CheckedChanged += new EventHandler(this.FilterRadioChanged);
            // 
            // radioButtonRecycle
            // 
            this.radioButtonRecycle.AutoSize = true;
            this.radioButtonRecycle.Location = new Point(3, 171);
            this.radioButtonRecycle.Name = "radioButtonRecycle";
            this.radioButtonRecycle.Size = new Size(403, 17);
            this.radioButtonRecycle.TabIndex = 6;
            this.radioButtonRecycle.TabStop = true;
            this.radioButtonRecycle.Text = "Send junk files to recycle bin(This process may require Administrator permissions)";
            this.radioButtonRecycle.UseVisualStyleBackColor = true;
            this.radioButtonRecycle.Visible = false;
            // 
            // radioButtonRemove
            // 
            this.radioButtonRemove.AutoSize = true;
            this.radioButtonRemove.Location = new Point(3, 171);
            this.radioButtonRemove.Name = "radioButtonRemove";
            this.radioButtonRemove.Size = new Size(276, 17);
            this.radioButtonRemove.TabIndex = 5;
            this.radioButtonRemove.TabStop = true;
            this.radioButtonRemove.Text = "Remove the junk files from hard drive (recommended)";
            this.radioButtonRemove.UseVisualStyleBackColor = true;
            this.radioButtonRemove.Visible = false;
            // 
            // checkBoxZeroLength
            // 
            this.checkBoxZeroLength.AutoSize = true;
            this.checkBoxZeroLength.Location = new Point(3, 171);
            this.checkBoxZeroLength.Name = "checkBoxZeroLength";
            this.checkBoxZeroLength.Size = new Size(215, 17);
            this.checkBoxZeroLength.TabIndex = 1;
            this.checkBoxZeroLength.Text = "Assume zero length files as junk (slower)";
            this.checkBoxZeroLength.UseVisualStyleBackColor = true;
            this.checkBoxZeroLength.Visible = false;
            // 
            // checkBoxWriteProtected
            // 
            this.checkBoxWriteProtected.AutoSize = true;
            this.checkBoxWriteProtected.Location = new Point(1, 172);
            this.checkBoxWriteProtected.Name = "checkBoxWriteProtected";
            this.checkBoxWriteProtected.Size = new Size(278, 17);
            this.checkBoxWriteProtected.TabIndex = 0;
            this.checkBoxWriteProtected.Text = "Ignore write protected and files in use (recommended)";
            this.checkBoxWriteProtected.UseVisualStyleBackColor = true;
            this.checkBoxWriteProtected.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageDrives);
            this.tabControl1.Location = new Point(171, 174);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(132, 47);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            // 
            // Prodotsettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.BackgroundImage = Properties.Resources.pass_back_new;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(315, 266);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.textBoxMoveFolder);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.listViewDrives);
            this.Controls.Add(this.textBoxSearchFilters);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Prodotsettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Belronia System Cleaner - Configuration Tool";
            this.Load += new EventHandler(this.Prodotsettings_Load);
            ((ISupportInitialize)(this.numericUpDownSizeAtLeast)).EndInit();
            ((ISupportInitialize)(this.numericUpDownSizeAtMost)).EndInit();
            this.tabPageDrives.ResumeLayout(false);
            this.tabPageDrives.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
