using System.Windows.Forms;

namespace CFP2APISharp.Controls
{
    /// <summary>
    /// A WinForms user control holding one DataGridView that fills it. MainWindow places three of
    /// them (the memory maps) in WindowsFormsHosts and works on the grid through DataGridView.
    /// </summary>
    public class DataGridViewUserControl : UserControl
    {
        public DataGridView DataGridView { get; } = new DataGridView { Dock = DockStyle.Fill };

        public DataGridViewUserControl()
        {
            Controls.Add(DataGridView);
        }
    }
}
