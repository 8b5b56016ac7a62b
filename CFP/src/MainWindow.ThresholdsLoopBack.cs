/*
 * Handles the threshold, loopback-module and vendor-I/O controls of the main window, and the MDIO
 * and EEPROM reads and writes behind them. Each threshold group pairs text boxes with sliders that
 * mirror each other; its Load button scales the four values, splits each into a high and a low
 * byte, and writes them to eight consecutive MDIO registers. Most handlers that touch msaManager
 * bracket the work with PauseMonitor and ResumeMonitor, so polling does not run during a
 * multi-register sequence. LBConnection carries the loopback connection, its EEPROM dump, edit and
 * CSV round trip. The VND_IO_Refresh flag stops the vendor I/O radio buttons from writing back
 * while their states are being set in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Globalization;

using CFP;
using CFP.MSA;


namespace CFP
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Writes the four SOA bias thresholds. All four text boxes are parsed before the first
        /// register write, so one bad entry leaves every register unchanged. A failed write part
        /// way through leaves the earlier registers written. Either failure ends in the status
        /// message, and ResumeMonitor runs on both paths.
        /// </summary>
        private void button22_Click(object sender, RoutedEventArgs e)
        {
            /* Load SOA bias current high / low threshold values into ML4012 MSA Device */
            PauseMonitor();
            try
            {
                // Each value is multiplied by 2000 and cast to UInt16, which drops any fraction:
                // 0.5 becomes 1000 (0x03E8), and 0.0504 becomes 100.8 and then 100.
                UInt16 soaBiasHiAlarm = (UInt16)(Double.Parse(textBox50.Text) * 2000);
                UInt16 soaBiasLoAlarm = (UInt16)(Double.Parse(textBox52.Text) * 2000);
                UInt16 soaBiasHiWarning = (UInt16)(Double.Parse(textBox51.Text) * 2000);
                UInt16 soaBiasLoWarning = (UInt16)(Double.Parse(textBox53.Text) * 2000);


                // Each 16-bit value takes two registers, high byte at the even address and low
                // byte at the odd one. For 0x03E8, 8090 gets 0x03 and 8091 gets 0xE8. Register
                // order is high alarm, high warning, low warning, low alarm, which differs from
                // the parse order above.
                msaManager.WriteMDIO("8090", (UInt16)((soaBiasHiAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("8091", (UInt16)(soaBiasHiAlarm & 0x00FF));

                msaManager.WriteMDIO("8092", (UInt16)((soaBiasHiWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("8093", (UInt16)(soaBiasHiWarning & 0x00FF));

                msaManager.WriteMDIO("8094", (UInt16)((soaBiasLoWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("8095", (UInt16)(soaBiasLoWarning & 0x00FF));

                msaManager.WriteMDIO("8096", (UInt16)((soaBiasLoAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("8097", (UInt16)(soaBiasLoAlarm & 0x00FF));

            }
            catch
            {
                // Inserting at index 0 keeps the newest message at the top of the status list.
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }
            // Runs after both the success and the failure path, so monitoring is always restarted
            // once the writes end.
            ResumeMonitor();
        }


        /// <summary>
        /// This handler and slider17_ValueChanged keep the text box and the slider in step. Text
        /// that does not parse, such as an empty box, leaves the slider where it is. The same
        /// pattern repeats for every text box and slider pair below.
        /// </summary>
        private void textBox54_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            // Setting the slider fires its ValueChanged, which writes the text back. WPF raises
            // ValueChanged only when the value actually changes, so the echo ends after one round.
            // A value outside the slider's range is clamped by the slider, and the clamped number
            // then replaces the typed text.
            if (double.TryParse(textBox54.Text, out number))
                slider17.Value = number;
        }

        private void textBox55_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox55.Text, out number))
                slider18.Value = number;
        }

        private void textBox56_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox56.Text, out number))
                slider19.Value = number;
        }

        private void textBox57_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox57.Text, out number))
                slider20.Value = number;
        }

        /// <summary>
        /// Copies the slider value into its text box using the current culture's number format. The
        /// Load buttons read that text back with Double.Parse, which uses the same culture.
        /// </summary>
        private void slider17_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox54.Text = slider17.Value.ToString();
        }

        private void slider18_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox55.Text = slider18.Value.ToString();
        }

        private void slider19_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox56.Text = slider19.Value.ToString();
        }

        private void slider20_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox57.Text = slider20.Value.ToString();
        
        }

        /// <summary>
        /// Writes the four laser bias thresholds to 80A8–80AF using the same scaling, byte split
        /// and error handling as the SOA bias button. textBox54 and textBox56 hold the high and low
        /// alarms, and textBox55 and textBox57 hold the high and low warnings.
        /// </summary>
        private void button23_Click(object sender, RoutedEventArgs e)
        {
            /* Load laser bias current high / low threshold values into ML4012 MSA Device */
            PauseMonitor();
            try
            {
                // Same ×2000 scale as the SOA bias thresholds: 0.25 becomes 500 (0x01F4), written
                // as 0x01 then 0xF4.
                UInt16 laserBiasHiAlarm = (UInt16)(Double.Parse(textBox54.Text) * 2000);
                UInt16 laserBiasLoAlarm = (UInt16)(Double.Parse(textBox56.Text) * 2000);
                UInt16 laserBiasHiWarning = (UInt16)(Double.Parse(textBox55.Text) * 2000);
                UInt16 laserBiasLoWarning = (UInt16)(Double.Parse(textBox57.Text) * 2000);


                // High alarm, high warning, low warning, low alarm, each as a high byte then a low
                // byte.
                msaManager.WriteMDIO("80A8", (UInt16)((laserBiasHiAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80A9", (UInt16)(laserBiasHiAlarm & 0x00FF));

                msaManager.WriteMDIO("80AA", (UInt16)((laserBiasHiWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80AB", (UInt16)(laserBiasHiWarning & 0x00FF));

                msaManager.WriteMDIO("80AC", (UInt16)((laserBiasLoWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80AD", (UInt16)(laserBiasLoWarning & 0x00FF));

                msaManager.WriteMDIO("80AE", (UInt16)((laserBiasLoAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80AF", (UInt16)(laserBiasLoAlarm & 0x00FF));

            }
            catch
            {
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }        
            ResumeMonitor();
        }

        private void textBox58_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox58.Text, out number))
                slider21.Value = number;
        }

        private void textBox59_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox59.Text, out number))
                slider22.Value = number;
        }

        private void textBox60_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox60.Text, out number))
                slider23.Value = number;
        }

        private void textBox61_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox61.Text, out number))
                slider24.Value = number;
        }

        private void slider21_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox58.Text = slider21.Value.ToString();
        }

        private void slider22_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox59.Text = slider22.Value.ToString();
        }

        private void slider23_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox60.Text = slider23.Value.ToString();
        }

        private void slider24_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox61.Text = slider24.Value.ToString();
        }

        /// <summary>
        /// Writes the laser output power thresholds to 80B0–80B7, with the same byte split and
        /// error handling as the bias buttons but a different scale factor.
        /// </summary>
        private void button24_Click(object sender, RoutedEventArgs e)
        {
            /* Load laser output power high / low threshold values into ML4012 MSA Device */
            PauseMonitor();
            try
            {
                // Scale is ×10000: 0.25 becomes 2500 (0x09C4), so 80B0 gets 0x09 and 80B1 gets
                // 0xC4.
                UInt16 laserPwrHiAlarm = (UInt16)(Double.Parse(textBox58.Text) * 10000);
                UInt16 laserPwrLoAlarm = (UInt16)(Double.Parse(textBox60.Text) * 10000);
                UInt16 laserPwrHiWarning = (UInt16)(Double.Parse(textBox59.Text) * 10000);
                UInt16 laserPwrLoWarning = (UInt16)(Double.Parse(textBox61.Text) * 10000);

                msaManager.WriteMDIO("80B0", (UInt16)((laserPwrHiAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80B1", (UInt16)(laserPwrHiAlarm & 0x00FF));

                msaManager.WriteMDIO("80B2", (UInt16)((laserPwrHiWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80B3", (UInt16)(laserPwrHiWarning & 0x00FF));

                msaManager.WriteMDIO("80B4", (UInt16)((laserPwrLoWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80B5", (UInt16)(laserPwrLoWarning & 0x00FF));

                msaManager.WriteMDIO("80B6", (UInt16)((laserPwrLoAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80B7", (UInt16)(laserPwrLoAlarm & 0x00FF));
            }
            catch
            {
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }
            ResumeMonitor();
        }

        private void textBox62_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox62.Text, out number))
                slider25.Value = number;
        }

        private void textBox63_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox63.Text, out number))
                slider26.Value = number;
        }

        private void textBox64_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox64.Text, out number))
                slider27.Value = number;
        }

        private void textBox65_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox65.Text, out number))
                slider28.Value = number;
        }

        private void slider25_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox62.Text = slider25.Value.ToString();
        }

        private void slider26_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox63.Text = slider26.Value.ToString();
        }

        private void slider27_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox64.Text = slider27.Value.ToString();
        }

        private void slider28_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox65.Text = slider28.Value.ToString();
        }

        /// <summary>
        /// Writes the laser temperature thresholds to 80B8–80BF. The structure matches the other
        /// Load buttons, but the scale is ×256.
        /// </summary>
        private void button25_Click(object sender, RoutedEventArgs e)
        {
            /* Load laser temperature high / low threshold values into ML4012 MSA Device */

            PauseMonitor();
            try
            {
                // ×256 puts the integer part in the high byte and the fraction in the low byte:
                // 40.5 becomes 10368 (0x2880), written as 0x28 then 0x80.
                UInt16 laserTempHiAlarm = (UInt16)(Double.Parse(textBox62.Text) * 256);
                UInt16 laserTempLoAlarm = (UInt16)(Double.Parse(textBox64.Text) * 256);
                UInt16 laserTempHiWarning = (UInt16)(Double.Parse(textBox63.Text) * 256);
                UInt16 laserTempLoWarning = (UInt16)(Double.Parse(textBox65.Text) * 256);


                msaManager.WriteMDIO("80B8", (UInt16)((laserTempHiAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80B9", (UInt16)(laserTempHiAlarm & 0x00FF));

                msaManager.WriteMDIO("80BA", (UInt16)((laserTempHiWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80BB", (UInt16)(laserTempHiWarning & 0x00FF));

                msaManager.WriteMDIO("80BC", (UInt16)((laserTempLoWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80BD", (UInt16)(laserTempLoWarning & 0x00FF));

                msaManager.WriteMDIO("80BE", (UInt16)((laserTempLoAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80BF", (UInt16)(laserTempLoAlarm & 0x00FF));

            }
            catch
            {
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }
            ResumeMonitor();
        }

        private void textBox66_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox66.Text, out number))
                slider29.Value = number;
        }

        private void textBox67_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox67.Text, out number))
                slider30.Value = number;
        }

        private void textBox68_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox68.Text, out number))
                slider31.Value = number;
        }

        private void textBox69_TextChanged(object sender, TextChangedEventArgs e)
        {
            double number;
            if (double.TryParse(textBox69.Text, out number))
                slider32.Value = number;
        }

        private void slider29_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox66.Text = slider29.Value.ToString();
        }

        private void slider30_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox67.Text = slider30.Value.ToString();
        }

        private void slider31_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox68.Text = slider31.Value.ToString();
        }

        private void slider32_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox69.Text = slider32.Value.ToString();
        }

        /// <summary>
        /// Writes the receive power thresholds to 80C0–80C7. It uses the same ×10000 scale as laser
        /// output power.
        /// </summary>
        private void button26_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                // textBox66 and textBox68 are the high and low alarms, and textBox67 and textBox69
                // are the high and low warnings. For example, 0.1 becomes 1000 (0x03E8).
                UInt16 rxPwrHiAlarm = (UInt16)(Double.Parse(textBox66.Text) * 10000);
                UInt16 rxPwrLoAlarm = (UInt16)(Double.Parse(textBox68.Text) * 10000);
                UInt16 rxPwrHiWarning = (UInt16)(Double.Parse(textBox67.Text) * 10000);
                UInt16 rxPwrLoWarning = (UInt16)(Double.Parse(textBox69.Text) * 10000);

                // Register order is high alarm, high warning, low warning, low alarm, with the
                // high byte at the even address.
                msaManager.WriteMDIO("80C0", (UInt16)((rxPwrHiAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80C1", (UInt16)(rxPwrHiAlarm & 0x00FF));

                msaManager.WriteMDIO("80C2", (UInt16)((rxPwrHiWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80C3", (UInt16)(rxPwrHiWarning & 0x00FF));

                msaManager.WriteMDIO("80C4", (UInt16)((rxPwrLoWarning & 0xFF00) >> 8));
                msaManager.WriteMDIO("80C5", (UInt16)(rxPwrLoWarning & 0x00FF));

                msaManager.WriteMDIO("80C6", (UInt16)((rxPwrLoAlarm & 0xFF00) >> 8));
                msaManager.WriteMDIO("80C7", (UInt16)(rxPwrLoAlarm & 0x00FF));


            }
            catch
            {
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }
            ResumeMonitor();
        }

        //showing the Maintenance Dialog on mouse double click
        private void label1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog is modal, so the lines after it run only once the dialog has closed.
            Maintenace dialog = new Maintenace();
            dialog.ShowDialog();
            dialog.passwordBox1.Focus();
            // Only when the dialog reports passed are the testing and threshold tabs and the two
            // group boxes shown. Otherwise nothing here changes.
            if (dialog.passed == true)
            {
                tab_testing.Visibility = Visibility.Visible;
                tab_Treshold.Visibility = Visibility.Visible;
                groupBox33.Visibility = Visibility.Visible;
                groupBox34.Visibility = Visibility.Visible;
                // float.Parse throws on text that is not a number, and nothing in this handler
                // catches it.
                MaxCurrent = float.Parse(dialog.textBox1.Text);
            }
        }


        /// <summary>
        /// Toggles the loopback module connection. The button caption tracks whether the last
        /// connect or disconnect succeeded.
        /// </summary>
        private void button31_Click(object sender, RoutedEventArgs e)
        {
            if (!LBConnection.IsConnected())

            {
                if (MessageBox.Show("Please verify that USB cable is plugged into CFP LoopBack Module (ML4013) before proceeding", "Connect to Device", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    // Monitoring is paused and any MSA connection is closed before the loopback
                    // connection opens.
                    PauseMonitor();
                    if (msaManager.IsConnected())
                        msaManager.Disconnect();

                    // On success monitoring stays paused while the loopback module is connected.
                    // Monitoring resumes only if the connect attempt fails.
                    if (LBConnection.Connect())
                    {
                        button31.Content = "Disconnect";
                    }
                    else
                    {
                        ResumeMonitor();
                    }
                }
            }
            else
            {
                // A successful disconnect restores the caption and restarts monitoring. A failed
                // one keeps monitoring paused.
                if (LBConnection.Disconnect())
                {
                    button31.Content = "Connect";
                    ResumeMonitor();
                }
                else
                {
                    PauseMonitor();
                }
            }
        }

        /// <summary>
        /// Reads the loopback port chosen by its index in comboBox14 and shows it as two hex
        /// digits. For example, 10 displays as "0A". With no selection the index passed is -1.
        /// </summary>
        private void button8_Click(object sender, RoutedEventArgs e)
        {
            int port = comboBox14.SelectedIndex;
            int portValue = LBConnection.GetPort(port);
            textBox71.Text = portValue.ToString("X2");
        }

        /// <summary>
        /// Writes the hex value in textBox71 to the port selected in comboBox14. Text such as "1F"
        /// is parsed as 31.
        /// </summary>
        private void button27_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int port = comboBox14.SelectedIndex;
                int portValue;
                // Both a failed hex parse and a false return from SetPort lead to the same
                // message. Exceptions are swallowed by the empty catch without any message.
                if (!int.TryParse(textBox71.Text, System.Globalization.NumberStyles.HexNumber, null, out portValue) || !LBConnection.SetPort(port, portValue))
                {
                    MessageBox.Show("Setting port was unsuccessful.");
                }
            }

            catch
            {
            }
        }

        /// <summary>
        /// Reads one loopback EEPROM location given in hex in textBox73. If not connected, it
        /// returns silently.
        /// </summary>
        private void button28_Click(object sender, RoutedEventArgs e)
        {
            //Get EEPROM contents from the ML4013 LB Module at the location specified

            if (!LBConnection.IsConnected())
            {
                return;
            }

            UInt16 value = 0;
            UInt16 address;

            // The address must be hex and fit in 16 bits, for example "8400". Anything else shows
            // the message and skips the read.
            if (!UInt16.TryParse(textBox73.Text, System.Globalization.NumberStyles.HexNumber, null, out address))
            {
                MessageBox.Show("Reading EEPROM register was unsuccessful.");
                return;
            }
            // value starts at 0 and is passed by ref. Whatever it holds afterwards is shown in hex
            // without padding, so 0x05 displays as "5".
            LBConnection.EEPROM_Read(address, ref value);
            textBox74.Text = value.ToString("X");
        }

        /// <summary>
        /// Writes the hex data in textBox74 to the hex address in textBox73. Both must parse as
        /// UInt16 and EEPROM_Write must return true; otherwise the failure message appears.
        /// </summary>
        private void button29_Click(object sender, RoutedEventArgs e)
        {

            //Set  EEPROM contents at the location specified

            if (!LBConnection.IsConnected())
            {
                return;
            }

            UInt16 address, data;
            // The conditions short-circuit, so EEPROM_Write is called only when both fields parse.
            if (!UInt16.TryParse(textBox73.Text, System.Globalization.NumberStyles.HexNumber, null, out address) || !UInt16.TryParse(textBox74.Text, System.Globalization.NumberStyles.HexNumber, null, out data) || !LBConnection.EEPROM_Write(address, data))

            {
                MessageBox.Show("Setting EEPROM register was unsuccessful.");
            }
            else
            {
                MessageBox.Show("EEPROM Register Set");
            }
        }

        /// <summary>
        /// Each of these three sliders drives one PWM channel, numbered 1 to 3, on every value
        /// change, so dragging a slider sends many writes.
        /// </summary>
        private void slider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox75.Text = slider4.Value.ToString();
            // The byte cast drops the fraction: 127.6 is sent as 127.
            LBConnection.Set_PWM_x(1, (byte)slider4.Value);
        }

        private void slider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox76.Text = slider5.Value.ToString();
            LBConnection.Set_PWM_x(2, (byte)slider5.Value);
        }

        private void slider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox77.Text = slider6.Value.ToString();
            LBConnection.Set_PWM_x(3, (byte)slider6.Value);
        }

        /// <summary>
        /// Reads the loopback module temperature and shows only its whole part.
        /// </summary>
        private void button30_Click(object sender, RoutedEventArgs e)
        {
            UInt16 val = 0;
            LBConnection.Get_Temp(ref val);
            // Integer division by 256 drops the low byte: a reading of 0x1A80 (6784) displays as
            // 26.
            val = (UInt16)(val / 256);
            textBox72.Text = val.ToString();
        }

        /// <summary>
        /// Fills column 1 of the loopback memory grid from EEPROM. Rows 0–639 are read as bytes and
        /// rows 640–1151 as 16-bit words, one read per row.
        /// </summary>
        private void button32_Click(object sender, RoutedEventArgs e)
        {
            if (!LBConnection.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to ML4013 device");
                return;
            }
            if (MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                this.Cursor = Cursors.Wait;
                // Rows 0–383 map to 0x8000–0x817F. Rows 384–639 add 0x680 as well, so row 384
                // reads 0x8800 and row 639 reads 0x88FF.
                for (int x = 0; x < 640; x++)
                {
                    // Two hex digits per row here. The matching write in button33 parses these
                    // rows with byte.Parse.
                    dgv_MemoryContent_LB.DataGridView[1, x].Value = LBConnection.EEPROM_Read1(x < 384 ? x + 0x8000 : 0x8000 + 0x680 + x).ToString("X2");
                }
                for (int x = 640; x < 1152; x++)
                {
                    // The base is 0x9D80 plus a per-range offset. Rows 640–767 give 0xA000–0xA07F,
                    // rows 768–1023 add 0x180 to give 0xA200–0xA2FF, and rows 1024–1151 add 0x280
                    // to give 0xA400–0xA47F. These rows are shown as four hex digits.
                    dgv_MemoryContent_LB.DataGridView[1, x].Value = LBConnection.EEPROM_Read1(0x8000 + 0x680 + 0x1700 + (x < 768 ? 0 : x < 1024 ? 0x180 : 0x180 + 0x100) + x).ToString("X4");
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes column 1 of the grid back to the loopback EEPROM. It uses the same row-to-address
        /// mapping as button32, so a grid read there can be edited and written back.
        /// </summary>
        private void button33_Click(object sender, RoutedEventArgs e)
        {
            if (!LBConnection.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to ML4013 device");
                return;
            }
            // The cursor is reset only after the last loop. Cell text that does not parse as hex
            // throws out of this handler first.
            this.Cursor = Cursors.ArrowCD;


            // Rows 0–383 go to 0x8000 + row, one byte each. A cell above FF fails byte.Parse.
            for (int x = 0; x < 384; x++)
            {

                LBConnection.EEPROM_Write1(0x8000 + x, byte.Parse(dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString(), NumberStyles.HexNumber));

            }

            // Row 384 maps to 0x8800, matching the read side.
            for (int x = 384; x < 640; x++)
            {
                LBConnection.EEPROM_Write1(0x8000 + 0x680 + x, byte.Parse(dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString(), NumberStyles.HexNumber));
            }

            // These three word ranges use UInt16.Parse, so cells may hold up to four hex digits.
            // They land at 0xA000, 0xA200 and 0xA400 onward respectively.
            for (int x = 640; x < 768; x++)
            {
                LBConnection.EEPROM_Write1(0x8000 + 0x680 + 0x1700 + x, UInt16.Parse(dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString(), NumberStyles.HexNumber));
            }

            for (int x = 768; x < 1024; x++)
            {
                LBConnection.EEPROM_Write1(0x8000 + 0x680 + 0x1700 + 0x180 + x, UInt16.Parse(dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString(), NumberStyles.HexNumber));
            }

            for (int x = 1024; x < 1152; x++)
            {
                LBConnection.EEPROM_Write1(0x8000 + 0x680 + 0x1700 + 0x180 + 0x100 + x, UInt16.Parse(dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString(), NumberStyles.HexNumber));
            }
            this.Cursor = Cursors.Arrow;

        }

        /// <summary>
        /// Saves the loopback grid as CSV. The layout is a timestamp line, a title line, a header
        /// line and then one line for each of the 1152 rows. button34 expects exactly this layout.
        /// </summary>
        private void button35_Click(object sender, RoutedEventArgs e)
        {

            System.Windows.Forms.SaveFileDialog saveFile1 = new System.Windows.Forms.SaveFileDialog();
            saveFile1.DefaultExt = ".csv";
            saveFile1.Filter = "Comma Separated Values (.csv)|*.csv";
            if (saveFile1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // Removing ".csv" and appending it again makes sure the extension appears once: "dump"
            // and "dump.csv" both become "dump.csv". The stream is kept in the fGrid and sGrid
            // fields.
            fGrid = new FileStream(saveFile1.FileName.Replace(".csv", "") + ".csv", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, Encoding.ASCII);
            // The three lines written here are the three that button34 skips when loading.
            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("CFP LB: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");

            for (int x = 0; x < 1152; x++)
            {
                // The hex column is written with a "0x" prefix, which button34 strips again when
                // loading. A cell whose Value is null throws here.
                string line = dgv_MemoryContent_LB.DataGridView[0, x].Value.ToString() + ",0x" + dgv_MemoryContent_LB.DataGridView[1, x].Value.ToString() + "," + dgv_MemoryContent_LB.DataGridView[2, x].Value.ToString() + "," + dgv_MemoryContent_LB.DataGridView[3, x].Value.ToString() + "," + dgv_MemoryContent_LB.DataGridView[4, x].Value.ToString();
                // Line breaks inside a description are replaced by spaces so every grid row stays
                // one CSV line.
                sGrid.WriteLine(line.Replace('\n', ' ').Replace('\r', ' '));
            }
            sGrid.Flush();
            sGrid.Close();

        }

        /// <summary>
        /// Loads column 1 of the grid from a CSV file saved by button35. The EEPROM is not written;
        /// that still needs button33.
        /// </summary>
        private void button34_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                System.Windows.Forms.OpenFileDialog openFile1 = new System.Windows.Forms.OpenFileDialog();
                openFile1.Filter = "Comma Separated Values (.csv)|*.csv";
                if (openFile1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // The reader is held in the sr field and closed in the finally below, including
                // when a line fails to parse.
                sr = new StreamReader(openFile1.FileName);
                this.Cursor = Cursors.Wait;
                // Skips the timestamp, title and header lines.
                sr.ReadLine();
                sr.ReadLine();
                sr.ReadLine();
                string[] lineoftext;
                try
                {
                    for (int i = 0; i < 1152; i++)
                    {
                        lineoftext = sr.ReadLine().Split(',');
                        // Field 1 is the hex value. Remove(0, 2) drops the "0x", so "0x3F" goes
                        // back into the grid as "3F". A file with fewer than 1152 data lines makes
                        // ReadLine return null, and the Split call then throws.
                        dgv_MemoryContent_LB.DataGridView[1, i].Value = lineoftext[1].Remove(0, 2);
                    }
                }
                finally
                {
                    sr.Close();
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Reads register 8400, or 9400 when checkboxACO is set, and shows it in decimal. Nothing
        /// happens when no MSA device is connected.
        /// </summary>
        private void button36_Click(object sender, RoutedEventArgs e)
        {
            if (msaManager.IsConnected())
            {
                PauseMonitor();
                if (!checkboxACO)
                    textBox78.Text = msaManager.ReadMDIO("8400").ToString();
                else
                    textBox78.Text = msaManager.ReadMDIO("9400").ToString();
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears the same counter register that button36 reads, by writing 0, and empties the
        /// display. ResumeMonitor runs even when the write throws.
        /// </summary>
        private void button37_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                if (msaManager.IsConnected())
                {
                    if (!checkboxACO)
                        msaManager.WriteMDIO("8400", 0);
                    else
                        msaManager.WriteMDIO("9400", 0);
                    textBox78.Text = "";
                }
            }
            catch
            {
                MessageBox.Show("Error setting insertion counter", "CFP Host", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Shows the loopback EEPROM value at 0x8400 in decimal. Nothing happens while
        /// disconnected.
        /// </summary>
        private void button38_Click(object sender, RoutedEventArgs e)
        {
            if (LBConnection.IsConnected())
            {
                textBox79.Text = LBConnection.EEPROM_Read1(0x8400).ToString();
            }

        }

        /// <summary>
        /// Writes 0 to loopback EEPROM 0x8400 and empties textBox79.
        /// </summary>
        private void button39_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (LBConnection.IsConnected())
                {
                    LBConnection.EEPROM_Write1(0x8400, 0);
                    textBox79.Text = "";
                }
            }
            catch
            {
                MessageBox.Show("Error setting insertion counter", "CFP Loopback", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Clicking the image opens a fixed web address.
        /// </summary>
        private void image1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // UseShellExecute lets the shell open the address with the default browser instead of
            // starting it as a program.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.optics-vendor.example") { UseShellExecute = true });
        }

        /// <summary>
        /// Keeps the window's autolog flag and msaManager's flag equal to the checkbox state.
        /// </summary>
        private void chk_AutoLog_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)chk_AutoLog.IsChecked)
            {
                autolog = true;
                msaManager.autolog = true;
            }
            else
            {
                autolog = false;
                msaManager.autolog = false;
            }
        }

        /// <summary>
        /// Writes 0x0020 to A004, or to B004 when checkboxACO is set.
        /// </summary>
        private void btn_SaveNVR_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                if (msaManager.IsConnected())
                {
                    if (!checkboxACO)
                        msaManager.WriteMDIO("A004", 0x0020);
                    else
                        msaManager.WriteMDIO("B004", 0x0020);
                    // Blocks the UI thread for 1.5 s while monitoring is still paused, then
                    // resumes monitoring.
                    Thread.Sleep(1500);
                }
            }
            catch
            {
                MessageBox.Show("Error setting insertion counter", "CFP Host", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Refreshes the vendor I/O radio buttons from the device. In each pair, the first button
        /// means the bit is clear and the second means it is set.
        /// </summary>
        private void button40_Click(object sender, RoutedEventArgs e)
        {
            // While this flag is true, the radio Checked handlers below do nothing. Without it,
            // setting IsChecked here would write the port back to the device bit by bit.
            VND_IO_Refresh = true;
            PauseMonitor();
            //1
            radioButton61.IsChecked = !msaManager.IsBitSet(msaManager.GetPort(MsaPort.VENDOR_IO8), MSA.Ennumerations.BITS.BIT0);
            radioButton62.IsChecked = msaManager.IsBitSet(msaManager.GetPort(MsaPort.VENDOR_IO8), MSA.Ennumerations.BITS.BIT0);

            //2
            temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);

            // VENDOR_IO7 has already been read into temp_VND_IO_port, so monitoring can resume and
            // the remaining buttons use that cached byte without further device access.
            ResumeMonitor();

            // Example: a cached value of 0x05 marks radioButton48 (bit 0 set), radioButton65 (bit
            // 1 clear) and radioButton50 (bit 2 set).
            radioButton47.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT0);
            radioButton48.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT0);

            //3
            radioButton65.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT1);
            radioButton66.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT1);

            //4
            radioButton49.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT2);
            radioButton50.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT2);

            radioButton51.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT3);
            radioButton52.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT3);

            radioButton53.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT4);
            radioButton54.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT4);

            radioButton55.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT5);
            radioButton56.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT5);

            radioButton57.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT6);
            radioButton58.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT6);

            radioButton59.IsChecked = !msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT7);
            radioButton60.IsChecked = msaManager.IsBitSet(temp_VND_IO_port, MSA.Ennumerations.BITS.BIT7);

            // The flag is cleared only after every button has been set, which re-enables writes
            // from user clicks.
            VND_IO_Refresh = false;
        }

        /// <summary>
        /// These radio handlers each read-modify-write one bit of VENDOR_IO7. They read the port
        /// fresh rather than using the cached byte, change one bit, and write the whole byte back,
        /// leaving the other bits as the device reported them. This one clears bit 0 with 0xFE.
        /// </summary>
        private void radioButton47_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                // Example: 0x07 & 0xFE = 0x06.
                temp_VND_IO_port &= 0xFE;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Sets bit 0: 0x06 | 0x01 = 0x07.
        /// </summary>
        private void radioButton48_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x01;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 1 with 0xFD: 0x07 becomes 0x05.
        /// </summary>
        private void radioButton65_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port &= 0xFD;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Sets bit 1 with 0x02.
        /// </summary>
        private void radioButton66_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x02;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 2 with 0xFB: 0x5E becomes 0x5A.
        /// </summary>
        private void radioButton49_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port &= 0xFB;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton50_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x04;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 3 with 0xF7. The next handler sets it with 0x08.
        /// </summary>
        private void radioButton51_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port &= 0xF7;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton52_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x08;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 4 with 0xEF. The next handler sets it with 0x10.
        /// </summary>
        private void radioButton53_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port &= 0xEF;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton54_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x10;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 5 with 0xDF. The next handler sets it with 0x20.
        /// </summary>
        private void radioButton55_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port &= 0xDF;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton56_Checked(object sender, RoutedEventArgs e)
        {
            if (!VND_IO_Refresh)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                temp_VND_IO_port |= 0x20;
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        
    }
}
