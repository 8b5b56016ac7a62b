using CFP.MSA;
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Validations

        /// <summary>
        /// Validates read register textbox input.
        /// only hex digits, up to 2 characters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextValidationInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    if (textBox.Text.Length < 2)
                    {
                        Regex r = new Regex("[a-fA-F0-9]");
                        e.Handled = !r.IsMatch(e.Text); //if the new character does not match the regex, ignore it
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Validates read register textbox paste input.
        /// up to 2 characters
        /// while pasting some text the selection will be deleted if there is some text selected and after that text validation check
        /// is performed, if the text will not pass the clipboard content cannot be pasted to the textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextPastingValidation(object sender, DataObjectPastingEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                string initialText = tb.Text;
                if (!string.IsNullOrEmpty(tb.SelectedText))
                {
                    tb.Text = String.Empty;
                }
                if (e.DataObject.GetDataPresent(typeof(String)))
                {
                    String stringToPaste = (String)e.DataObject.GetData(typeof(String));
                    Regex regex = new Regex("^([a-fA-F0-9]{2})$");
                    if (regex.IsMatch(stringToPaste) == true && tb.Text.Length == 0)
                    {
                        return;
                    }
                }
                tb.Text = initialText;//if the clipboard content cannot be pasted send initial text back to the text box
            }
            e.CancelCommand();
        }

        #endregion

        #region MSA Passwords Introducing

        /// <summary>
        /// Enters password during the application unlock process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_enterPassword_LSb0_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please connect to the device.");
                return;
            }

            //If any of inputString fields is empty show error message.
            if (tb_passByte1LSb0.Text == "" | tb_passByte2LSb0.Text == "" | tb_passByte3LSb0.Text == "" | tb_passByte4LSb0.Text == "")
            {
                MessageBox.Show("One of the password fields is empty.");
                return;
            }

            PauseMonitor();

            bool write_success_2 = false;
            try
            {
                UInt16 data = (UInt16)(byte.Parse(tb_passByte1LSb0.Text, NumberStyles.HexNumber) << 8);
                data += byte.Parse(tb_passByte2LSb0.Text, NumberStyles.HexNumber);
                bool write_success_1 = msaManager.WriteMDIO("B000", data);

                Thread.Sleep(5);

                data = (UInt16)(byte.Parse(tb_passByte3LSb0.Text, NumberStyles.HexNumber) << 8);
                data += byte.Parse(tb_passByte4LSb0.Text, NumberStyles.HexNumber);
                write_success_2 = write_success_1 && msaManager.WriteMDIO("B001", data);

                Thread.Sleep(5);
            }
            catch (Exception)
            {
                // a password byte that is not hex: the password is not entered
            }

            ResumeMonitor();

            MessageBox.Show(write_success_2 ? "Password was successfully entered." : "Could not enter password to module.");
        }
        #endregion

        #region Multiple Read
        private void btn_multipleRead_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                if (!this.msaManager.IsConnected())
                {
                    ResumeMonitor();
                    return;
                }

                UInt16 mdioAddress = byte.Parse(txt_MDIO_DA.Text, System.Globalization.NumberStyles.HexNumber); //Convert from HEX to Dec
                UInt16 startAddress = UInt16.Parse(txt_startReg.Text, System.Globalization.NumberStyles.HexNumber); //Convert from HEX to Dec
                int howMany = UInt16.Parse(txt_endReg.Text, System.Globalization.NumberStyles.HexNumber) - startAddress + 1; //How many registers to scan
                UInt16 regAddress = 0;

                if (howMany > 0 && howMany < 257)
                {
                    listBox.Document.Blocks.Clear();

                    for (int i = 0; i < howMany; i++)
                    {
                        int readValue = 0;
                        regAddress = (UInt16)(startAddress + i);

                        readValue = this.msaManager.cn.ReadMDIO(mdioAddress, regAddress);
                        if (readValue == -1)
                        {
                            MessageBox.Show(String.Format("Getting register {0} data through MDIO was unsuccessful", regAddress.ToString("X")));
                            ResumeMonitor();
                            return;
                        }
                        listBox.AppendText(String.Format("{0}                          {1}\r", regAddress.ToString("X"), readValue.ToString("X")));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            ResumeMonitor();
        }

        #endregion
    }
}
