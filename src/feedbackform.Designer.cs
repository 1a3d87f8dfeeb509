namespace SelraNix
{
    partial class feedbackform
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
            this.txtbox_Feedback = new System.Windows.Forms.TextBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.picbox_Close = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Title.Location = new System.Drawing.Point(120, 8);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(160, 17);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "SelraNix - Feedback";
            // 
            // txtbox_Feedback
            // 
            this.txtbox_Feedback.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_Feedback.Location = new System.Drawing.Point(20, 40);
            this.txtbox_Feedback.Multiline = true;
            this.txtbox_Feedback.Name = "txtbox_Feedback";
            this.txtbox_Feedback.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_Feedback.Size = new System.Drawing.Size(362, 150);
            this.txtbox_Feedback.TabIndex = 1;
            // 
            // btn_Send
            // 
            this.btn_Send.BackColor = System.Drawing.Color.White;
            this.btn_Send.FlatAppearance.BorderSize = 0;
            this.btn_Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Send.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Send.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Send.Location = new System.Drawing.Point(163, 205);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(75, 23);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.Text = "Send";
            this.btn_Send.UseVisualStyleBackColor = false;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            this.btn_Send.MouseEnter += new System.EventHandler(this.btn_Send_MouseEnter);
            this.btn_Send.MouseLeave += new System.EventHandler(this.btn_Send_MouseLeave);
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
            // feedbackform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = global::SelraNix.Properties.Resources.pass_back_new;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(402, 245);
            this.Controls.Add(this.picbox_Close);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.txtbox_Feedback);
            this.Controls.Add(this.lbl_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "feedbackform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelraNix - Feedback";
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox txtbox_Feedback;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.PictureBox picbox_Close;
    }
}
