/*
 * Last server-flow page: label, progress bar, text, hidden picture.
 */
using System.Windows.Forms;

namespace SBA_CCT1._0.Views
{
    public partial class NewServer7 : UserControl
    {
        public NewServer7()
        {
            InitializeComponent();
        }
    }
}
