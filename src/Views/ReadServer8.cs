/*
 * Last modify-server page: label, progress bar, text, hidden picture.
 */
using System.Windows.Forms;

namespace SBA_CCT1._0.Views
{
    public partial class ReadServer8 : UserControl
    {
        public ReadServer8()
        {
            InitializeComponent();
        }
    }
}
