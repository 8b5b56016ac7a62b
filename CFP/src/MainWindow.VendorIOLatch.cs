/*
 * Writes single control bits of the board's two vendor I/O ports, switches the vendor I/O setting
 * and enables or disables nine group boxes with it, sends one fixed MDIO write sequence, and
 * switches the flag display between latched and current mode. Each bit handler does a
 * read-modify-write on VENDOR_IO7 or VENDOR_IO8 through msaManager, uses the shared field
 * temp_VND_IO_port as scratch, and acts only while VND_IO_Refresh is false. Hardware access in the
 * bit handlers and in button41 sits between PauseMonitor and ResumeMonitor, while radioButton63
 * and radioButton64 call msaManager.cn directly without pausing. The latch handler ends by
 * forwarding to chkBox_latchDCO_Click when checkboxDCO is set.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using CFP.MSA;
using Microsoft.Win32;
using System.Windows.Forms;

namespace CFP
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Clears bit 6 (mask 0x40) of VENDOR_IO7 and keeps the other seven bits; radioButton58
        /// sets the same bit, so the pair switches that one bit between its two states.
        /// </summary>
        private void radioButton57_Checked(object sender, RoutedEventArgs e)//Manual
        {
            // VND_IO_Refresh starts true in the field declarations; while it is true, a Checked
            // event on any of radioButton57 to radioButton62 writes nothing, so only a change made
            // with the flag false reaches the port.
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                // The port is read fresh on each click rather than taken from temp_VND_IO_port,
                // because every bit handler here reuses that field, for VENDOR_IO7 as well as
                // VENDOR_IO8.
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                // ~0x40 is an int whose low byte is 0xBF, and the AND is cast back to byte; for
                // example, a read of 0xC5 becomes 0xC5 & 0xBF = 0x85.
                temp_VND_IO_port = (byte)(temp_VND_IO_port & ~0x40);
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Sets bit 6 of VENDOR_IO7, the counterpart of radioButton57; the rest of the port is
        /// written back as it was read.
        /// </summary>
        private void radioButton58_Checked(object sender, RoutedEventArgs e)//Test
        {
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                // OR leaves bits that are already set alone: 0x85 | 0x40 = 0xC5, and a port that
                // already reads 0xC5 is written back unchanged.
                temp_VND_IO_port = (byte)(temp_VND_IO_port | 0x40);
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Clears bit 7 (mask 0x80) of VENDOR_IO7, and radioButton60 sets it; bit 6, driven by
        /// radioButton57 and radioButton58, survives because the whole byte is read first.
        /// </summary>
        private void radioButton59_Checked(object sender, RoutedEventArgs e)//+5.25V VCC
        {
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                // The mask's low byte is 0x7F, so a read of 0xC5 is written as 0x45.
                temp_VND_IO_port = (byte)(temp_VND_IO_port & ~0x80);
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton60_Checked(object sender, RoutedEventArgs e)//+3.5V VCC
        {
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO7);
                // Example: a read of 0x45 is written as 0x45 | 0x80 = 0xC5.
                temp_VND_IO_port = (byte)(temp_VND_IO_port | 0x80);
                msaManager.SetPort(MsaPort.VENDOR_IO7, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Works on VENDOR_IO8, a different port from the four handlers above: clears bit 0, which
        /// radioButton62 sets.
        /// </summary>
        private void radioButton61_Checked(object sender, RoutedEventArgs e)//Hardware
        {
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO8);
                // Example: 0xC5 & ~0x01 = 0xC4, and bits 1 to 7 are kept.
                temp_VND_IO_port = (byte)(temp_VND_IO_port & ~0x01);
                msaManager.SetPort(MsaPort.VENDOR_IO8, temp_VND_IO_port);
                ResumeMonitor();
            }
        }

        private void radioButton62_Checked(object sender, RoutedEventArgs e)//Software
        {
            if (VND_IO_Refresh == false)
            {
                PauseMonitor();
                temp_VND_IO_port = (byte)msaManager.GetPort(MsaPort.VENDOR_IO8);
                // Example: 0xC4 | 0x01 = 0xC5.
                temp_VND_IO_port = (byte)(temp_VND_IO_port | 0x01);
                msaManager.SetPort(MsaPort.VENDOR_IO8, temp_VND_IO_port);
                ResumeMonitor();
            }
        }
        /// <summary>
        /// Unlike the bit handlers, this one does not test VND_IO_Refresh and does not pause the
        /// monitor: it calls SetVendor_IO(0) on msaManager.cn each time the button becomes checked.
        /// </summary>
        private void radioButton63_Checked(object sender, RoutedEventArgs e)//Let CFP Host control the power supply
        {
            // The nine group boxes (41 to 48 and 50) are enabled only when SetVendor_IO returns
            // true. On false they keep whatever state they had, so the panel can disagree with the
            // checked radio button.
            if (msaManager.cn.SetVendor_IO(0))
            {
                groupBox41.IsEnabled = true;
                groupBox42.IsEnabled = true;
                groupBox43.IsEnabled = true;
                groupBox44.IsEnabled = true;
                groupBox45.IsEnabled = true;
                groupBox46.IsEnabled = true;
                groupBox47.IsEnabled = true;
                groupBox48.IsEnabled = true;
                groupBox50.IsEnabled = true;

            }
        }

        /// <summary>
        /// Mirror of radioButton63: it calls SetVendor_IO(1), and only on success disables the same
        /// nine group boxes.
        /// </summary>
        private void radioButton64_Checked(object sender, RoutedEventArgs e)//Let an external power supply control the power supply
        {
            if (msaManager.cn.SetVendor_IO(1))
            {
                groupBox41.IsEnabled = false;
                groupBox42.IsEnabled = false;
                groupBox43.IsEnabled = false;
                groupBox44.IsEnabled = false;
                groupBox45.IsEnabled = false;
                groupBox46.IsEnabled = false;
                groupBox47.IsEnabled = false;
                groupBox48.IsEnabled = false;
                groupBox50.IsEnabled = false;
            }
        }
        /// <summary>
        /// Sends four MDIO writes in a fixed order while the monitor is paused, then disables the
        /// button.
        /// </summary>
        private void button41_Click(object sender, RoutedEventArgs e)//Enable IC type 3 update
        {
            PauseMonitor();
            // The int GlbChecksum is cast to ushort, which keeps its low 16 bits; for example,
            // 0x1ABCD is written as 0xABCD.
            msaManager.WriteMDIO("807F", (ushort)GlbChecksum);
            msaManager.WriteMDIO("8401", 0);
            msaManager.WriteMDIO("8180", 0);

            // 8402 gets 0x50 only after 807F, 8401 and 8180 have been written; reordering these
            // calls changes the sequence the module receives.
            msaManager.WriteMDIO("8402", 0x50);
            ResumeMonitor();

            // None of the four WriteMDIO results is checked, so the button is disabled even when a
            // write fails.
            this.button41.IsEnabled = false;
        }

        /// <summary>
        /// Switches the alarm, warning and channel-status displays between latched and current
        /// mode, then hands the same event to the DCO latch handler when that one is active.
        /// </summary>
        private void chkBox_latch_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a bool?, so an indeterminate (null) state takes the else branch, like
            // unchecked. In latched mode every elps_ field below is passed by ref to FlagAsserted
            // together with false, so the call can replace the field itself; the else branch makes
            // no such calls.
            if (chkBox_latch.IsChecked == true)
            {
                //Lower Memory
                //Byte 3
                FlagAsserted(ref elps_HWinterlock,false);
                FlagAsserted(ref elps_lossOfRefClk,false);
                FlagAsserted(ref elps_txlosf,false);
                FlagAsserted(ref elps_rxlos,false);
                FlagAsserted(ref elps_hipwron,false);
                //Byte 4
                FlagAsserted(ref elps_modCFPchecksum,false);
                FlagAsserted(ref elps_modPwrSupp,false);
                FlagAsserted(ref elps_modpld,false);
                //Bytes 31-38 (PMD Ch 0)
                FlagAsserted(ref elps_rxlol0,false);
                FlagAsserted(ref elps_rxlos0,false);
                FlagAsserted(ref elps_txlol0,false);
                FlagAsserted(ref elps_txlosf0,false);
                FlagAsserted(ref elps_apdpf0,false);
                FlagAsserted(ref elps_wuf0,false);
                FlagAsserted(ref elps_tecf0,false);
                //Bytes 31-38 (PMD Ch 1)
                FlagAsserted(ref elps_rxlol1,false);
                FlagAsserted(ref elps_rxlos1,false);
                FlagAsserted(ref elps_txlol1,false);
                FlagAsserted(ref elps_txlosf1,false);
                FlagAsserted(ref elps_apdpf1,false);
                FlagAsserted(ref elps_wuf1,false);
                FlagAsserted(ref elps_tecf1,false);
                //Bytes 31-38 (PMD Ch 2)
                FlagAsserted(ref elps_rxlol2,false);
                FlagAsserted(ref elps_rxlos2,false);
                FlagAsserted(ref elps_txlol2,false);
                FlagAsserted(ref elps_txlosf2,false);
                FlagAsserted(ref elps_apdpf2,false);
                FlagAsserted(ref elps_wuf2,false);
                FlagAsserted(ref elps_tecf2,false);
                //Bytes 31-38 (PMD Ch 3)
                FlagAsserted(ref elps_rxlol3,false);
                FlagAsserted(ref elps_rxlos3,false);
                FlagAsserted(ref elps_txlol3,false);
                FlagAsserted(ref elps_txlosf3,false);
                FlagAsserted(ref elps_apdpf3,false);
                FlagAsserted(ref elps_wuf3,false);
                FlagAsserted(ref elps_tecf3,false);

                //Bytes 33-36
                FlagAsserted(ref elps_rxpwrla0,false);
                FlagAsserted(ref elps_rxpwrlw0,false);
                FlagAsserted(ref elps_rxpwrhw0,false);
                FlagAsserted(ref elps_rxpwrha0,false);
                //Bytes 37-38
                FlagAsserted(ref elps_ltla0,false);
                FlagAsserted(ref elps_ltlw0,false);
                FlagAsserted(ref elps_lthw0,false);
                FlagAsserted(ref elps_ltha0,false);
                //Bytes 41-44
                FlagAsserted(ref elps_txpwrla0,false);
                FlagAsserted(ref elps_txpwrlw0,false);
                FlagAsserted(ref elps_txpwrhw0,false);
                FlagAsserted(ref elps_txpwrha0,false);
                //Bytes 45-46
                FlagAsserted(ref elps_bla0,false);
                FlagAsserted(ref elps_blw0,false);
                FlagAsserted(ref elps_bhw0,false);
                FlagAsserted(ref elps_bha0,false);
                //Bytes 33-36
                FlagAsserted(ref elps_rxpwrla1,false);
                FlagAsserted(ref elps_rxpwrlw1,false);
                FlagAsserted(ref elps_rxpwrhw1,false);
                FlagAsserted(ref elps_rxpwrha1,false);
                //Bytes 37-38
                FlagAsserted(ref elps_ltla1,false);
                FlagAsserted(ref elps_ltlw1,false);
                FlagAsserted(ref elps_lthw1,false);
                FlagAsserted(ref elps_ltha1,false);
                //Bytes 41-44
                FlagAsserted(ref elps_txpwrla1,false);
                FlagAsserted(ref elps_txpwrlw1,false);
                FlagAsserted(ref elps_txpwrhw1,false);
                FlagAsserted(ref elps_txpwrha1,false);
                //Bytes 45-46
                FlagAsserted(ref elps_bla1,false);
                FlagAsserted(ref elps_blw1,false);
                FlagAsserted(ref elps_bhw1,false);
                FlagAsserted(ref elps_bha1,false);

                //Bytes 33-36
                FlagAsserted(ref elps_rxpwrla2,false);
                FlagAsserted(ref elps_rxpwrlw2,false);
                FlagAsserted(ref elps_rxpwrhw2,false);
                FlagAsserted(ref elps_rxpwrha2,false);
                //Bytes 37-38
                FlagAsserted(ref elps_ltla2,false);
                FlagAsserted(ref elps_ltlw2,false);
                FlagAsserted(ref elps_lthw2,false);
                FlagAsserted(ref elps_ltha2,false);
                //Bytes 41-44
                FlagAsserted(ref elps_txpwrla2,false);
                FlagAsserted(ref elps_txpwrlw2,false);
                FlagAsserted(ref elps_txpwrhw2,false);
                FlagAsserted(ref elps_txpwrha2,false);
                //Bytes 45-46
                FlagAsserted(ref elps_bla2,false);
                FlagAsserted(ref elps_blw2,false);
                FlagAsserted(ref elps_bhw2,false);
                FlagAsserted(ref elps_bha2,false);
                //Bytes 33-36
                FlagAsserted(ref elps_rxpwrla3,false);
                FlagAsserted(ref elps_rxpwrlw3,false);
                FlagAsserted(ref elps_rxpwrhw3,false);
                FlagAsserted(ref elps_rxpwrha3,false);
                //Bytes 37-38
                FlagAsserted(ref elps_ltla3,false);
                FlagAsserted(ref elps_ltlw3,false);
                FlagAsserted(ref elps_lthw3,false);
                FlagAsserted(ref elps_ltha3,false);
                //Bytes 41-44
                FlagAsserted(ref elps_txpwrla3,false);
                FlagAsserted(ref elps_txpwrlw3,false);
                FlagAsserted(ref elps_txpwrhw3,false);
                FlagAsserted(ref elps_txpwrha3,false);
                //Bytes 45-46
                FlagAsserted(ref elps_bla3,false);
                FlagAsserted(ref elps_blw3,false);
                FlagAsserted(ref elps_bhw3,false);
                FlagAsserted(ref elps_bha3,false);

                //Bytes 39-40
                FlagAsserted(ref elps_txmbla0,false);
                FlagAsserted(ref elps_txmblw0,false);
                FlagAsserted(ref elps_txmbhw0,false);
                FlagAsserted(ref elps_txmbha0,false);
                //Bytes 60-64
                FlagAsserted(ref elps_rxltla0,false);
                FlagAsserted(ref elps_rxltlw0,false);
                FlagAsserted(ref elps_rxlthw0,false);
                FlagAsserted(ref elps_rxltha0,false);
                //Bytes 65-66
                FlagAsserted(ref elps_rxloutla0, false);
                FlagAsserted(ref elps_rxloutlw0, false);
                FlagAsserted(ref elps_rxlouthw0, false);
                FlagAsserted(ref elps_rxloutha0, false);
                //Bytes 67-68
                FlagAsserted(ref elps_rxlbcla0, false);
                FlagAsserted(ref elps_rxlbclw0, false);
                FlagAsserted(ref elps_rxlbchw0, false);
                FlagAsserted(ref elps_rxlbcha0, false);
                //Bytes 39-40
                FlagAsserted(ref elps_txmbla1,false);
                FlagAsserted(ref elps_txmblw1,false);
                FlagAsserted(ref elps_txmbhw1,false);
                FlagAsserted(ref elps_txmbha1,false);
                //Bytes 60-64
                FlagAsserted(ref elps_rxltla1,false);
                FlagAsserted(ref elps_rxltlw1,false);
                FlagAsserted(ref elps_rxlthw1,false);
                FlagAsserted(ref elps_rxltha1,false);
                //Bytes 65-66
                FlagAsserted(ref elps_rxloutla1, false);
                FlagAsserted(ref elps_rxloutlw1, false);
                FlagAsserted(ref elps_rxlouthw1, false);
                FlagAsserted(ref elps_rxloutha1, false);
                //Bytes 67-68
                FlagAsserted(ref elps_rxlbcla1, false);
                FlagAsserted(ref elps_rxlbclw1, false);
                FlagAsserted(ref elps_rxlbchw1, false);
                FlagAsserted(ref elps_rxlbcha1, false);

                //Bytes 39-40
                FlagAsserted(ref elps_txmbla2,false);
                FlagAsserted(ref elps_txmblw2,false);
                FlagAsserted(ref elps_txmbhw2,false);
                FlagAsserted(ref elps_txmbha2,false);
                //Bytes 60-64
                FlagAsserted(ref elps_rxltla2,false);
                FlagAsserted(ref elps_rxltlw2,false);
                FlagAsserted(ref elps_rxlthw2,false);
                FlagAsserted(ref elps_rxltha2,false);
                //Bytes 65-66
                FlagAsserted(ref elps_rxloutla2, false);
                FlagAsserted(ref elps_rxloutlw2, false);
                FlagAsserted(ref elps_rxlouthw2, false);
                FlagAsserted(ref elps_rxloutha2, false);
                //Bytes 67-68
                FlagAsserted(ref elps_rxlbcla2, false);
                FlagAsserted(ref elps_rxlbclw2, false);
                FlagAsserted(ref elps_rxlbchw2, false);
                FlagAsserted(ref elps_rxlbcha2, false);

                //Bytes 39-40
                FlagAsserted(ref elps_txmbla3,false);
                FlagAsserted(ref elps_txmblw3,false);
                FlagAsserted(ref elps_txmbhw3,false);
                FlagAsserted(ref elps_txmbha3,false);
                //Bytes 60-64
                FlagAsserted(ref elps_rxltla3,false);
                FlagAsserted(ref elps_rxltlw3,false);
                FlagAsserted(ref elps_rxlthw3,false);
                FlagAsserted(ref elps_rxltha3,false);
                //Bytes 65-66
                FlagAsserted(ref elps_rxloutla3, false);
                FlagAsserted(ref elps_rxloutlw3, false);
                FlagAsserted(ref elps_rxlouthw3, false);
                FlagAsserted(ref elps_rxloutha3, false);
                //Bytes 67-68
                FlagAsserted(ref elps_rxlbcla3, false);
                FlagAsserted(ref elps_rxlbclw3, false);
                FlagAsserted(ref elps_rxlbchw3, false);
                FlagAsserted(ref elps_rxlbcha3, false);

                //Byte 69-72
                FlagAsserted(ref elps_modsoala,false);
                FlagAsserted(ref elps_modsoalw,false);
                FlagAsserted(ref elps_modsoahw,false);
                FlagAsserted(ref elps_modsoaha,false);
                //Byte 73-76
                FlagAsserted(ref elps_modvccla,false);
                FlagAsserted(ref elps_modvcclw,false);
                FlagAsserted(ref elps_modvcchw,false);
                FlagAsserted(ref elps_modvccha,false);
                //Byte 77-80
                FlagAsserted(ref elps_modtla,false);
                FlagAsserted(ref elps_modtlw,false);
                FlagAsserted(ref elps_modthw,false);
                FlagAsserted(ref elps_modtha,false);

                // The public latch_CheckBox becomes true only after every FlagAsserted call above
                // has run, and btn_showResults is enabled only in this branch.
                latch_CheckBox = true;
                btn_showResults.IsEnabled = true;
                // Only groupBox52, groupBox53 and groupBox55 get a new header; in both branches
                // groupBox54 changes colour only.
                groupBox52.Header = "Alarms (Latched)";
                groupBox53.Header = "Warnings (Latched)";
                groupBox55.Header = "Interrupt Flags: Channel Status (Latched)";
                // A new SolidColorBrush is created for each box instead of one shared brush.
                groupBox52.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox53.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox54.Foreground = new SolidColorBrush(Colors.LightSlateGray);
                groupBox55.Foreground = new SolidColorBrush(Colors.LightSlateGray);
            }
            else
            {
                // Leaving latched mode restores the headers and colours, but the flag fields are
                // left as they are.
                groupBox52.Header = "Alarms (Current)";
                groupBox53.Header = "Warnings (Current)";
                groupBox55.Header = "Interrupt Flags: Channel Status (Current)";
                // The string is an ARGB colour whose FF alpha makes it fully opaque, and a new
                // BrushConverter parses it once for each of the four boxes.
                groupBox52.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF042271"));
                groupBox53.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF042271"));
                groupBox54.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF042271"));
                groupBox55.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF042271"));

                // The caption is reset before the button is disabled, so the next switch into
                // latched mode shows Show Results again.
                btn_showResults.Content = "Show Results";
                latch_CheckBox = false;
                btn_showResults.IsEnabled = false;
                label_timeNow.Visibility = Visibility.Hidden;
            }

            // Runs after either branch, so while checkboxDCO is true the DCO latch handler follows
            // both checking and unchecking, with the same sender and event args.
            if (checkboxDCO == true)
            {
                chkBox_latchDCO_Click(sender, e);
            }
        }
    }
}
