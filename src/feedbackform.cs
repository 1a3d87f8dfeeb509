/*
 * Collects free-text feedback and sends it only when it has content and a connection is found. The
 * text goes to Database_update.Push_To_Database with a "Feedback: " prefix and the current local
 * time as a string, and the form then thanks the user and closes. Otherwise a stop message is
 * shown and the form stays open so the text can be kept and sent again. The hover handlers swap
 * the send button's two colours, and the close picture box closes the form without sending
 * anything.
 */
using System;
using System.Windows.Forms;

namespace SelraNix
{
    /// <summary>
    /// Sends the user's feedback through the error-report channel of Database_update.
    /// </summary>
    public partial class feedbackform : Form
    {
        public feedbackform()
        {
            InitializeComponent();
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // Trimming makes a box holding only spaces or line breaks count as empty, so no
            // connection check or send happens for it.
            if (txtbox_Feedback.Text.Trim() == "")
            {
                MessageBox.Show("Please write your feedback before sending it.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (Utils.CheckForInternetConnection())
            {
                Database_update da = new Database_update();
                // Only the emptiness check uses the trimmed text; the text is sent as typed,
                // surrounding whitespace included.
                da.Push_To_Database("Feedback: " + txtbox_Feedback.Text, DateTime.Now.ToString());
                MessageBox.Show("Thank you for your feedback.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a send, so both refusals leave the typed text in
                // place.
                Close();
            }
            else
            {
                MessageBox.Show("No Internet connection found. Please try again later.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btn_Send_MouseEnter(object sender, EventArgs e)
        {
            btn_Send.ForeColor = System.Drawing.Color.White;
            btn_Send.BackColor = System.Drawing.Color.MidnightBlue;
        }

        private void btn_Send_MouseLeave(object sender, EventArgs e)
        {
            btn_Send.ForeColor = System.Drawing.Color.MidnightBlue;
            btn_Send.BackColor = System.Drawing.Color.White;
        }

        private void picbox_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
