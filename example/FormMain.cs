/*
 * Builds the example window: a toolbar docked above the editor it drives.
 */
using System.Windows.Forms;

namespace Pub.WinForm.Example
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }
    }
}
