/*
 * Last new-user page: label, progress bar, text, hidden picture.
 */
using System.Windows.Forms;

namespace SBA_CCT1._0.Views
{
    public partial class NewUser6 : UserControl
    {
        public NewUser6()
        {
            InitializeComponent();
        }
    }
}
