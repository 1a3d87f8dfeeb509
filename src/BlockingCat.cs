using System.Windows.Forms;

namespace SelraNix
{
    /// <summary>
    /// The modal "please wait" dialog shown while a worker runs, e.g. "Blocking Social
    /// Networking...". It has no buttons and no close box: its caller closes or hides it when the
    /// work ends.
    /// </summary>
    public partial class BlockingCat : Form
    {
        public BlockingCat(string action, string target)
        {
            InitializeComponent();
            lbl_Message.Text = action + " " + target + "...";
        }

        /// <summary>
        /// Hiding the dialog while it is shown modally ends it through DialogResult, as Hide does
        /// on Windows; Mono's Hide alone would leave the caller's window disabled.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.SetVisibleCore(value);
        }
    }
}
