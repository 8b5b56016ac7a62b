/*
 * Handles device selection, the testing-tab pin read-back, switching between the standard and
 * ACO/DCO tab sets, and a block of register check box handlers for the main window. Opening cb_usb
 * enumerates devices of the type chosen in cb_deviceType, and choosing one builds a new msaManager
 * that the rest of the window uses for register access. The DCO check box swaps which tab set is
 * visible and enabled. Each register check box handler pauses the monitor, passes a register
 * address, a bit and the check box itself to msaManager.EnableRegisterCheckbox, then resumes the
 * monitor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;




using Microsoft.Win32;
using CFP.MSA;
using Ennumerations = CFP.MSA.Ennumerations;
using CFP2APISharp;


namespace CFP
{
    public partial class MainWindow : Window
    {

        #region Register checkboxes

        // tab0 test prog 
        private void tc_Main_SelectionChanged( object sender, SelectionChangedEventArgs e ) {
            // SelectionChanged is a routed event, so selections in lists or combo boxes inside the
            // tabs can reach this handler too. The IsLoaded and tab_testing checks make the pin
            // read-back run only while the window is loaded and the testing tab is selected.
            try{
                if ( this.IsLoaded && tab_testing.IsSelected ) {
                    PauseMonitor();
                    byte controlPins = 0;
                    // Port index 4 is read into one byte. If GetPort reports failure, the monitor
                    // is resumed and the three check boxes keep their previous states.
                    if ( !msaManager.cn.cfp2Wrapper.GetPort( 4, ref controlPins ) ) {
                        MessageBox.Show( "could not read port E." );
                        ResumeMonitor();
                        return;
                    }
                    if ( msaManager.IsBitSet( controlPins, Ennumerations.BITS.BIT3 ) )
                        checkBox37.IsChecked = true;
                    else
                        checkBox37.IsChecked = false;

                    if ( msaManager.IsBitSet( controlPins, Ennumerations.BITS.BIT4 ) )
                        checkBox38.IsChecked = true;
                    else
                        checkBox38.IsChecked = false;

                    // Bit 5 is read inverted: a set bit clears checkBox39 and a clear bit checks
                    // it, while bits 3 and 4 map directly. For controlPins = 0x18, checkBox37 and
                    // checkBox38 are checked, and checkBox39 is checked as well because bit 5 is
                    // 0.
                    if ( msaManager.IsBitSet( controlPins, Ennumerations.BITS.BIT5 ) )
                        checkBox39.IsChecked = false;
                    else
                        checkBox39.IsChecked = true;
                    ResumeMonitor();
                }
            } catch( Exception exc ) {
                // An exception from the port read or the bit tests resumes the monitor before the
                // message is shown, so a failure there does not leave it paused.
                ResumeMonitor();
                MessageBox.Show( exc.Message );
            }

        }



        //tab1 - iluminator
        private void cb_usb_DropDownOpened(object sender, EventArgs e)
        {
            // deviceType
            if (cb_deviceType.SelectedIndex == -1)
            {
                return;
            }
            // The index of cb_deviceType is cast straight to DEVICETYPE, so the item order in that
            // combo box has to match the enum. When no type is chosen, the handler has already
            // returned and the device list is left as it was.
            Dictionary<ushort, byte> devices = Wrapper.EnumerateDevices((DEVICETYPE)cb_deviceType.SelectedIndex);
            // deviceCount is a window field, so it keeps the count from the most recent
            // enumeration for the rest of the window.
            deviceCount = (uint)devices.Count();
            // The list is rebuilt on every open. Each entry is a ushort key of the returned
            // dictionary, which cb_usb_SelectionChanged later unboxes back to ushort.
            cb_usb.Items.Clear();
            for (int i = 0; i < deviceCount; i++)
            {
                cb_usb.Items.Add(devices.ElementAt(i).Key);
            }
            if (deviceCount > 0)
            {
                // Selecting the first device moves the index from -1 to 0, which raises
                // cb_usb_SelectionChanged; that handler creates msaManager. The ellipse turns red
                // when devices are found and LightGray when none are.
                cb_usb.SelectedIndex = 0;
                btn_Initialize.IsHitTestVisible = true;
                elps_connection.Fill = Brushes.Red;
                isDetectHWdone = true;
            }
            else
            {
                btn_Initialize.IsHitTestVisible = false;
                elps_connection.Fill = Brushes.LightGray;
                isDetectHWdone = false;
            }
        }


        // tab1 - iluminator
        private void cb_usb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // A valid selection replaces msaManager with a new instance for that device. An index
            // of -1, as after the list is cleared, only disables btn_Initialize and greys the
            // ellipse.
            if (cb_usb.SelectedIndex > -1)
            {
                btn_Initialize.IsHitTestVisible = true;
                elps_connection.Fill = Brushes.Red;
                if (msaManager != null)
                {
                    msaManager = null; //release object
                }
                // The new instance receives the device type index, the ushort device key and sw by
                // reference. The status list box and autolog are attached immediately after
                // construction, on the same UI event, so they are in place before any later
                // handler uses the new instance.
                msaManager = new MSAManager((DEVICETYPE)cb_deviceType.SelectedIndex, (ushort)cb_usb.Items.GetItemAt(cb_usb.SelectedIndex),ref sw); // init msaManager class
                msaManager.cn.lb_MainWindow = this.lb_DisplayStatus;
                msaManager.autolog = autolog;
            }
            else
            {
                btn_Initialize.IsHitTestVisible = false;
                elps_connection.Fill = Brushes.LightGray;
            }
            // The lost-connection counter restarts on every selection change, including when the
            // selection is cleared.
            usbConTimesLost = 0;
        }




        // aco / dco checkboxes

        private void checkbox_DCO_Click(object sender, RoutedEventArgs e)
        {
            // set checkbox_ACO to false
            checkbox_ACO.IsChecked = false;

            // DCO mode hides and disables the four standard tabs and shows the ACO tab set plus
            // the two DCO tabs. Because checkbox_ACO is unchecked first on every click, at most
            // one of the two mode boxes stays checked.
            if (checkbox_DCO.IsChecked == true)
            {
                checkboxACO = false;
                checkboxDCO = true;


                tab_Monitor.IsEnabled = false;
                tab_load.IsEnabled = false;
                tab_interrupt.IsEnabled = false;
                tab_controls.IsEnabled = false;

                tab_Monitor.Visibility = Visibility.Collapsed;
                tab_load.Visibility = Visibility.Collapsed;
                tab_interrupt.Visibility = Visibility.Collapsed;
                tab_controls.Visibility = Visibility.Collapsed;


                tab_monitorACO.IsEnabled = true;
                tab_loadsaveMsaACO.IsEnabled = true;
                tab_interruptACO.IsEnabled = true;
                tab_controlsACO.IsEnabled = true;

                tab_monitordco.IsEnabled = true;
                tab_interruptDCO.IsEnabled = true;

                tab_monitorACO.Visibility = Visibility.Visible;
                tab_loadsaveMsaACO.Visibility = Visibility.Visible;
                tab_interruptACO.Visibility = Visibility.Visible;
                tab_controlsACO.Visibility = Visibility.Visible;

                tab_monitordco.Visibility = Visibility.Visible;
                tab_interruptDCO.Visibility = Visibility.Visible;

                // The four B013 register check boxes handled below are made visible when DCO mode
                // is entered.
                this.checkBox174_Copy.Visibility = Visibility.Visible;
                this.checkBox174_Copy1.Visibility = Visibility.Visible;
                this.checkBox174_Copy2.Visibility = Visibility.Visible;
                this.checkBox174_Copy3.Visibility = Visibility.Visible;


                // Selecting tab_monitorACO moves the view off the standard tabs that were just
                // collapsed.
                tab_monitorACO.IsSelected = true;
                tab_monitorACO.TabIndex = 0;

            }
            else
            {
                // Unchecking DCO returns to the standard tabs and clears both mode flags and both
                // check boxes, whichever mode was active.
                checkboxACO = false;
                checkboxDCO = false;

                checkbox_ACO.IsChecked = false;
                checkbox_DCO.IsChecked = false;

                tab_Monitor.IsEnabled = true;
                tab_load.IsEnabled = true;
                tab_interrupt.IsEnabled = true;
                tab_controls.IsEnabled = true;

                tab_monitorACO.IsEnabled = false;
                tab_loadsaveMsaACO.IsEnabled = false;
                tab_interruptACO.IsEnabled = false;
                tab_controlsACO.IsEnabled = false;

                tab_monitordco.IsEnabled = false;
                tab_interruptDCO.IsEnabled = false;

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

                // Selecting tab_Monitor keeps a visible tab active after the ACO and DCO tabs
                // collapse.
                tab_Monitor.IsSelected = true;
            }
        }




        // register checkboxes

        private void checkBox174_Copy_Click(object sender, RoutedEventArgs e)
        {
            // Bits 4 to 7 of register B013 belong to checkBox174_Copy through checkBox174_Copy3,
            // one handler per bit. Each call runs while the monitor is paused, and the check box
            // is passed by reference together with the address and the bit.
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013",
                                              Ennumerations.BITS.BIT4, ref this.checkBox174_Copy);
            ResumeMonitor();
        }

        private void checkBox174_Copy1_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as checkBox174_Copy, one bit higher: bit 5 of B013.
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013",
                                              Ennumerations.BITS.BIT5, ref this.checkBox174_Copy1);
            ResumeMonitor();
        }

        private void checkBox174_Copy2_Click(object sender, RoutedEventArgs e)
        {
            // Bit 6 of B013, for checkBox174_Copy2.
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013",
                                              Ennumerations.BITS.BIT6, ref this.checkBox174_Copy2);
            ResumeMonitor();
        }

        private void checkBox174_Copy3_Click(object sender, RoutedEventArgs e)
        {
            // Bit 7 of B013, the last of the four B013 boxes.
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013",
                                              Ennumerations.BITS.BIT7, ref this.checkBox174_Copy3);
            ResumeMonitor();
        }

        private void checkBox46d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The handlers from here to checkBox109d form a grid over registers B204 to B207. The
            // last digit of the number picks the register (6 for B204, 7 for B205, 8 for B206, 9
            // for B207), and the leading digits pick the bit (4x is 15, 5x is 14, 6x is 13, 7x is
            // 7, 8x is 6, 9x is 4, 10x is 3). For example, checkBox97d is bit 4 of B205.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT15, ref this.checkBox46d);
            ResumeMonitor();
        }

        private void checkBox47d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 15 of B205, one register along from checkBox46d.
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT15, ref this.checkBox47d);
            ResumeMonitor();
        }

        private void checkBox48d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 15 of B206.
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT15, ref this.checkBox48d);
            ResumeMonitor();
        }

        private void checkBox49d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 15 of B207, the end of the bit 15 row.
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT15, ref this.checkBox49d);
            ResumeMonitor();
        }

        private void checkBox56d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Second row of the grid: bit 14 across B204 to B207, for checkBox56d to checkBox59d.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT14, ref this.checkBox56d);
            ResumeMonitor();
        }

        private void checkBox57d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT14, ref this.checkBox57d);
            ResumeMonitor();
        }

        private void checkBox58d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT14, ref this.checkBox58d);
            ResumeMonitor();
        }

        private void checkBox59d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 14 of B207, the end of the bit 14 row.
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT14, ref this.checkBox59d);
            ResumeMonitor();
        }

        private void checkBox66d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 13 row, checkBox66d to checkBox69d. After this row the grid skips bits 12 to 8
            // and continues at bit 7.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT13, ref this.checkBox66d);
            ResumeMonitor();
        }

        private void checkBox67d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT13, ref this.checkBox67d);
            ResumeMonitor();
        }

        private void checkBox68d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT13, ref this.checkBox68d);
            ResumeMonitor();
        }

        private void checkBox69d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT13, ref this.checkBox69d);
            ResumeMonitor();
        }

        private void checkBox76d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 row, B204 to B207 in the order checkBox76d to checkBox79d.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT7, ref this.checkBox76d);
            ResumeMonitor();
        }

        private void checkBox77d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT7, ref this.checkBox77d);
            ResumeMonitor();
        }

        private void checkBox78d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT7, ref this.checkBox78d);
            ResumeMonitor();
        }

        private void checkBox79d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT7, ref this.checkBox79d);
            ResumeMonitor();
        }

        private void checkBox86d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 6 row, checkBox86d to checkBox89d. The grid then skips bit 5 and continues at
            // bit 4.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT6, ref this.checkBox86d);
            ResumeMonitor();
        }

        private void checkBox87d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT6, ref this.checkBox87d);
            ResumeMonitor();
        }

        private void checkBox88d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT6, ref this.checkBox88d);
            ResumeMonitor();
        }

        private void checkBox89d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT6, ref this.checkBox89d);
            ResumeMonitor();
        }

        private void checkBox96d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 row, checkBox96d to checkBox99d.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT4, ref this.checkBox96d);
            ResumeMonitor();
        }

        private void checkBox97d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT4, ref this.checkBox97d);
            ResumeMonitor();
        }

        private void checkBox98d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT4, ref this.checkBox98d);
            ResumeMonitor();
        }

        private void checkBox99d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT4, ref this.checkBox99d);
            ResumeMonitor();
        }

        private void checkBox106d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 row, checkBox106d to checkBox109d, the last row of the B204 to B207 grid.
            msaManager.EnableRegisterCheckbox("B204", Ennumerations.BITS.BIT3, ref this.checkBox106d);
            ResumeMonitor();
        }

        private void checkBox107d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B205", Ennumerations.BITS.BIT3, ref this.checkBox107d);
            ResumeMonitor();
        }

        private void checkBox108d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B206", Ennumerations.BITS.BIT3, ref this.checkBox108d);
            ResumeMonitor();
        }

        private void checkBox109d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 of B207, the final cell of that grid.
            msaManager.EnableRegisterCheckbox("B207", Ennumerations.BITS.BIT3, ref this.checkBox109d);
            ResumeMonitor();
        }

        private void checkBox125d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The next handlers cover registers B1E4 to B1E7 with odd and even numbers
            // interleaved. checkBox125d, 127d, 129d and 131d take bit 15 of B1E4 to B1E7 in that
            // order, and the even neighbours 126d, 128d, 130d and 132d take bit 12.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT15, ref this.checkBox125d);
            ResumeMonitor();
        }

        private void checkBox127d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 15 of B1E5.
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT15, ref this.checkBox127d);
            ResumeMonitor();
        }

        private void checkBox129d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT15, ref this.checkBox129d);
            ResumeMonitor();
        }

        private void checkBox131d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT15, ref this.checkBox131d);
            ResumeMonitor();
        }

        private void checkBox126d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Even partner of checkBox125d: bit 12 of B1E4, with 128d, 130d and 132d following for
            // B1E5 to B1E7.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT12, ref this.checkBox126d);
            ResumeMonitor();
        }

        private void checkBox128d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT12, ref this.checkBox128d);
            ResumeMonitor();
        }

        private void checkBox130d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT12, ref this.checkBox130d);
            ResumeMonitor();
        }

        private void checkBox132d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT12, ref this.checkBox132d);
            ResumeMonitor();
        }

        private void checkBox153d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 of B1E4 to B1E7 uses checkBox153d, 155d, 157d and 159d; the even numbers 154d
            // to 160d take bit 4 of the same registers.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT7, ref this.checkBox153d);
            ResumeMonitor();
        }

        private void checkBox155d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT7, ref this.checkBox155d);
            ResumeMonitor();
        }

        private void checkBox157d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT7, ref this.checkBox157d);
            ResumeMonitor();
        }

        private void checkBox159d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT7, ref this.checkBox159d);
            ResumeMonitor();
        }

        private void checkBox154d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of B1E4, the even partner of checkBox153d.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT4, ref this.checkBox154d);
            ResumeMonitor();
        }

        private void checkBox156d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT4, ref this.checkBox156d);
            ResumeMonitor();
        }

        private void checkBox158d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT4, ref this.checkBox158d);
            ResumeMonitor();
        }

        private void checkBox160d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of B1E7, closing the bit 7 and bit 4 pairs for B1E4 to B1E7.
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT4, ref this.checkBox160d);
            ResumeMonitor();
        }

        private void checkBox50d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Registers B1F4 to B1F7 use the same bit pairs, but their check box numbers are
            // irregular. checkBox50d, 52d, 54d and 60d take bit 15, and 51d, 53d, 55d and 61d take
            // bit 12, each list ordered B1F4, B1F5, B1F6, B1F7.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT15, ref this.checkBox50d);
            ResumeMonitor();
        }

        private void checkBox52d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT15, ref this.checkBox52d);
            ResumeMonitor();
        }

        private void checkBox54d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F6", Ennumerations.BITS.BIT15, ref this.checkBox54d);
            ResumeMonitor();
        }

        private void checkBox60d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 15 of B1F7 is on checkBox60d, not on the next even number after 54d.
            msaManager.EnableRegisterCheckbox("B1F7", Ennumerations.BITS.BIT15, ref this.checkBox60d);
            ResumeMonitor();
        }

        private void checkBox51d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 12 of B1F4, the partner of checkBox50d.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT12, ref this.checkBox51d);
            ResumeMonitor();
        }

        private void checkBox53d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT12, ref this.checkBox53d);
            ResumeMonitor();
        }

        private void checkBox55d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F6", Ennumerations.BITS.BIT12, ref this.checkBox55d);
            ResumeMonitor();
        }

        private void checkBox61d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F7", Ennumerations.BITS.BIT12, ref this.checkBox61d);
            ResumeMonitor();
        }

        private void checkBox62d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 7 of B1F4 to B1F7 is on checkBox62d, 64d, 70d and 72d; bit 4 is on 63d, 65d, 71d
            // and 73d.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT7, ref this.checkBox62d);
            ResumeMonitor();
        }

        private void checkBox64d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT7, ref this.checkBox64d);
            ResumeMonitor();
        }

        private void checkBox70d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F6", Ennumerations.BITS.BIT7, ref this.checkBox70d);
            ResumeMonitor();
        }

        private void checkBox72d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F7", Ennumerations.BITS.BIT7, ref this.checkBox72d);
            ResumeMonitor();
        }

        private void checkBox63d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of B1F4, the partner of checkBox62d.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT4, ref this.checkBox63d);
            ResumeMonitor();
        }

        private void checkBox65d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT4, ref this.checkBox65d);
            ResumeMonitor();
        }

        private void checkBox71d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F6", Ennumerations.BITS.BIT4, ref this.checkBox71d);
            ResumeMonitor();
        }

        private void checkBox73d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 4 of B1F7, closing the bit 7 and bit 4 pairs for the B1F group.
            msaManager.EnableRegisterCheckbox("B1F7", Ennumerations.BITS.BIT4, ref this.checkBox73d);
            ResumeMonitor();
        }



        private void checkbox133d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Back on B1E4 to B1E7 for the remaining bits. checkbox133d (written with a lower-case
            // b) to checkBox139d take bit 11, 134d to 140d take bit 8, 185d to 191d take bit 3,
            // and 186d to 192d take bit 0, each in odd/even steps across the four registers.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT11, ref this.checkbox133d);
            ResumeMonitor();
        }

        private void checkBox135d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 11 of B1E5.
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT11, ref this.checkBox135d);
            ResumeMonitor();
        }

        private void checkBox137d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT11, ref this.checkBox137d);
            ResumeMonitor();
        }

        private void checkBox139d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT11, ref this.checkBox139d);
            ResumeMonitor();
        }

        private void checkBox134d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 8 of B1E4, the even partner of checkbox133d.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT8, ref this.checkBox134d);
            ResumeMonitor();
        }

        private void checkBox136d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT8, ref this.checkBox136d);
            ResumeMonitor();
        }

        private void checkBox138d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT8, ref this.checkBox138d);
            ResumeMonitor();
        }

        private void checkBox140d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 8 of B1E7.
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT8, ref this.checkBox140d);
            ResumeMonitor();
        }

        private void checkBox185d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 3 of B1E4, with 187d, 189d and 191d following for B1E5 to B1E7.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT3, ref this.checkBox185d);
            ResumeMonitor();
        }

        private void checkBox187d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT3, ref this.checkBox187d);
            ResumeMonitor();
        }

        private void checkBox189d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT3, ref this.checkBox189d);
            ResumeMonitor();
        }

        private void checkBox191d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT3, ref this.checkBox191d);
            ResumeMonitor();
        }

        private void checkBox186d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 0 of B1E4, the lowest bit handled for this register group, with 188d, 190d and
            // 192d following.
            msaManager.EnableRegisterCheckbox("B1E4", Ennumerations.BITS.BIT0, ref this.checkBox186d);
            ResumeMonitor();
        }

        private void checkBox188d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E5", Ennumerations.BITS.BIT0, ref this.checkBox188d);
            ResumeMonitor();
        }

        private void checkBox190d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E6", Ennumerations.BITS.BIT0, ref this.checkBox190d);
            ResumeMonitor();
        }

        private void checkBox192d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 0 of B1E7, the last B1E handler.
            msaManager.EnableRegisterCheckbox("B1E7", Ennumerations.BITS.BIT0, ref this.checkBox192d);
            ResumeMonitor();
        }

        private void checkBox74d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 11 of B1F4 to B1F7 uses checkBox74d, 80d, 82d and 84d in register order.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT11, ref this.checkBox74d);
            ResumeMonitor();
        }

        private void checkBox80d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT11, ref this.checkBox80d);
            ResumeMonitor();
        }

        private void checkBox82d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F6", Ennumerations.BITS.BIT11, ref this.checkBox82d);
            ResumeMonitor();
        }

        private void checkBox84d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 11 of B1F7, for checkBox84d.
            msaManager.EnableRegisterCheckbox("B1F7", Ennumerations.BITS.BIT11, ref this.checkBox84d);
            ResumeMonitor();
        }

        private void checkBox75d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Bit 8 of B1F4. checkBox81d below covers the same bit of B1F5, and the handler region
            // ends there.
            msaManager.EnableRegisterCheckbox("B1F4", Ennumerations.BITS.BIT8, ref this.checkBox75d);
            ResumeMonitor();
        }

        private void checkBox81d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F5", Ennumerations.BITS.BIT8, ref this.checkBox81d);
            ResumeMonitor();
        }
        #endregion

    }
}
