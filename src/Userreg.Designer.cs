namespace SelraNix
{
    partial class userreg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userreg));
            this.lbl_Password = new System.Windows.Forms.Label();
            this.lbl_ConfirmPassword = new System.Windows.Forms.Label();
            this.txtbox_Password = new System.Windows.Forms.TextBox();
            this.txtbox_ConfirmPassword = new System.Windows.Forms.TextBox();
            this.combox_Ques1 = new System.Windows.Forms.ComboBox();
            this.combox_Ques2 = new System.Windows.Forms.ComboBox();
            this.txtbox_Answer1 = new System.Windows.Forms.TextBox();
            this.lbl_Answer1 = new System.Windows.Forms.Label();
            this.lbl_Answer2 = new System.Windows.Forms.Label();
            this.grpbox_Ques1 = new System.Windows.Forms.GroupBox();
            this.grpbox_Ques2 = new System.Windows.Forms.GroupBox();
            this.txtbox_Answer2 = new System.Windows.Forms.TextBox();
            this.grpbox_questions = new System.Windows.Forms.GroupBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.picbox_Close = new System.Windows.Forms.PictureBox();
            this.grpbox_Ques1.SuspendLayout();
            this.grpbox_Ques2.SuspendLayout();
            this.grpbox_questions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Password.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Password.Location = new System.Drawing.Point(85, 45);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(101, 13);
            this.lbl_Password.TabIndex = 1;
            this.lbl_Password.Text = "Utilities Password:";
            // 
            // lbl_ConfirmPassword
            // 
            this.lbl_ConfirmPassword.AutoSize = true;
            this.lbl_ConfirmPassword.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConfirmPassword.Location = new System.Drawing.Point(85, 71);
            this.lbl_ConfirmPassword.Name = "lbl_ConfirmPassword";
            this.lbl_ConfirmPassword.Size = new System.Drawing.Size(103, 13);
            this.lbl_ConfirmPassword.TabIndex = 2;
            this.lbl_ConfirmPassword.Text = "Confirm Password:";
            // 
            // txtbox_Password
            // 
            this.txtbox_Password.Location = new System.Drawing.Point(194, 42);
            this.txtbox_Password.Name = "txtbox_Password";
            this.txtbox_Password.Size = new System.Drawing.Size(120, 20);
            this.txtbox_Password.TabIndex = 0;
            this.txtbox_Password.UseSystemPasswordChar = true;
            // 
            // txtbox_ConfirmPassword
            // 
            this.txtbox_ConfirmPassword.Location = new System.Drawing.Point(194, 68);
            this.txtbox_ConfirmPassword.Name = "txtbox_ConfirmPassword";
            this.txtbox_ConfirmPassword.Size = new System.Drawing.Size(120, 20);
            this.txtbox_ConfirmPassword.TabIndex = 1;
            this.txtbox_ConfirmPassword.UseSystemPasswordChar = true;
            // 
            // combox_Ques1
            // 
            this.combox_Ques1.BackColor = System.Drawing.SystemColors.Window;
            this.combox_Ques1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combox_Ques1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combox_Ques1.FormattingEnabled = true;
            this.combox_Ques1.Items.AddRange(new object[] {
            "---Select a Question---",
            "Who was your favourite teacher in school ?",
            "What was the registration number of your first vehicle ?",
            "Which is your all time favourite movie ?",
            "What was the name of your first school ?",
            "What was the brand name of your first mobile phone ?"});
            this.combox_Ques1.Location = new System.Drawing.Point(6, 19);
            this.combox_Ques1.Name = "combox_Ques1";
            this.combox_Ques1.Size = new System.Drawing.Size(295, 21);
            this.combox_Ques1.TabIndex = 2;
            this.combox_Ques1.Tag = "";
            this.combox_Ques1.Text = "---Select a Question---";
            // 
            // combox_Ques2
            // 
            this.combox_Ques2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combox_Ques2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combox_Ques2.FormattingEnabled = true;
            this.combox_Ques2.Items.AddRange(new object[] {
            "---Select a Question---",
            "Who was your favourite teacher in school ?",
            "What was the registration number of your first vehicle ?",
            "Which is your all time favourite movie ?",
            "What was the name of your first school ?",
            "What was the brand name of your first mobile phone ?"});
            this.combox_Ques2.Location = new System.Drawing.Point(6, 16);
            this.combox_Ques2.Name = "combox_Ques2";
            this.combox_Ques2.Size = new System.Drawing.Size(295, 21);
            this.combox_Ques2.TabIndex = 4;
            this.combox_Ques2.Text = "---Select a Question---";
            // 
            // txtbox_Answer1
            // 
            this.txtbox_Answer1.Location = new System.Drawing.Point(6, 63);
            this.txtbox_Answer1.Name = "txtbox_Answer1";
            this.txtbox_Answer1.Size = new System.Drawing.Size(295, 22);
            this.txtbox_Answer1.TabIndex = 3;
            // 
            // lbl_Answer1
            // 
            this.lbl_Answer1.AutoSize = true;
            this.lbl_Answer1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Answer1.Location = new System.Drawing.Point(6, 47);
            this.lbl_Answer1.Name = "lbl_Answer1";
            this.lbl_Answer1.Size = new System.Drawing.Size(48, 13);
            this.lbl_Answer1.TabIndex = 14;
            this.lbl_Answer1.Text = "Answer:";
            // 
            // lbl_Answer2
            // 
            this.lbl_Answer2.AutoSize = true;
            this.lbl_Answer2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Answer2.Location = new System.Drawing.Point(6, 39);
            this.lbl_Answer2.Name = "lbl_Answer2";
            this.lbl_Answer2.Size = new System.Drawing.Size(48, 13);
            this.lbl_Answer2.TabIndex = 15;
            this.lbl_Answer2.Text = "Answer:";
            // 
            // grpbox_Ques1
            // 
            this.grpbox_Ques1.Controls.Add(this.combox_Ques1);
            this.grpbox_Ques1.Controls.Add(this.lbl_Answer1);
            this.grpbox_Ques1.Controls.Add(this.txtbox_Answer1);
            this.grpbox_Ques1.Location = new System.Drawing.Point(10, 24);
            this.grpbox_Ques1.Name = "grpbox_Ques1";
            this.grpbox_Ques1.Size = new System.Drawing.Size(307, 100);
            this.grpbox_Ques1.TabIndex = 2;
            this.grpbox_Ques1.TabStop = false;
            this.grpbox_Ques1.Text = "Ques 1:";
            // 
            // grpbox_Ques2
            // 
            this.grpbox_Ques2.Controls.Add(this.txtbox_Answer2);
            this.grpbox_Ques2.Controls.Add(this.combox_Ques2);
            this.grpbox_Ques2.Controls.Add(this.lbl_Answer2);
            this.grpbox_Ques2.Location = new System.Drawing.Point(10, 130);
            this.grpbox_Ques2.Name = "grpbox_Ques2";
            this.grpbox_Ques2.Size = new System.Drawing.Size(307, 89);
            this.grpbox_Ques2.TabIndex = 4;
            this.grpbox_Ques2.TabStop = false;
            this.grpbox_Ques2.Text = "Ques 2 :";
            // 
            // txtbox_Answer2
            // 
            this.txtbox_Answer2.Location = new System.Drawing.Point(6, 56);
            this.txtbox_Answer2.Name = "txtbox_Answer2";
            this.txtbox_Answer2.Size = new System.Drawing.Size(295, 22);
            this.txtbox_Answer2.TabIndex = 6;
            // 
            // grpbox_questions
            // 
            this.grpbox_questions.BackColor = System.Drawing.Color.Transparent;
            this.grpbox_questions.Controls.Add(this.grpbox_Ques1);
            this.grpbox_questions.Controls.Add(this.grpbox_Ques2);
            this.grpbox_questions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpbox_questions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbox_questions.Location = new System.Drawing.Point(37, 109);
            this.grpbox_questions.Name = "grpbox_questions";
            this.grpbox_questions.Size = new System.Drawing.Size(328, 237);
            this.grpbox_questions.TabIndex = 2;
            this.grpbox_questions.TabStop = false;
            this.grpbox_questions.Text = "Security Questions:";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Location = new System.Drawing.Point(90, 8);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(223, 17);
            this.lbl_Title.TabIndex = 19;
            this.lbl_Title.Text = "SelraNix - User Registration";
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Ok.FlatAppearance.BorderSize = 0;
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Ok.Location = new System.Drawing.Point(93, 358);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 7;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.MouseEnter += new System.EventHandler(this.btn_Ok_MouseEnter);
            this.btn_Ok.MouseLeave += new System.EventHandler(this.btn_Ok_MouseLeave);
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.White;
            this.btn_Reset.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Reset.FlatAppearance.BorderSize = 0;
            this.btn_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Reset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Reset.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Reset.Location = new System.Drawing.Point(244, 358);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(75, 23);
            this.btn_Reset.TabIndex = 8;
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_Reset.MouseEnter += new System.EventHandler(this.btn_Reset_MouseEnter);
            this.btn_Reset.MouseLeave += new System.EventHandler(this.btn_Reset_MouseLeave);
            // 
            // picbox_Close
            // 
            this.picbox_Close.BackColor = System.Drawing.Color.Transparent;
            this.picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross_b;
            this.picbox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_Close.Location = new System.Drawing.Point(380, 8);
            this.picbox_Close.Name = "picbox_Close";
            this.picbox_Close.Size = new System.Drawing.Size(15, 15);
            this.picbox_Close.TabIndex = 20;
            this.picbox_Close.TabStop = false;
            this.picbox_Close.Click += new System.EventHandler(this.picbox_Close_Click);
            // 
            // userreg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::SelraNix.Properties.Resources.pass_back_new;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(402, 401);
            this.Controls.Add(this.picbox_Close);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.grpbox_questions);
            this.Controls.Add(this.txtbox_ConfirmPassword);
            this.Controls.Add(this.txtbox_Password);
            this.Controls.Add(this.lbl_ConfirmPassword);
            this.Controls.Add(this.lbl_Password);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "userreg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelraNix - User Registration";
            this.Load += new System.EventHandler(this.userreg_Load);
            this.grpbox_Ques1.ResumeLayout(false);
            this.grpbox_Ques1.PerformLayout();
            this.grpbox_Ques2.ResumeLayout(false);
            this.grpbox_Ques2.PerformLayout();
            this.grpbox_questions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_ConfirmPassword;
        private System.Windows.Forms.TextBox txtbox_Password;
        private System.Windows.Forms.TextBox txtbox_ConfirmPassword;
        private System.Windows.Forms.ComboBox combox_Ques1;
        private System.Windows.Forms.ComboBox combox_Ques2;
        private System.Windows.Forms.TextBox txtbox_Answer1;
        private System.Windows.Forms.Label lbl_Answer1;
        private System.Windows.Forms.Label lbl_Answer2;
        private System.Windows.Forms.GroupBox grpbox_Ques1;
        private System.Windows.Forms.GroupBox grpbox_Ques2;
        private System.Windows.Forms.TextBox txtbox_Answer2;
        private System.Windows.Forms.GroupBox grpbox_questions;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.PictureBox picbox_Close;
    }
}
