/*
 * Gives the partial HomePage form one static string field.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SelraNix
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Static, so every HomePage instance shares this one value.
        /// </summary>
        public static string pass = "";
    }
}
