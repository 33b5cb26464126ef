/*
 * Fills the dialog's version label from the version of the assembly containing StartView.
 */
using System.Windows.Forms;

namespace RepairApartment
{
    public partial class StartView : Form
    {
        public StartView()
        {
            InitializeComponent();
            lbVersion.Text = "Версия " + typeof(StartView).Assembly.GetName().Version;
        }
    }
}
