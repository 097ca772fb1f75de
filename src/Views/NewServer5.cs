/*
 * Empty user control, shown by type as a wizard page.
 */
using System.Windows.Forms;

namespace SBA_CCT1._0.Views
{
    public class NewServer5 : UserControl
    {
    }
}
