/*
 * Last modify-user page: label, progress bar, text, hidden picture.
 */
using System.Windows.Forms;

namespace SBA_CCT1._0.Views
{
    public partial class ReadUser5 : UserControl
    {
        public ReadUser5()
        {
            InitializeComponent();
        }
    }
}
