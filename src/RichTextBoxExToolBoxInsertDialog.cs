/*
 * Builds the table-size dialog, whose row and column spinners are public so callers can use them.
 */
using System.Windows.Forms;

namespace Pub.WinForm.RichTextBoxExWrapper
{
    public partial class RichTextBoxExToolBoxInsertDialog : Form
    {
        public RichTextBoxExToolBoxInsertDialog()
        {
            InitializeComponent();
        }
    }
}
