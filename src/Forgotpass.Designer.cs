namespace SelraNix
{
    partial class Forgotpass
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.grpbox_questions = new System.Windows.Forms.GroupBox();
            this.lbl_Ques1 = new System.Windows.Forms.Label();
            this.txtbox_Answer1 = new System.Windows.Forms.TextBox();
            this.lbl_Ques2 = new System.Windows.Forms.Label();
            this.txtbox_Answer2 = new System.Windows.Forms.TextBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.picbox_Close = new System.Windows.Forms.PictureBox();
            this.grpbox_questions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).BeginInit();
            this.SuspendLayout();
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
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "SelraNix - Forgot Password";
            // 
            // grpbox_questions
            // 
            this.grpbox_questions.BackColor = System.Drawing.Color.Transparent;
            this.grpbox_questions.Controls.Add(this.lbl_Ques1);
            this.grpbox_questions.Controls.Add(this.txtbox_Answer1);
            this.grpbox_questions.Controls.Add(this.lbl_Ques2);
            this.grpbox_questions.Controls.Add(this.txtbox_Answer2);
            this.grpbox_questions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbox_questions.Location = new System.Drawing.Point(37, 40);
            this.grpbox_questions.Name = "grpbox_questions";
            this.grpbox_questions.Size = new System.Drawing.Size(328, 150);
            this.grpbox_questions.TabIndex = 1;
            this.grpbox_questions.TabStop = false;
            this.grpbox_questions.Text = "Security Questions:";
            // 
            // lbl_Ques1
            // 
            this.lbl_Ques1.Location = new System.Drawing.Point(6, 20);
            this.lbl_Ques1.Name = "lbl_Ques1";
            this.lbl_Ques1.Size = new System.Drawing.Size(316, 18);
            this.lbl_Ques1.TabIndex = 0;
            // 
            // txtbox_Answer1
            // 
            this.txtbox_Answer1.Location = new System.Drawing.Point(6, 42);
            this.txtbox_Answer1.Name = "txtbox_Answer1";
            this.txtbox_Answer1.Size = new System.Drawing.Size(316, 22);
            this.txtbox_Answer1.TabIndex = 1;
            // 
            // lbl_Ques2
            // 
            this.lbl_Ques2.Location = new System.Drawing.Point(6, 80);
            this.lbl_Ques2.Name = "lbl_Ques2";
            this.lbl_Ques2.Size = new System.Drawing.Size(316, 18);
            this.lbl_Ques2.TabIndex = 2;
            // 
            // txtbox_Answer2
            // 
            this.txtbox_Answer2.Location = new System.Drawing.Point(6, 102);
            this.txtbox_Answer2.Name = "txtbox_Answer2";
            this.txtbox_Answer2.Size = new System.Drawing.Size(316, 22);
            this.txtbox_Answer2.TabIndex = 3;
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.FlatAppearance.BorderSize = 0;
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Ok.Location = new System.Drawing.Point(163, 205);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.MouseEnter += new System.EventHandler(this.btn_Ok_MouseEnter);
            this.btn_Ok.MouseLeave += new System.EventHandler(this.btn_Ok_MouseLeave);
            // 
            // picbox_Close
            // 
            this.picbox_Close.BackColor = System.Drawing.Color.Transparent;
            this.picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross_b;
            this.picbox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picbox_Close.Location = new System.Drawing.Point(380, 8);
            this.picbox_Close.Name = "picbox_Close";
            this.picbox_Close.Size = new System.Drawing.Size(15, 15);
            this.picbox_Close.TabIndex = 3;
            this.picbox_Close.TabStop = false;
            this.picbox_Close.Click += new System.EventHandler(this.picbox_Close_Click);
            // 
            // Forgotpass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::SelraNix.Properties.Resources.pass_back_new;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(402, 245);
            this.Controls.Add(this.picbox_Close);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.grpbox_questions);
            this.Controls.Add(this.lbl_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Forgotpass";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelraNix - Forgot Password";
            this.Load += new System.EventHandler(this.Forgotpass_Load);
            this.grpbox_questions.ResumeLayout(false);
            this.grpbox_questions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.GroupBox grpbox_questions;
        private System.Windows.Forms.Label lbl_Ques1;
        private System.Windows.Forms.TextBox txtbox_Answer1;
        private System.Windows.Forms.Label lbl_Ques2;
        private System.Windows.Forms.TextBox txtbox_Answer2;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.PictureBox picbox_Close;
    }
}
