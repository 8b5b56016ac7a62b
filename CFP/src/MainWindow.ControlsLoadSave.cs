/*
 * Handles the controls tab and the memory load/save tab of the main window by reading and writing
 * module registers through msaManager. Each hardware access sits between PauseMonitor and
 * ResumeMonitor, so the monitor is paused while registers are read or written. Register words are
 * unpacked into check boxes, combo boxes and status ellipses by masking and shifting bits. A
 * 1152-row grid holds the memory image: reading the device fills its hex column, writing the
 * device reads that column back, saving turns it into a CSV file, and loading a CSV refills the
 * same column without touching the device.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Threading;
using System.IO;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Reads register A010 into the shared ModuleStates field and lights one ellipse for each
        /// of bits 1 to 5; a clear bit shows the disabled brush. btn_Refresh_Controls_Click calls
        /// this at its end, so the ellipses come from a second read of A010 rather than from the
        /// value it decoded.
        /// </summary>
        private void button15_Click(object sender, RoutedEventArgs e)
        {//Refresh
            PauseMonitor();
            msaManager.ReadMDIORegister("A010", ref ModuleStates);

            if (msaManager.IsBitSet16(ModuleStates, CFP.MSA.Ennumerations.BITS.BIT1))
                elps_PRG_CNTL1.Fill = Ellipse_On;
            else
                elps_PRG_CNTL1.Fill = Ellipse_Disabled;

            if (msaManager.IsBitSet16(ModuleStates, CFP.MSA.Ennumerations.BITS.BIT2))
                elps_PRG_CNTL2.Fill = Ellipse_On;
            else
                elps_PRG_CNTL2.Fill = Ellipse_Disabled;

            if (msaManager.IsBitSet16(ModuleStates, CFP.MSA.Ennumerations.BITS.BIT3))
                elps_PRG_CNTL3.Fill = Ellipse_On;
            else
                elps_PRG_CNTL3.Fill = Ellipse_Disabled;

            if (msaManager.IsBitSet16(ModuleStates, CFP.MSA.Ennumerations.BITS.BIT4))
                elps_MOD_LOPWR.Fill = Ellipse_On;
            else
                elps_MOD_LOPWR.Fill = Ellipse_Disabled;

            if (msaManager.IsBitSet16(ModuleStates, CFP.MSA.Ennumerations.BITS.BIT5))
                elps_TX_DIS.Fill = Ellipse_On;
            else
                elps_TX_DIS.Fill = Ellipse_Disabled;
            ResumeMonitor();
        }

        /// <summary>
        /// Keeps the text box in step with the slider, while textBox70_TextChanged feeds edits back
        /// the other way; the round trip settles once both hold the same value.
        /// </summary>
        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox70.Text = slider1.Value.ToString();
        }

        private void textBox70_TextChanged(object sender, TextChangedEventArgs e)
        {
            double value;
            // Text that does not parse as a double is ignored, so the slider keeps its last value
            // while the user is partway through typing.
            if (double.TryParse(this.textBox70.Text, out value))
                slider1.Value = value;
        }

        private void b_SetPWM_Click(object sender, RoutedEventArgs e)
        {
            textBox70.Text = slider1.Value.ToString();
            // Scales the slider value by 102/12 and truncates toward zero: 6.0 gives 6 × 102 / 12
            // = 51, and 12.0 gives 102. The result goes to register 8401, the same register
            // slider_Thermal1 writes without scaling.
            int pwm = (int)(slider1.Value * 102.0 / 12.0);

            PauseMonitor();
            msaManager.WriteMDIO("8401", (ushort)pwm);
            ResumeMonitor();
        }

        private void slider_Thermal1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            txt_slider1.Text = slider_Thermal1.Value.ToString();
        }

        private void slider_Thermal2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            txt_slider2.Text = slider_Thermal2.Value.ToString();
        }

        private void slider_Thermal3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            txt_slider3.Text = slider_Thermal3.Value.ToString();
        }

        /// <summary>
        /// Writes on mouse release rather than on every ValueChanged, so one drag causes one
        /// register write. The value is the text of txt_slider1, unscaled; ushort.Parse throws on
        /// text with a fractional part or outside 0 to 65535.
        /// </summary>
        private void slider_Thermal1_LostMouseCapture(object sender, MouseEventArgs e)
        {
            PauseMonitor();
            msaManager.WriteMDIO("8401", ushort.Parse(txt_slider1.Text));
            ResumeMonitor();
        }

        private void slider_Thermal2_LostMouseCapture(object sender, MouseEventArgs e)
        {
            PauseMonitor();
            ResumeMonitor();
        }

        private void slider_Thermal3_LostMouseCapture(object sender, MouseEventArgs e)
        {
            PauseMonitor();
            ResumeMonitor();
        }

        /// <summary>
        /// Reads the five words A010 to A014 in one paused block, then decodes them after
        /// ResumeMonitor, since the decoding only sets UI controls.
        /// </summary>
        private void btn_Refresh_Controls_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            int _moduleStates = msaManager.ReadMDIO("A010");
            int _cdrInit = msaManager.ReadMDIO("A011");
            int _prbsTest = msaManager.ReadMDIO("A012");
            int _alarms = msaManager.ReadMDIO("A013");
            int _notFlag = msaManager.ReadMDIO("A014");
            ResumeMonitor();
            //Module States

            checkBox27.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT15);
            // Module-state boxes do not follow bit order: checkBox27 to checkBox29 take bits 15 to
            // 13, checkBox30 to checkBox32 take bits 10 to 12, and checkBox33 takes bit 9.
            checkBox28.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT14);
            checkBox29.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT13);
            checkBox30.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT10);
            checkBox31.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT11);
            checkBox32.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT12);
            checkBox33.IsChecked = msaManager.IsBitSet16(_moduleStates, CFP.MSA.Ennumerations.BITS.BIT9);

            // CDR Initialization 
            comboBox1.SelectedIndex = ((_cdrInit & 1));
            // Each combo box index is one field of A011, masked and shifted down so it starts at
            // zero. With A011 = 0x000B, comboBox1 gets 0xB & 1 = 1 and comboBox2 gets (0xB & 0xE)
            // >> 1 = 5. Three-bit fields give indexes 0 to 7, and the two-bit field under 0x3000
            // gives 0 to 3.
            comboBox2.SelectedIndex = (_cdrInit & 0xE) >> 1;
            comboBox5.SelectedIndex = (_cdrInit & 0xE0) >> 5;
            comboBox7.SelectedIndex = (_cdrInit & 0x100) >> 8;
            comboBox8.SelectedIndex = (_cdrInit & 0x200) >> 9;
            comboBox9.SelectedIndex = (_cdrInit & 0x400) >> 10;
            comboBox10.SelectedIndex = (_cdrInit & 0x800) >> 11;
            comboBox11.SelectedIndex = (_cdrInit & 0x3000) >> 12;
            comboBox13.SelectedIndex = (_cdrInit & 0x4000) >> 14;

            // PRBS Test 
            comboBox3.SelectedIndex = _prbsTest & 1;
            // Same decoding for A012: bit 0, bits 1 to 3, bit 4, bits 5 to 7, then single bits 8
            // to 11, 14 and 15; bits 12 and 13 are not read.
            comboBox4.SelectedIndex = (_prbsTest & 0xE) >> 1;
            comboBox6.SelectedIndex = (_prbsTest & 0x10) >> 4;
            comboBox17.SelectedIndex = (_prbsTest & 0xE0) >> 5;
            comboBox19.SelectedIndex = (_prbsTest & 0x100) >> 8;
            comboBox12.SelectedIndex = (_prbsTest & 0x200) >> 9;
            comboBox20.SelectedIndex = (_prbsTest & 0x400) >> 10;
            comboBox21.SelectedIndex = (_prbsTest & 0x800) >> 11;
            comboBox24.SelectedIndex = (_prbsTest & 0x4000) >> 14;
            comboBox16.SelectedIndex = (_prbsTest & 0x8000) >> 15;

            // Alarms
            checkBox17.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT0));
            // Alarm word A013 maps bits 0 to 9 one-to-one onto checkBox17 to checkBox26.
            checkBox18.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT1));
            checkBox19.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT2));
            checkBox20.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT3));
            checkBox21.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT4));
            checkBox22.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT5));
            checkBox23.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT6));
            checkBox24.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT7));
            checkBox25.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT8));
            checkBox26.IsChecked = (msaManager.IsBitSet16(_alarms, CFP.MSA.Ennumerations.BITS.BIT9));

            // Data Path Not Flags
            comboBox27.SelectedIndex = (_notFlag & 0x80) >> 7;
            // Only bits 7, 10 and 14 of A014 are shown, each as a 0 or 1 index.
            comboBox28.SelectedIndex = (_notFlag & 0x400) >> 10;
            comboBox31.SelectedIndex = (_notFlag & 0x4000) >> 14;

            // button15_Click pauses the monitor and reads A010 again on its own, so it is called
            // only after this method's reads are finished.
            button15_Click(sender, e);
        }

        /// <summary>
        /// Copies 1152 words from five address windows into MSABuffer, then into column 1 of the
        /// grid. The added offsets map rows as follows: 0–383 to 0x8000–0x817F, 384–639 to
        /// 0x8800–0x88FF, 640–767 to 0xA000–0xA07F, 768–1023 to 0xA200–0xA2FF, and 1024–1151 to
        /// 0xA400–0xA47F. For example, row 640 reads 0x8000 + 0x680 + 0x1700 + 640 = 0xA000.
        /// </summary>
        private void b_RefreshLoadSave_Click(object sender, RoutedEventArgs e)//Load
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            // On Cancel nothing is paused or read.
            if (MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                this.Cursor = Cursors.Wait;
                PauseMonitor();
                Thread.Sleep(100);

                int[] MSABuffer = new int[1152];
                for (int i = 0; i < 384; i++)
                {
                    MSABuffer[i] = msaManager.ReadMDIO(0x8000 + i);
                }
                for (int i = 384; i < 640; i++)
                {
                    MSABuffer[i] = msaManager.ReadMDIO(0x8000 + 0x680 + i);
                }
                for (int i = 640; i < 768; i++)
                {
                    MSABuffer[i] = msaManager.ReadMDIO(0x8000 + 0x680 + 0x1700 + i);
                }
                for (int i = 768; i < 1024; i++)
                {
                    MSABuffer[i] = msaManager.ReadMDIO(0x8000 + 0x680 + 0x1700 + 0x180 + i);
                }
                for (int i = 1024; i < 1152; i++)
                {
                    MSABuffer[i] = msaManager.ReadMDIO(0x8000 + 0x680 + 0x1700 + 0x180 + 0x100 + i);
                }

                // Rows below 640 use X2 and later rows use X4, matching the byte and ushort parses
                // in b_WriteMSAtoHW_Click. X2 is only a minimum width, so a value above 0xFF still
                // prints in full.
                for (int i = 0; i < 640; i++)
                {
                    dgv_MemoryContent.DataGridView[1, i].Value = MSABuffer[i].ToString("X2");
                }
                for (int i = 640; i < 1152; i++)
                {
                    dgv_MemoryContent.DataGridView[1, i].Value = MSABuffer[i].ToString("X4");
                }

                ResumeMonitor();
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes column 1 of each grid row back to the same addresses b_RefreshLoadSave_Click
        /// reads, using the same five windows. Cells are parsed as hex without a 0x prefix; the
        /// first 640 rows must fit a byte and the rest a ushort. A cell that fails to parse throws
        /// partway through, after the earlier rows are already written.
        /// </summary>
        private void b_WriteMSAtoHW_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }

            this.Cursor = Cursors.ArrowCD;
            PauseMonitor();
            Thread.Sleep(100);
            for (int i = 0; i < 384; i++)
            {
                msaManager.WriteMDIO_WS(0x8000 + i, byte.Parse(dgv_MemoryContent.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
            }
            for (int i = 384; i < 640; i++)
            {
                msaManager.WriteMDIO_WS(0x8000 + 0x680 + i, byte.Parse(dgv_MemoryContent.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
            }

            // When isBypassEnabled is true, the loop starts at row 644, so addresses 0xA000 to
            // 0xA003 are not written.
            for (int i = (isBypassEnabled == true ? 644 : 640); i < 768; i++)
            {
                msaManager.WriteMDIO_WS(0x8000 + 0x680 + 0x1700 + i, ushort.Parse(dgv_MemoryContent.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
            }
            for (int i = 768; i < 1024; i++)
            {
                msaManager.WriteMDIO_WS(0x8000 + 0x680 + 0x1700 + 0x180 + i, ushort.Parse(dgv_MemoryContent.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
            }
            for (int i = 1024; i < 1152; i++)
            {
                msaManager.WriteMDIO_WS(0x8000 + 0x680 + 0x1700 + 0x180 + 0x100 + i, ushort.Parse(dgv_MemoryContent.DataGridView[1, i].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
            }
            Thread.Sleep(100);
            ResumeMonitor();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Writes the whole grid to CSV: three header lines (timestamp, title, column names), then
        /// one line for each of the 1152 rows, with five columns and the hex value prefixed by 0x.
        /// b_LoadMSA_Click depends on this exact layout.
        /// </summary>
        private void b_SaveMSA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            var saveDialog = new System.Windows.Forms.SaveFileDialog();
            saveDialog.DefaultExt = ".csv";
            saveDialog.Filter = "Comma Separated Values (.csv)|*.csv";
            if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                ResumeMonitor();
                return;
            }

            // Removing every ".csv" and appending one gives a single extension, so "dump" and
            // "dump.csv" both become "dump.csv". FileMode.Create overwrites an existing file.
            fGrid = new FileStream(saveDialog.FileName.Replace(".csv", "") + ".csv", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, Encoding.ASCII);
            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("CFP Host: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");
            string writeString;
            for (int i = 0; i < 1152; i++)
            {
                writeString = (dgv_MemoryContent.DataGridView[0, i].Value.ToString() + ",0x"
                                        + dgv_MemoryContent.DataGridView[1, i].Value.ToString() + ","
                                        + dgv_MemoryContent.DataGridView[2, i].Value.ToString() + ","
                                        + dgv_MemoryContent.DataGridView[3, i].Value.ToString() + ","
                                        + dgv_MemoryContent.DataGridView[4, i].Value.ToString());
                // Line breaks inside a cell, such as in the description column, become spaces, so
                // each grid row stays on one CSV line.
                sGrid.WriteLine(writeString.Replace('\n', ' ').Replace('\r', ' '));
            }
            sGrid.Flush();
            sGrid.Close();
            ResumeMonitor();
        }

        /// <summary>
        /// Refills column 1 of the grid from a CSV saved by b_SaveMSA_Click. It does not write the
        /// device; b_WriteMSAtoHW_Click applies the loaded values.
        /// </summary>
        private void b_LoadMSA_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("This opertaion may take a few minutes,press OK to proceed", "CFP Host", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                PauseMonitor();

                var loadDialog = new System.Windows.Forms.OpenFileDialog();
                loadDialog.Filter = "Comma Separated Values (.csv)|*.csv";
                if (loadDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    ResumeMonitor();
                    return;
                }
                sr = new StreamReader(loadDialog.FileName);
                string[] spl;
                this.Cursor = Cursors.Wait;
                // Skips the three header lines written by b_SaveMSA_Click.
                sr.ReadLine();
                sr.ReadLine();
                sr.ReadLine();

                try
                {
                    for (int i = 0; i < 1152; i++)
                    {
                        spl = sr.ReadLine().Split(',');

                        // Field 1 holds "0x" plus the hex digits; removing the first two
                        // characters leaves the form that b_WriteMSAtoHW_Click parses. If the file
                        // has fewer than 1152 data lines, ReadLine returns null and the Split
                        // throws, but the finally block still closes the reader, restores the
                        // cursor and resumes the monitor.
                        dgv_MemoryContent.DataGridView[1, i].Value = spl[1].Remove(0, 2);
                    }
                }
                finally
                {
                    sr.Close();
                    this.Cursor = Cursors.Arrow;
                    ResumeMonitor();
                }
            }
        }
    }
}
