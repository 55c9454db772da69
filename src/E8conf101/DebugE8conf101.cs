using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Окно отладки: запросы и ответы обмена с прибором
    /// </summary>
    public partial class DebugE8conf101 : Form
    {
        public DebugE8conf101()
        {
            InitializeComponent();
        }

        private void DebugE8conf101_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window keeps one instance for the whole run, so closing only hides it.
            e.Cancel = true;
            this.Hide();
        }
    }
}
