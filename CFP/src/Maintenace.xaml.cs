/*
 * Guards maintenance access with a password check. OK compares the entry with a fixed string and
 * sets PasswordVerifired. On a match it reveals the hidden label and text box; otherwise it shows
 * an error and clears the box. passed becomes true only when button1 is pressed after a successful
 * check, and it is set false on Cancel.
 */
using System.Windows;
using System.Windows.Controls;

namespace CFP
{
    /// <summary>
    /// Interaction logic for Maintenace.xaml
    /// </summary>
    public partial class Maintenace : Window
    {
        public bool passed;
        public bool PasswordVerifired;

        public Maintenace()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, RoutedEventArgs e)
        {
            if (passwordBox1.Password == "<MAINTENANCE_PASSWORD>")
            {
                PasswordVerifired = true;
                textBox1.Visibility = Visibility.Visible;
                label3.Visibility = Visibility.Visible;
            }
            else 
            {
                PasswordVerifired = false;
                label2.Content = "Wrong Password !";
                passwordBox1.Password = "";
                this.passwordBox1.Focus();
            }
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            passed = false;
            this.Close();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // A later wrong entry resets PasswordVerifired, so this check reflects only the most
            // recent OK attempt.
            if (PasswordVerifired)
            {
                passed = true;
                this.Close();
            }
            else
            {
                passed = false;
                label2.Content = "Wrong Password !";
                passwordBox1.Password = "";
                this.passwordBox1.Focus();
            }
        }
    }
}
