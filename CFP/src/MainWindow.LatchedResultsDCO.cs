/*
 * Extends the results refresh to lanes 4 to 7 by re-reading the three lane registers into the
 * shared arrays and reusing the same bit-to-control layout. Picking a device type shows or locks
 * the ACO and DCO checkboxes, then rebuilds the USB list from the wrapper's enumeration; the size
 * of that list decides whether btn_Initialize takes clicks and which colour elps_connection gets.
 * The password handler packs four hex text fields into two words and writes them between
 * PauseMonitor and ResumeMonitor, reporting the outcome in a message box. The bypass checkbox
 * copies its ticked state into isBypassEnabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using System.Windows.Threading;
using CFP.MSA.Ennumerations;
using CFP2APISharp;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Timers;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// btn_showResults_Click calls this when checkbox_DCO is ticked, after it has already
        /// tested lanes 0 to 3. Each register is read again here instead of reusing the earlier
        /// arrays, and elements 4 to 7 are indexed. Each filled array must therefore hold at least
        /// eight entries; otherwise an IndexOutOfRangeException escapes both handlers and the
        /// caller's timestamp update is skipped.
        /// </summary>
        private void btn_showResultsDCO_Click(object sender, RoutedEventArgs e)
        {
            // This is the same seven-bit fault layout as lanes 0 to 3 (BIT3, BIT4, BIT6, BIT7,
            // BIT13, BIT14, BIT15), with the lane number carried in the control suffix 4 to 7.
            if (msaManager.ReadNetworkLaneFaultStatusRegistersB1D(ref NetwrokFaultStatus))
            {
                FlagAsserted(ref elps_rxlol4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT3));
                FlagAsserted(ref elps_rxlos4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT4));
                FlagAsserted(ref elps_txlol4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT6));
                FlagAsserted(ref elps_txlosf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT7));
                FlagAsserted(ref elps_apdpf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT13));
                FlagAsserted(ref elps_wuf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT14));
                FlagAsserted(ref elps_tecf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], BITS.BIT15));

                // For example, a set BIT14 in element 5 drives elps_wuf5.
                FlagAsserted(ref elps_rxlol5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT3));
                FlagAsserted(ref elps_rxlos5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT4));
                FlagAsserted(ref elps_txlol5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT6));
                FlagAsserted(ref elps_txlosf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT7));
                FlagAsserted(ref elps_apdpf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT13));
                FlagAsserted(ref elps_wuf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT14));
                FlagAsserted(ref elps_tecf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], BITS.BIT15));

                FlagAsserted(ref elps_rxlol6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT3));
                FlagAsserted(ref elps_rxlos6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT4));
                FlagAsserted(ref elps_txlol6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT6));
                FlagAsserted(ref elps_txlosf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT7));
                FlagAsserted(ref elps_apdpf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT13));
                FlagAsserted(ref elps_wuf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT14));
                FlagAsserted(ref elps_tecf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], BITS.BIT15));

                FlagAsserted(ref elps_rxlol7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT3));
                FlagAsserted(ref elps_rxlos7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT4));
                FlagAsserted(ref elps_txlol7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT6));
                FlagAsserted(ref elps_txlosf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT7));
                FlagAsserted(ref elps_apdpf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT13));
                FlagAsserted(ref elps_wuf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT14));
                FlagAsserted(ref elps_tecf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], BITS.BIT15));
            }

            // Reads the B1B0 words for lanes 4 to 7, which use the same four groups of four bits
            // as the lower lanes, mapped to the rxpwr, lt, txpwr and b stems.
            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB1B0(ref NetworkAlarmWarning))
            {
                FlagAsserted(ref elps_rxpwrla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT0));
                FlagAsserted(ref elps_rxpwrlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT1));
                FlagAsserted(ref elps_rxpwrhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT2));
                FlagAsserted(ref elps_rxpwrha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT3));
                FlagAsserted(ref elps_ltla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT4));
                FlagAsserted(ref elps_ltlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT5));
                FlagAsserted(ref elps_lthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT6));
                FlagAsserted(ref elps_ltha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT7));
                FlagAsserted(ref elps_txpwrla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT8));
                FlagAsserted(ref elps_txpwrlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT9));
                FlagAsserted(ref elps_txpwrhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT10));
                FlagAsserted(ref elps_txpwrha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT11));
                FlagAsserted(ref elps_bla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT12));
                FlagAsserted(ref elps_blw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT13));
                FlagAsserted(ref elps_bhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT14));
                FlagAsserted(ref elps_bha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT15));

                FlagAsserted(ref elps_rxpwrla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT0));
                FlagAsserted(ref elps_rxpwrlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT1));
                FlagAsserted(ref elps_rxpwrhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT2));
                FlagAsserted(ref elps_rxpwrha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT3));
                FlagAsserted(ref elps_ltla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT4));
                FlagAsserted(ref elps_ltlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT5));
                FlagAsserted(ref elps_lthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT6));
                FlagAsserted(ref elps_ltha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT7));
                FlagAsserted(ref elps_txpwrla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT8));
                FlagAsserted(ref elps_txpwrlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT9));
                FlagAsserted(ref elps_txpwrhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT10));
                FlagAsserted(ref elps_txpwrha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT11));
                FlagAsserted(ref elps_bla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT12));
                FlagAsserted(ref elps_blw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT13));
                FlagAsserted(ref elps_bhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT14));
                FlagAsserted(ref elps_bha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT15));

                FlagAsserted(ref elps_rxpwrla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT0));
                FlagAsserted(ref elps_rxpwrlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT1));
                FlagAsserted(ref elps_rxpwrhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT2));
                FlagAsserted(ref elps_rxpwrha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT3));
                FlagAsserted(ref elps_ltla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT4));
                FlagAsserted(ref elps_ltlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT5));
                FlagAsserted(ref elps_lthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT6));
                FlagAsserted(ref elps_ltha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT7));
                FlagAsserted(ref elps_txpwrla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT8));
                FlagAsserted(ref elps_txpwrlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT9));
                FlagAsserted(ref elps_txpwrhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT10));
                FlagAsserted(ref elps_txpwrha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT11));
                FlagAsserted(ref elps_bla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT12));
                FlagAsserted(ref elps_blw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT13));
                FlagAsserted(ref elps_bhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT14));
                FlagAsserted(ref elps_bha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT15));

                // Lane 7 is the highest element used; for example, BIT11 set there drives
                // elps_txpwrha7.
                FlagAsserted(ref elps_rxpwrla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT0));
                FlagAsserted(ref elps_rxpwrlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT1));
                FlagAsserted(ref elps_rxpwrhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT2));
                FlagAsserted(ref elps_rxpwrha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT3));
                FlagAsserted(ref elps_ltla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT4));
                FlagAsserted(ref elps_ltlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT5));
                FlagAsserted(ref elps_lthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT6));
                FlagAsserted(ref elps_ltha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT7));
                FlagAsserted(ref elps_txpwrla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT8));
                FlagAsserted(ref elps_txpwrlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT9));
                FlagAsserted(ref elps_txpwrhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT10));
                FlagAsserted(ref elps_txpwrha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT11));
                FlagAsserted(ref elps_bla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT12));
                FlagAsserted(ref elps_blw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT13));
                FlagAsserted(ref elps_bhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT14));
                FlagAsserted(ref elps_bha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT15));
            }

            // Overwrites NetworkAlarmWarning again, so the B1B0 block above must run first here
            // too. If this read returns false, the lane 4 to 7 controls below do not reach
            // FlagAsserted in this call.
            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB1C0(ref NetworkAlarmWarning))
            {
                FlagAsserted(ref elps_txmbla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT0));
                FlagAsserted(ref elps_txmblw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT1));
                FlagAsserted(ref elps_txmbhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT2));
                FlagAsserted(ref elps_txmbha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT3));
                FlagAsserted(ref elps_rxltla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT4));
                FlagAsserted(ref elps_rxltlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT5));
                FlagAsserted(ref elps_rxlthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT6));
                FlagAsserted(ref elps_rxltha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT7));
                FlagAsserted(ref elps_rxloutla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT8));
                FlagAsserted(ref elps_rxloutlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT9));
                FlagAsserted(ref elps_rxlouthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT10));
                FlagAsserted(ref elps_rxloutha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT11));
                FlagAsserted(ref elps_rxlbcla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT12));
                FlagAsserted(ref elps_rxlbclw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT13));
                FlagAsserted(ref elps_rxlbchw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT14));
                FlagAsserted(ref elps_rxlbcha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], BITS.BIT15));

                FlagAsserted(ref elps_txmbla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT0));
                FlagAsserted(ref elps_txmblw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT1));
                FlagAsserted(ref elps_txmbhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT2));
                FlagAsserted(ref elps_txmbha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT3));
                FlagAsserted(ref elps_rxltla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT4));
                FlagAsserted(ref elps_rxltlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT5));
                FlagAsserted(ref elps_rxlthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT6));
                FlagAsserted(ref elps_rxltha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT7));
                FlagAsserted(ref elps_rxloutla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT8));
                FlagAsserted(ref elps_rxloutlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT9));
                FlagAsserted(ref elps_rxlouthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT10));
                FlagAsserted(ref elps_rxloutha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT11));
                FlagAsserted(ref elps_rxlbcla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT12));
                FlagAsserted(ref elps_rxlbclw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT13));
                FlagAsserted(ref elps_rxlbchw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT14));
                FlagAsserted(ref elps_rxlbcha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], BITS.BIT15));

                // For example, BIT8 set in element 6 drives elps_rxloutla6.
                FlagAsserted(ref elps_txmbla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT0));
                FlagAsserted(ref elps_txmblw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT1));
                FlagAsserted(ref elps_txmbhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT2));
                FlagAsserted(ref elps_txmbha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT3));
                FlagAsserted(ref elps_rxltla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT4));
                FlagAsserted(ref elps_rxltlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT5));
                FlagAsserted(ref elps_rxlthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT6));
                FlagAsserted(ref elps_rxltha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT7));
                FlagAsserted(ref elps_rxloutla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT8));
                FlagAsserted(ref elps_rxloutlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT9));
                FlagAsserted(ref elps_rxlouthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT10));
                FlagAsserted(ref elps_rxloutha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT11));
                FlagAsserted(ref elps_rxlbcla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT12));
                FlagAsserted(ref elps_rxlbclw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT13));
                FlagAsserted(ref elps_rxlbchw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT14));
                FlagAsserted(ref elps_rxlbcha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], BITS.BIT15));

                FlagAsserted(ref elps_txmbla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT0));
                FlagAsserted(ref elps_txmblw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT1));
                FlagAsserted(ref elps_txmbhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT2));
                FlagAsserted(ref elps_txmbha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT3));
                FlagAsserted(ref elps_rxltla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT4));
                FlagAsserted(ref elps_rxltlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT5));
                FlagAsserted(ref elps_rxlthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT6));
                FlagAsserted(ref elps_rxltha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT7));
                FlagAsserted(ref elps_rxloutla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT8));
                FlagAsserted(ref elps_rxloutlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT9));
                FlagAsserted(ref elps_rxlouthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT10));
                FlagAsserted(ref elps_rxloutha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT11));
                FlagAsserted(ref elps_rxlbcla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT12));
                FlagAsserted(ref elps_rxlbclw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT13));
                FlagAsserted(ref elps_rxlbchw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT14));
                FlagAsserted(ref elps_rxlbcha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], BITS.BIT15));
            }
        }

        /// <summary>
        /// Adapts the ACO and DCO checkboxes to the chosen device type, then rebuilds the USB list
        /// for that type.
        /// </summary>
        private void cb_deviceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is compared with DEVICETYPE values cast to int, so the combo box items
            // must follow the enum's order. Any other index, including -1 for no selection, leaves
            // both checkboxes as they are and goes straight to the list refresh.
            switch (cb_deviceType.SelectedIndex)
            {
                case (int)DEVICETYPE.ML_CFP2:
                    // Shows both boxes and makes DCO clickable again without changing its checked
                    // state, so a tick forced by the FTDI case stays until the user clears it.
                    checkbox_ACO.Visibility = Visibility.Visible;
                    checkbox_DCO.Visibility = Visibility.Visible;
                    checkbox_DCO.IsHitTestVisible = true;
                    break;
                case (int)DEVICETYPE.ML_CFP2_FTDI:
                    checkbox_ACO.Visibility = Visibility.Hidden;
                    checkbox_DCO.Visibility = Visibility.Visible;
                    checkbox_DCO.IsChecked = true;
                    // Setting IsChecked from code does not raise the Click event, so the Click
                    // handler is called directly to apply the ticked state. It receives null for
                    // both arguments, so it must not rely on sender or e.
                    checkbox_DCO_Click(null, null);
                    // Turning off hit testing stops the user from unticking DCO while this device
                    // type is selected.
                    checkbox_DCO.IsHitTestVisible = false;
                    break;
            }
            // Runs for every selection, so changing the type always rebuilds the USB list for the
            // new type.
            refresh_cb_usbInst();
        }

        /// <summary>
        /// Fills cb_usb with the keys of the dictionary that EnumerateDevices returns for the
        /// selected type; the byte values are not used here.
        /// </summary>
        public void refresh_cb_usbInst()
        {
            cb_usb.Items.Clear();
            // With no type selected, the list stays empty and the method returns before
            // deviceCount, btn_Initialize or elps_connection are touched.
            if (cb_deviceType.SelectedIndex == -1)
            {
                return;
            }
            // The cast turns the combo index into the DEVICETYPE passed to the wrapper, relying on
            // the same index-to-enum order as the selection handler.
            Dictionary<ushort, byte> deviceDictionary = Wrapper.EnumerateDevices((DEVICETYPE)cb_deviceType.SelectedIndex);
            // deviceCount is kept as a window member, so the number found by the last enumeration
            // stays available after this method returns.
            deviceCount = (uint)deviceDictionary.Count();
            for (int i = 0; i < deviceCount; i++)
            {
                // ElementAt walks the dictionary from its start on each pass, so the keys are
                // added in the dictionary's enumeration order.
                cb_usb.Items.Add(deviceDictionary.ElementAt(i).Key);
            }
            if (deviceCount > 0)
            {
                // The first listed device is selected by default. For example, with two devices
                // found, both keys are listed, the first is selected, btn_Initialize takes clicks
                // and elps_connection turns red.
                cb_usb.SelectedIndex = 0;
                btn_Initialize.IsHitTestVisible = true;
                elps_connection.Fill = Brushes.Red;
            }
            else
            {
                // With zero devices, btn_Initialize stops taking clicks and elps_connection turns
                // light gray.
                btn_Initialize.IsHitTestVisible = false;
                elps_connection.Fill = Brushes.LightGray;
            }
        }
        
        

        /// <summary>
        /// Sends a four-byte password as two words, bytes 1 and 2 to A000 and bytes 3 and 4 to
        /// A001, then reports the outcome in a message box.
        /// </summary>
        private void btn_enterPassword_LS_Click(object sender, RoutedEventArgs e)
        {
            // The connection check comes first, so nothing is paused or written without a
            // connection. The status list is cleared so that it shows only this message.
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please connect to the device.");
                return;
            }
            // The single | evaluates all four comparisons, which have no side effects, so it
            // behaves like ||. Only empty text is rejected here; text that is not hex is left for
            // byte.Parse below.
            if (tb_passByte1LS.Text == "" | tb_passByte2LS.Text == "" | tb_passByte3LS.Text == "" | tb_passByte4LS.Text == "")
            {
                MessageBox.Show("One of the password fields is empty.");
                return;
            }
            // Pausing happens before any write, and ResumeMonitor sits after the try/catch, so the
            // monitor resumes whether the writes succeed, return false or throw.
            PauseMonitor();
            bool checkWrite = false;
            try
            {
                // The first field becomes the high byte and the second the low byte; for fields 12
                // and AB the word is 0x1200 + 0xAB = 0x12AB. HexNumber takes hex digits without a
                // 0x prefix, and a value above FF overflows a byte and throws.
                ushort dataIn = (ushort)(byte.Parse(tb_passByte1LS.Text, System.Globalization.NumberStyles.HexNumber) << 8);
                dataIn += byte.Parse(tb_passByte2LS.Text, System.Globalization.NumberStyles.HexNumber);
                checkWrite = msaManager.WriteMDIO("A000", dataIn);
                // Waits 5 ms after each write; the wait blocks the UI thread for that time.
                Thread.Sleep(5);
                dataIn = (ushort)(byte.Parse(tb_passByte3LS.Text, System.Globalization.NumberStyles.HexNumber) << 8);
                dataIn += byte.Parse(tb_passByte4LS.Text, System.Globalization.NumberStyles.HexNumber);
                // Because of the short-circuiting &&, the A001 write is skipped when the A000
                // write returned false, and checkWrite then stays false.
                checkWrite = checkWrite && msaManager.WriteMDIO("A001", dataIn);
                Thread.Sleep(5);
            }
            catch (Exception)
            {
                // a password byte that is not hex: the password is not entered
            }
            ResumeMonitor();
            // checkWrite starts false, so an exception thrown before the first write returns leads
            // to the failure message.
            MessageBox.Show((checkWrite) ? "Password was successfully entered." : "Could not enter password to module.");
        }

        private void cb_bypassPassword_Click(object sender, RoutedEventArgs e)
        {
            // The as cast yields null when the sender is not a CheckBox, and in that case
            // isBypassEnabled is left unchanged.
            CheckBox activeCheckBox = sender as CheckBox;
            if (activeCheckBox != null)
            {
                // IsChecked is a nullable bool; comparing it with true maps both unchecked and
                // indeterminate to false.
                isBypassEnabled = activeCheckBox.IsChecked == true ? true : false;
            }
        }
    }
}
