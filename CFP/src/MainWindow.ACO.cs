using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using CFP2APISharp;
using System.Threading;

using CFP.MSA;
using Ennumerations = CFP.MSA.Ennumerations;
using System.Windows.Controls.Primitives;
using System.IO;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Controls ACO

        #region B014
        //Rx_MCLK
        private void comboBox47_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B014", CFP.MSA.Ennumerations.BITS.BIT10, comboBox47.SelectedIndex);
                ResumeMonitor();
            }
        }
        #endregion
        #endregion


        #region Control
        // TX PRBS
        private void comboBox111_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS_A014(comboBox111.SelectedIndex);
                ResumeMonitor();
            }
        }

        // RX PRBS
        private void comboBox112_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.RX_PRBS_A014(comboBox112.SelectedIndex);
                ResumeMonitor();
            }
        }
        #endregion

        #region ACO

        private void button53_Click(object sender, RoutedEventArgs e)
        {

            PauseMonitor();
            int regB010 = msaManager.ReadMDIO("B010");
            int regB011 = msaManager.ReadMDIO("B011");
            int regB012 = msaManager.ReadMDIO("B012");
            int regB013 = msaManager.ReadMDIO("B013");
            int regB014 = msaManager.ReadMDIO("B014");
            ResumeMonitor();


            #region B010-B014
            checkBox181.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT15);
            checkBox182.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT14);
            checkBox183.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT13);
            checkBox194.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT12);
            checkBox193.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT11);
            checkBox184.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT10);
            checkBox195.IsChecked = msaManager.IsBitSet16(regB010, Ennumerations.BITS.BIT9);

            comboBox15.SelectedIndex = regB011 & 0x0001;
            comboBox18.SelectedIndex = (regB011 & 0x000E) >> 1;
            comboBox23.SelectedIndex = (regB011 & 0x00E0) >> 5;
            comboBox26.SelectedIndex = (regB011 & 0x0100) >> 8;
            comboBox30.SelectedIndex = (regB011 & 0x0200) >> 9;
            comboBox32.SelectedIndex = (regB011 & 0x0400) >> 10;
            comboBox33.SelectedIndex = (regB011 & 0x0800) >> 11;
            comboBox34.SelectedIndex = (regB011 & 0x3000) >> 12;
            comboBox35.SelectedIndex = (regB011 & 0x4000) >> 14;

            comboBox43.SelectedIndex = (regB012 & 0x0001);
            comboBox18c.SelectedIndex = (regB012 & 0x000E) >> 1;
            comboBox45.SelectedIndex = (regB012 & 0x0010) >> 4;
            comboBox37.SelectedIndex = (regB012 & 0x00E0) >> 5;
            comboBox38.SelectedIndex = (regB012 & 0x0100) >> 8;
            comboBox46.SelectedIndex = (regB012 & 0x0200) >> 9;
            comboBox39.SelectedIndex = (regB012 & 0x0400) >> 10;
            comboBox40.SelectedIndex = (regB012 & 0x0800) >> 11;
            comboBox34c.SelectedIndex = (regB012 & 0x3000) >> 12;
            comboBox42.SelectedIndex = (regB012 & 0x4000) >> 14;
            comboBox36.SelectedIndex = (regB012 & 0x8000) >> 15;

            checkBox171.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT0);
            checkBox172.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT1);
            checkBox173.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT2);
            checkBox174.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT3);
            if (checkbox_DCO.IsChecked == true)
            {
                checkBox174_Copy.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT4);
                checkBox174_Copy1.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT5);
                checkBox174_Copy2.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT6);
                checkBox174_Copy3.IsChecked = msaManager.IsBitSet16(regB013, Ennumerations.BITS.BIT7);
            }

            // Control
            comboBox345.SelectedIndex = (regB014 & 0x0060) >> 5;
            comboBox49.SelectedIndex = (regB014 & 0x0080) >> 7;
            comboBox47.SelectedIndex = (regB014 & 0x0400) >> 10;
            comboBox344.SelectedIndex = (regB014 & 0x3000) >> 12;
            comboBox48.SelectedIndex = (regB014 & 0x4000) >> 14;
    
            #endregion

            button52_Click(sender, e);
        }

        private void button52_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.ReadMDIORegister("B010", ref ModuleStates);
            if (msaManager.IsBitSet16(ModuleStates, Ennumerations.BITS.BIT1))
            { ellipse251.Fill = Ellipse_On; }
            else
            { ellipse251.Fill = Ellipse_Disabled; }
            if (msaManager.IsBitSet16(ModuleStates, Ennumerations.BITS.BIT2))
            { ellipse252.Fill = Ellipse_On; }
            else
            { ellipse252.Fill = Ellipse_Disabled; }
            if (msaManager.IsBitSet16(ModuleStates, Ennumerations.BITS.BIT3))
            { ellipse253.Fill = Ellipse_On; }
            else
            { ellipse253.Fill = Ellipse_Disabled; }
            if (msaManager.IsBitSet16(ModuleStates, Ennumerations.BITS.BIT4))
            { ellipse254.Fill = Ellipse_On; }
            else
            { ellipse254.Fill = Ellipse_Disabled; }
            if (msaManager.IsBitSet16(ModuleStates, Ennumerations.BITS.BIT5)) { ellipse255.Fill = Ellipse_On; }
            else { ellipse255.Fill = Ellipse_Disabled; }
            ResumeMonitor();
        }

        //ACO
        private void btn_RefreshLoadSaveACO_Click(object sender, RoutedEventArgs e)
        {

            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            MessageBoxResult result = MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel);
            
            if (result == MessageBoxResult.Cancel)
                return;

            this.Cursor = Cursors.Wait;
            // Pause the monitor thread as this function will directly read from the device
            // If the monitor thread is running, it will result in read failures
            PauseMonitor();
            Thread.Sleep(100);
            // Variable to store the MSA values read from the device
            // Size is 3584 because we need to index from 0 - 3584 based on the addresses
            int[] reg = new int[3584];

            if (combo_MSA.SelectedIndex == 0 || combo_MSA.SelectedIndex == 2) // MSA 2
            {
                // Address Calculator:
                // 1st Parameter: + 32768 is common
                // 2nd Parameter: Incremental sequence number starting from 0 + FLAT_MEM_SEGMENT_0_SIZE_st1 + (... for the next loops)
                // Read all the configuration registers
                for (int i = 0; i < 512; ++i)
                {
                    reg[i] = msaManager.ReadMDIO(i + 0x8000);
                }

                // Module Configuration
                // Address Range: + 32768 is common
                // 1st Parameter:Add the number 512 which is the top address of the previous region + FLAT_MEM_SEGMENT_0_SIZE_st2 + (... for the next loops)
                // 2nd Parameter:Since the 1st parameter number started from 512(increment by 1),make sure the 2nd parameter also starts from 512 but then only increment by 1.
                for (int i = 512; i < 768; ++i)
                {
                    reg[i] = msaManager.ReadMDIO(i + 512 + 0x8000);
                }
                // Application Configuration 1
                // 1st parameter: Add the number 1280 which is the top address of the previous region + FLAT_MEM_SEGMENT_0_SIZE_st3 + sum of the top address of the previous region for every previous regions
                // 2nd parameter: Since the 1st parameter number started from 1280(increment by 1),make sure the 2nd parameter also starts from 1280 but then only increment by 1.
                for (int i = 768; i < 1024; ++i)
                {

                    reg[i] = msaManager.ReadMDIO(i + 768 + 512 + 0x8000);
                }
            }

            if (combo_MSA.SelectedIndex == 1 || combo_MSA.SelectedIndex == 2) // CMIS 4
            {
                for (int i = 1024; i < 1152; ++i)
                {

                    reg[i] = msaManager.ReadMDIO(i + 9984 + 768 + 512 + 0x8000);
                }


                for (int i = 1152; i < 2816; ++i)
                {

                    reg[i] = msaManager.ReadMDIO(i + 256 + 9984 + 768 + 512 + 0x8000);
                }

                for (int i = 2816; i < 3584; ++i)
                {
         
                    reg[i] = msaManager.ReadMDIO(i + 128 + 256 + 9984 + 768 + 512 + 0x8000);
                }

            }


            // Display the MSA values in the Data Grid
            for (int i = 0; i < 1024; ++i)
            {
                dgv_MemoryContent_ACO.DataGridView[1, i].Value = reg[i].ToString("X2");
            }

            for (int i = 1024; i < 3584; ++i)
            {
                dgv_MemoryContent_ACO.DataGridView[1, i].Value = reg[i].ToString("X4");
            }

            // Finally, resume the monitor thread
            ResumeMonitor();
            this.Cursor = Cursors.Arrow;
            MessageBox.Show("Done Refreshing !","CFP2",MessageBoxButton.OK,MessageBoxImage.Asterisk);
        }

        // Load from File, Write to HW, OTP Write
        private void b_WriteMSAtoHW1_Click(object sender, RoutedEventArgs e)
        {

            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            this.Cursor = Cursors.ArrowCD;

            // Pause the monitor thread as this function will directly read from the device
            // If the monitor thread is running, it will result in read failures
            PauseMonitor();
            Thread.Sleep(100);

            // Get the value from the Data View, convert into a Byte format and write into the single address.
            if (combo_MSA.SelectedIndex == 0 || combo_MSA.SelectedIndex == 2) // MSA 2
            {
                // Address Calculator:
                // 1st Parameter: + 32768 is common
                // 2nd Parameter: Incremental sequence number starting from 0 + FLAT_MEM_SEGMENT_0_SIZE_st1 + (... for the next loops)
                for (int i = 0; i < 512; i++)
                {
                    msaManager.WriteMDIO_WS((i + 0x8000), byte.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }

                // Module Configuration
                // Address Range: + 32768 is common
                // 1st Parameter:Add the number 512 which is the top address of the previous region + FLAT_MEM_SEGMENT_0_SIZE_st2 + (... for the next loops)
                // 2nd Parameter:Since the 1st parameter number started from 512(increment by 1),make sure the 2nd parameter also starts from 512 but then only increment by 1.
                for (int i = 512; i < 768; ++i)
                {
                    msaManager.WriteMDIO_WS((i + 512 + 0x8000), byte.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }
                // Application Configuration 1
                // 1st parameter: Add the number 1280 which is the top address of the previous region + FLAT_MEM_SEGMENT_0_SIZE_st3 + sum of the top address of the previous region for every previous regions
                // 2nd parameter: Since the 1st parameter number started from 1280(increment by 1),make sure the 2nd parameter also starts from 1280 but then only increment by 1.
                for (int i = 768; i < 1024; ++i)
                {
                    msaManager.WriteMDIO_WS((i + 768 + 512 + 0x8000), ushort.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }
            }

            if (combo_MSA.SelectedIndex == 1 || combo_MSA.SelectedIndex == 2) // CMIS 4
            {
                for (int i = (isBypassEnabled == true ? 1024 + 4 : 1024); i < 1152; ++i)
                {
                
                    msaManager.WriteMDIO_WS((i + 9984 + 768 + 512 + 0x8000), ushort.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }

                for (int i = 1152; i < 2816; ++i)
                {
                    msaManager.WriteMDIO_WS((i + 256 + 9984 + 768 + 512 + 0x8000), ushort.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }

                for (int i = 2816; i < 3584; ++i)
                {
                    msaManager.WriteMDIO_WS((i + 128 + 256 + 9984 + 768 + 512 + 0x8000), ushort.Parse(dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                }
            }

            Thread.Sleep(100);
            // Finally, resume the monitor thread
            ResumeMonitor();

            this.Cursor = Cursors.Arrow;
        }

        // Save to Hard Drive
        private void b_SaveMSA1_Click(object sender, RoutedEventArgs e)
        {
            string line;

            PauseMonitor();

            // Create CSV file and save to Hard Drive
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.DefaultExt = ".csv";
            dialog.Filter = "Comma Separated Values (.csv)|*.csv";
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                ResumeMonitor();
                return;
            }

            fGrid = new FileStream(dialog.FileName.Replace(".csv", "") + ".csv", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, System.Text.Encoding.ASCII);
            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("CFP Host: MSA");

            // Header String
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");

            for (int i = 0; i < 3584; ++i)
            {

                line = dgv_MemoryContent_ACO.DataGridView[0, i].Value.ToString() + ",0x"
                                                                        + dgv_MemoryContent_ACO.DataGridView[1, i].Value.ToString() + ","
                                                                        + dgv_MemoryContent_ACO.DataGridView[2, i].Value.ToString() + ","
                                                                        + dgv_MemoryContent_ACO.DataGridView[3, i].Value.ToString() + ","
                                                                        + dgv_MemoryContent_ACO.DataGridView[4, i].Value.ToString();
                sGrid.WriteLine(line.Replace('\n', ' ').Replace('\r', ' '));
            }

            sGrid.Flush();
            sGrid.Close();
            ResumeMonitor();
        }

        // Read from Hard Drive
        private void b_LoadMSA1_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result = MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel);

            if (result == MessageBoxResult.Cancel)
                return;

            PauseMonitor();
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "Comma Separated Values (.csv)|*.csv";
            // If Cancel button is clicked
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                ResumeMonitor();
                return;
            }

            sr = new StreamReader(dialog.FileName);
            this.Cursor = Cursors.Wait;

            // Skip the first 3 lines
            sr.ReadLine();
            sr.ReadLine();
            sr.ReadLine();

            string[] linetxt;

            try
            {
                for (int i = 0; i < 3584; i++)
                {
                    linetxt = sr.ReadLine().Split(',');
                    dgv_MemoryContent_ACO.DataGridView[1, i].Value = linetxt[1].Remove(0, 2);
                }
            }
            finally
            {
                sr.Close();
                this.Cursor = Cursors.Arrow;
                ResumeMonitor();
            }
        }

        #endregion ACO

        private void combo_mb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            mb = combo_mb.SelectedIndex;
        }

  
        private void checkbox_ACO_Click(object sender, RoutedEventArgs e)
        {
            
            checkbox_DCO.IsChecked = false;
            
            if (checkbox_ACO.IsChecked == true)
            {
                checkboxACO = true;
                checkboxDCO = false;
                // DISABLE the tabs
                tab_Monitor.IsEnabled = false;
                tab_load.IsEnabled = false;
                tab_interrupt.IsEnabled = false;
                tab_controls.IsEnabled = false;
                tab_monitordco.IsEnabled = false;
                tab_interruptDCO.IsEnabled = false;
                tab_Monitor.Visibility = Visibility.Collapsed;
                tab_load.Visibility = Visibility.Collapsed;
                tab_interrupt.Visibility = Visibility.Collapsed;
                tab_controls.Visibility = Visibility.Collapsed;
                tab_monitordco.Visibility = Visibility.Collapsed;
                tab_interruptDCO.Visibility = Visibility.Collapsed;
                checkBox174_Copy.Visibility = Visibility.Collapsed;
                checkBox174_Copy1.Visibility = Visibility.Collapsed;
                checkBox174_Copy2.Visibility = Visibility.Collapsed;
                checkBox174_Copy3.Visibility = Visibility.Collapsed;

                // ENABLE the tabs that are required
                tab_monitorACO.IsEnabled = true;
                tab_loadsaveMsaACO.IsEnabled = true;
                tab_interruptACO.IsEnabled = true;
                tab_controlsACO.IsEnabled = true;

                // Make it visible
                tab_monitorACO.Visibility = Visibility.Visible;
                tab_loadsaveMsaACO.Visibility = Visibility.Visible;
                tab_interruptACO.Visibility = Visibility.Visible;
                tab_controlsACO.Visibility = Visibility.Visible;

                //default ACO
                tab_monitorACO.IsSelected = true;
            }
            else
            {
                checkboxACO = false;
                checkboxDCO = false;
                checkbox_ACO.IsChecked = false;
                // ENABLE the tabs
                tab_Monitor.IsEnabled = true;
                tab_load.IsEnabled = true;
                tab_interrupt.IsEnabled = true;
                tab_controls.IsEnabled = true;

                // Disable the tabs that are required
                tab_monitorACO.IsEnabled = false;
                tab_loadsaveMsaACO.IsEnabled = false;
                tab_interruptACO.IsEnabled = false;
                tab_controlsACO.IsEnabled = false;
                tab_monitordco.IsEnabled = false;
                tab_interruptDCO.IsEnabled = false;


                // Make it invisible
                tab_monitorACO.Visibility = Visibility.Collapsed;
                tab_loadsaveMsaACO.Visibility = Visibility.Collapsed;
                tab_interruptACO.Visibility = Visibility.Collapsed;
                tab_controlsACO.Visibility = Visibility.Collapsed;
                tab_monitordco.Visibility = Visibility.Collapsed;
                tab_interruptDCO.Visibility = Visibility.Collapsed;
                tab_Monitor.Visibility = Visibility.Visible;
                tab_load.Visibility = Visibility.Visible;
                tab_interrupt.Visibility = Visibility.Visible;
                tab_controls.Visibility = Visibility.Visible;

                //default CFP2
                tab_Monitor.IsSelected = true;
            }
        }

        //TX_MCLK
        private void comboBox37_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_RX_MCLK("B012", comboBox37.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Variable to store the MSA values read from the device
            // Size is 3584 because we need to index from 0 - 3584 based on the addresses
            int[] reg = new int[3584];

            if (combo_MSA.SelectedIndex == 0 || combo_MSA.SelectedIndex == 2) // MSA 2
            {

                for (int i = 0; i < 512; ++i)
                {
                    reg[i] = i;
                }

                // Module Configuration
                for (int i = 512; i < 768; ++i)
                {
                    reg[i] = i + 512;
                }
                // Application Configuration 1
                for (int i = 768; i < 1024; ++i)
                {


                    reg[i] = i + 768 + 512;
                }
            }

            if (combo_MSA.SelectedIndex == 1 || combo_MSA.SelectedIndex == 2)
            {
                for (int i = 1024; i < 1152; ++i)
                {
                    reg[i] = i + 9984 + 768 + 512 + 0x8000;
                }

                for (int i = 1152; i < 2816; ++i)
                {
                    reg[i] = i + 256 + 9984 + 768 + 512 + 0x8000;
                }

                for (int i = 2816; i < 3584; ++i)
                {
                    reg[i] = i + 128 + 256 + 9984 + 768 + 512 + 0x8000;
                }


            }

            // Display the Formatted MSA values in the Data Grid
            for (int i = 0; i < 1024; ++i)
            {
                dgv_MemoryContent_ACO.DataGridView[1, i].Value = reg[i].ToString("X2");
            }

            for (int i = 1024; i < 3584; ++i)
            {
                dgv_MemoryContent_ACO.DataGridView[1, i].Value = reg[i].ToString("X4");
            }

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            
            tab_monitorACO.IsEnabled = false;
            tab_loadsaveMsaACO.IsEnabled = false;
            tab_interruptACO.IsEnabled = false;
            tab_controlsACO.IsEnabled = false;
            tab_interruptDCO.IsEnabled = false;
            tab_monitordco.IsEnabled = false;

            // Make it invisible
            tab_monitorACO.Visibility = Visibility.Collapsed;
            tab_loadsaveMsaACO.Visibility = Visibility.Collapsed;
            tab_interruptACO.Visibility = Visibility.Collapsed;
            tab_controlsACO.Visibility = Visibility.Collapsed;
            tab_monitordco.Visibility = Visibility.Collapsed;
            tab_interruptDCO.Visibility = Visibility.Collapsed;


            // Read for presently available devices, and display it on the 
            // interface
            cb_deviceType.SelectedIndex = 0;
            Dictionary<UInt16, byte> devices = Wrapper.EnumerateDevices((DEVICETYPE)cb_deviceType.SelectedIndex);

            // get the devices count
            deviceCount = (Convert.ToUInt32(devices.Count()));
            cb_usb.Items.Clear();

            // populate the combo box so that the user can use it accordinly
            for (int pos = 0; pos < deviceCount; pos++)
            {
                cb_usb.Items.Add(devices.ElementAt(pos).Key);
            }

            // If the device is not connected set the Initialize and Do something buttons disabled 
            if (deviceCount > 0)
            {
                cb_usb.SelectedIndex = 0;
                btn_Initialize.IsHitTestVisible = true;
                elps_connection.Fill = Brushes.Red;
            }
            else
            {
                btn_Initialize.IsHitTestVisible = false;
                elps_connection.Fill = Brushes.LightGray;
            }

            btn_PauseMonitor.IsHitTestVisible = false;
            groupBox30.Visibility = Visibility.Collapsed;
        }

    }
}
