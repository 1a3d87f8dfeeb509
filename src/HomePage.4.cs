using System.Windows.Forms;
using SelraNix.AnimatedPanel;
using SelraNix.NoteFile;
using SelraNix.Encrypt_n_Decrypt;
using System.Security.Cryptography;
using SelraNix.HTML_Beautifier;
using SelraNix.HelpFiles;

namespace SelraNix
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Static, so every HomePage and any other code share one value.
        /// </summary>
        public static string pass = "";
    }
}
