/*
 * Shows the about window, and its OK button closes it; beyond loading the XAML layout, no other
 * logic runs.
 */
using System.Windows;
using System.Windows.Controls;


namespace CFP
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();
        }

        private void b_OkAbout_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
