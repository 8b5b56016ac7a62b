/*
 * Switches the alarm, warning and channel-status panels between a latched view and a current view
 * when the latch checkbox is clicked. Entering latched mode first passes every listed indicator by
 * reference to FlagAsserted with false. It then sets the latch_CheckBox field, enables
 * btn_showResults, and relabels and greys the group boxes. Leaving latched mode restores the
 * current-mode labels and a fixed brush, resets and disables btn_showResults and hides
 * label_timeNow, without calling FlagAsserted. The branch taken depends only on
 * chkBox_latch.IsChecked at the moment of the click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;



using CFP;


using Microsoft.Win32;

using System.ServiceProcess;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Handles clicks on the latch checkbox; sender and e are not used, and the mode is read
        /// from chkBox_latch itself.
        /// </summary>
        private void chkBox_latchDCO_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so comparing with true sends both false and an
            // indeterminate null state to the current-mode branch.
            if (chkBox_latch.IsChecked == true)
            {
                // FlagAsserted receives false for each indicator before the latch flag is set;
                // passing each field by ref lets FlagAsserted assign the field itself, not only
                // its properties.
                FlagAsserted(ref elps_HWinterlock, false); FlagAsserted(ref elps_lossOfRefClk, false); FlagAsserted(ref elps_txlosf, false); FlagAsserted(ref elps_rxlos, false); FlagAsserted(ref elps_hipwron, false);
                FlagAsserted(ref elps_modCFPchecksum, false); FlagAsserted(ref elps_modPwrSupp, false); FlagAsserted(ref elps_modpld, false);

                // The per-channel groups repeat the same seven flags for suffixes 4, 5, 6 and 7; a
                // new channel or flag needs its own call added here to get the same
                // FlagAsserted(false) treatment on entering latched mode.
                FlagAsserted(ref elps_rxlol4, false); FlagAsserted(ref elps_rxlos4, false); FlagAsserted(ref elps_txlol4, false); FlagAsserted(ref elps_txlosf4, false); FlagAsserted(ref elps_apdpf4, false);
                FlagAsserted(ref elps_wuf4, false); FlagAsserted(ref elps_tecf4, false);

                FlagAsserted(ref elps_rxlol5, false); FlagAsserted(ref elps_rxlos5, false); FlagAsserted(ref elps_txlol5, false); FlagAsserted(ref elps_txlosf5, false); FlagAsserted(ref elps_apdpf5, false);
                FlagAsserted(ref elps_wuf5, false); FlagAsserted(ref elps_tecf5, false);

                FlagAsserted(ref elps_rxlol6, false); FlagAsserted(ref elps_rxlos6, false); FlagAsserted(ref elps_txlol6, false); FlagAsserted(ref elps_txlosf6, false); FlagAsserted(ref elps_apdpf6, false);
                FlagAsserted(ref elps_wuf6, false); FlagAsserted(ref elps_tecf6, false);

                FlagAsserted(ref elps_rxlol7, false); FlagAsserted(ref elps_rxlos7, false); FlagAsserted(ref elps_txlol7, false); FlagAsserted(ref elps_txlosf7, false); FlagAsserted(ref elps_apdpf7, false);
                FlagAsserted(ref elps_wuf7, false); FlagAsserted(ref elps_tecf7, false);

                // Threshold indicators come four per quantity, with suffixes la, lw, hw and ha in
                // that order, repeated for suffixes 4 to 7.
                FlagAsserted(ref elps_rxpwrla4, false); FlagAsserted(ref elps_rxpwrlw4, false); FlagAsserted(ref elps_rxpwrhw4, false); FlagAsserted(ref elps_rxpwrha4, false); 
                FlagAsserted(ref elps_ltla4, false); FlagAsserted(ref elps_ltlw4, false); FlagAsserted(ref elps_lthw4, false); FlagAsserted(ref elps_ltha4, false);
                FlagAsserted(ref elps_txpwrla4, false); FlagAsserted(ref elps_txpwrlw4, false); FlagAsserted(ref elps_txpwrhw4, false); FlagAsserted(ref elps_txpwrha4, false); FlagAsserted(ref elps_bla4, false); FlagAsserted(ref elps_blw4, false); FlagAsserted(ref elps_bhw4, false); FlagAsserted(ref elps_bha4, false);

                FlagAsserted(ref elps_rxpwrla5, false); FlagAsserted(ref elps_rxpwrlw5, false); FlagAsserted(ref elps_rxpwrhw5, false); FlagAsserted(ref elps_rxpwrha5, false); 
                FlagAsserted(ref elps_ltla5, false); FlagAsserted(ref elps_ltlw5, false); FlagAsserted(ref elps_lthw5, false); FlagAsserted(ref elps_ltha5, false);
                FlagAsserted(ref elps_txpwrla5, false); FlagAsserted(ref elps_txpwrlw5, false); FlagAsserted(ref elps_txpwrhw5, false); FlagAsserted(ref elps_txpwrha5, false); FlagAsserted(ref elps_bla5, false); FlagAsserted(ref elps_blw5, false); FlagAsserted(ref elps_bhw5, false); FlagAsserted(ref elps_bha5, false);

                FlagAsserted(ref elps_rxpwrla6, false); FlagAsserted(ref elps_rxpwrlw6, false); FlagAsserted(ref elps_rxpwrhw6, false); FlagAsserted(ref elps_rxpwrha6, false); 
                FlagAsserted(ref elps_ltla6, false); FlagAsserted(ref elps_ltlw6, false); FlagAsserted(ref elps_lthw6, false); FlagAsserted(ref elps_ltha6, false);
                FlagAsserted(ref elps_txpwrla6, false); FlagAsserted(ref elps_txpwrlw6, false); FlagAsserted(ref elps_txpwrhw6, false); FlagAsserted(ref elps_txpwrha6, false); FlagAsserted(ref elps_bla6, false); FlagAsserted(ref elps_blw6, false); FlagAsserted(ref elps_bhw6, false); FlagAsserted(ref elps_bha6, false);

                FlagAsserted(ref elps_rxpwrla7, false); FlagAsserted(ref elps_rxpwrlw7, false); FlagAsserted(ref elps_rxpwrhw7, false); FlagAsserted(ref elps_rxpwrha7, false); 
                FlagAsserted(ref elps_ltla7, false); FlagAsserted(ref elps_ltlw7, false); FlagAsserted(ref elps_lthw7, false); FlagAsserted(ref elps_ltha7, false);
                FlagAsserted(ref elps_txpwrla7, false); FlagAsserted(ref elps_txpwrlw7, false); FlagAsserted(ref elps_txpwrhw7, false); FlagAsserted(ref elps_txpwrha7, false); FlagAsserted(ref elps_bla7, false); FlagAsserted(ref elps_blw7, false); FlagAsserted(ref elps_bhw7, false); FlagAsserted(ref elps_bha7, false);

                // A further set of per-channel groups follows the same four-suffix pattern for
                // suffixes 4 to 7.
                FlagAsserted(ref elps_txmbla4, false); FlagAsserted(ref elps_txmblw4, false); FlagAsserted(ref elps_txmbhw4, false); FlagAsserted(ref elps_txmbha4, false);
                FlagAsserted(ref elps_rxltla4, false); FlagAsserted(ref elps_rxltlw4, false); FlagAsserted(ref elps_rxlthw4, false); FlagAsserted(ref elps_rxltha4, false);
                FlagAsserted(ref elps_rxloutla4, false); FlagAsserted(ref elps_rxloutlw4, false); FlagAsserted(ref elps_rxlouthw4, false); FlagAsserted(ref elps_rxloutha4, false);
                FlagAsserted(ref elps_rxlbcla4, false); FlagAsserted(ref elps_rxlbclw4, false); FlagAsserted(ref elps_rxlbchw4, false); FlagAsserted(ref elps_rxlbcha4, false);

                FlagAsserted(ref elps_txmbla5, false); FlagAsserted(ref elps_txmblw5, false); FlagAsserted(ref elps_txmbhw5, false); FlagAsserted(ref elps_txmbha5, false);
                FlagAsserted(ref elps_rxltla5, false); FlagAsserted(ref elps_rxltlw5, false); FlagAsserted(ref elps_rxlthw5, false); FlagAsserted(ref elps_rxltha5, false);
                FlagAsserted(ref elps_rxloutla5, false); FlagAsserted(ref elps_rxloutlw5, false); FlagAsserted(ref elps_rxlouthw5, false); FlagAsserted(ref elps_rxloutha5, false);
                FlagAsserted(ref elps_rxlbcla5, false); FlagAsserted(ref elps_rxlbclw5, false); FlagAsserted(ref elps_rxlbchw5, false); FlagAsserted(ref elps_rxlbcha5, false);

                FlagAsserted(ref elps_txmbla6, false); FlagAsserted(ref elps_txmblw6, false); FlagAsserted(ref elps_txmbhw6, false); FlagAsserted(ref elps_txmbha6, false);
                FlagAsserted(ref elps_rxltla6, false); FlagAsserted(ref elps_rxltlw6, false); FlagAsserted(ref elps_rxlthw6, false); FlagAsserted(ref elps_rxltha6, false);
                FlagAsserted(ref elps_rxloutla6, false); FlagAsserted(ref elps_rxloutlw6, false); FlagAsserted(ref elps_rxlouthw6, false); FlagAsserted(ref elps_rxloutha6, false);
                FlagAsserted(ref elps_rxlbcla6, false); FlagAsserted(ref elps_rxlbclw6, false); FlagAsserted(ref elps_rxlbchw6, false); FlagAsserted(ref elps_rxlbcha6, false);

                FlagAsserted(ref elps_txmbla7, false); FlagAsserted(ref elps_txmblw7, false); FlagAsserted(ref elps_txmbhw7, false); FlagAsserted(ref elps_txmbha7, false);
                FlagAsserted(ref elps_rxltla7, false); FlagAsserted(ref elps_rxltlw7, false); FlagAsserted(ref elps_rxlthw7, false); FlagAsserted(ref elps_rxltha7, false);
                FlagAsserted(ref elps_rxloutla7, false); FlagAsserted(ref elps_rxloutlw7, false); FlagAsserted(ref elps_rxlouthw7, false); FlagAsserted(ref elps_rxloutha7, false);
                FlagAsserted(ref elps_rxlbcla7, false); FlagAsserted(ref elps_rxlbclw7, false); FlagAsserted(ref elps_rxlbchw7, false); FlagAsserted(ref elps_rxlbcha7, false);

                // The module-level groups carry no channel suffix, so each is called once.
                FlagAsserted(ref elps_modsoala, false); FlagAsserted(ref elps_modsoalw, false); FlagAsserted(ref elps_modsoahw, false); FlagAsserted(ref elps_modsoaha, false);
                FlagAsserted(ref elps_modvccla, false); FlagAsserted(ref elps_modvcclw, false); FlagAsserted(ref elps_modvcchw, false); FlagAsserted(ref elps_modvccha, false);
                FlagAsserted(ref elps_modtla, false); FlagAsserted(ref elps_modtlw, false); FlagAsserted(ref elps_modthw, false); FlagAsserted(ref elps_modtha, false);

                // latch_CheckBox is set only after all FlagAsserted calls, so it becomes true only
                // once every listed indicator has been passed false.
                latch_CheckBox = true;
                // btn_showResults is enabled only in latched mode; the other branch disables it
                // again.
                btn_showResults.IsEnabled = true;
                // Only groupBox52, groupBox53 and groupBox55 get new headers; groupBox54 keeps its
                // header and changes only its foreground, in both branches.
                groupBox52.Header = "Alarms (Latched)";
                groupBox53.Header = "Warnings (Latched)";
                groupBox55.Header = "Interrupt Flags: Channel Status (Latched)";
                // Each assignment creates a new SolidColorBrush from a named colour, so the four
                // boxes do not share one brush instance.
                groupBox52.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox53.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox54.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox55.Foreground = new SolidColorBrush(Colors.LightSlateGray);
            }
            else
            {
                // Headers return to their current-mode text, mirroring the latched strings above;
                // keep the two sets in step when renaming a panel.
                groupBox52.Header = "Alarms (Current)";
                groupBox53.Header = "Warnings (Current)";
                groupBox55.Header = "Interrupt Flags: Channel Status (Current)";
                // BrushConverter parses the ARGB hex string anew for each box and the result is
                // cast to SolidColorBrush.
                groupBox52.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
                groupBox53.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
                groupBox54.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
                groupBox55.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
                // Resets the button caption to its default text on leaving latched mode, whatever
                // it was set to while latched.
                btn_showResults.Content = "Show Results";
                // This branch makes no FlagAsserted calls, so indicators keep whatever state they
                // had when latching was turned off.
                latch_CheckBox = false;
                btn_showResults.IsEnabled = false;
                // label_timeNow is hidden here, but this handler never makes it visible.
                label_timeNow.Visibility = Visibility.Hidden;
            }

        }

    }
}
