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
    }
}
