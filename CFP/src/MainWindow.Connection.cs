/*
 * Connects to and disconnects from a module over USB, runs its startup sequence, and gives manual
 * access to board ports and MDIO registers, all from button handlers. The port and MDIO handlers
 * call PauseMonitor before touching the hardware and ResumeMonitor afterwards, so the shared
 * running list acts as a count of open pauses. WaitExecution blocks its caller while that list is
 * non-empty and raises threadIsSleep while it waits. PauseMonitor pumps UI messages until it sees
 * that flag, which is how the UI thread knows the other side is holding before it talks to the
 * device. The control bits of port 4 (port E) are mirrored both ways between the board and
 * checkBox34 to checkBox39.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using System.Threading;
using System.IO;


using CFP.MSA;
using CFP2APISharp;
using CFP.MSA.Ennumerations;



namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Runs a nested dispatcher loop that processes the messages already queued, then returns.
        /// The callback queued at Normal priority sets Continue to false, so PushFrame exits once
        /// the dispatcher reaches it. This lets the window repaint and handle input while
        /// PauseMonitor spins on the UI thread.
        /// </summary>
        public void DoEvents()
        { // This is to allow program to update 
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal,
                new SendOrPostCallback(delegate(object arg)
                {

                    var f = arg as DispatcherFrame;
                    f.Continue = false;
                }), frame);
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Blocks the calling thread, polling every 50 ms, until every pause taken by PauseMonitor
        /// has been released by ResumeMonitor or the list has been cleared in Window_Closing.
        /// threadIsSleep is true for exactly as long as it waits, and that is the signal
        /// PauseMonitor waits for. With no open pauses it returns at once and leaves the flag
        /// untouched.
        /// </summary>
        public void WaitExecution()
        {
            if (running.Count > 0)
            {
                threadIsSleep = true;
                while (running.Count > 0)
                {
                    Thread.Sleep(50);
                }
                threadIsSleep = false;
            }
        }



        /// <summary>
        /// Takes one pause by adding an entry to running, then pumps UI messages until
        /// threadIsSleep turns true, which means WaitExecution is holding. Every call must be
        /// matched by one ResumeMonitor, or the held side never continues. When a pause is already
        /// in effect the flag is already true and this returns at once, so nested pauses such as
        /// button13_Click calling button12_Click cost nothing extra.
        /// </summary>
        public void PauseMonitor()
        {
            running.Add(true);
            while (!threadIsSleep)
            {
                DoEvents();
            }
        }

        /// <summary>
        /// Releases one pause. The count check turns an extra call into a no-op rather than an
        /// exception from RemoveAt on an empty list. Which entry is removed does not matter,
        /// because only the count is ever read.
        /// </summary>
        public  void ResumeMonitor()
        {
            if (running.Count > 0)
            {
                running.RemoveAt(0);
            }
        }



        /// <summary>
        /// Toggles the connection. When not connected, it connects, shows firmware info, presets
        /// ports, checks for a module and waits for it to become ready. When connected, it requests
        /// low power and disconnects. The pause taken at the start is released once at the end, so
        /// any early return inside must release its own pauses first.
        /// </summary>
        private void btn_Initialize_Click(object sender, RoutedEventArgs e)
        {
            usbConTimesLost = 0;
            msaManager.DeviceAddress = 1;


            this.PauseMonitor();
            // Blocks further clicks while the sequence runs; the final lines restore it on every
            // path that reaches them.
            this.btn_Initialize.IsHitTestVisible = false;
            if (!msaManager.IsConnected())
            {
                if (msaManager.Connect() == true)
                {
                    // enableMonitor is indexed by USB instance, so only the device just connected
                    // is switched on.
                    enableMonitor[msaManager.MSAUsbInstance] = true;
                    elps_connection.Fill = Brushes.LimeGreen;
                    this.btn_PauseMonitor.IsHitTestVisible = true;
                    this.btn_Initialize.Content = "Disconnect";
                    cb_deviceType.IsEnabled = false;
                    cb_usb.IsEnabled = false;
                    lb_DisplayStatus.Items.Clear();
                    fwinfo = new FWInfo();
                    if (!msaManager.cn.cfp2Wrapper.Ping(ref fwinfo))
                    {
                        lb_DisplayStatus.Items.Insert(0, "Unable to get boad Firmware Information");
                    }
                    else
                    {
                        // Items.Insert(0, ...) puts each line at the top, so these four are
                        // inserted in reverse to read top-down as header, ID, revision, date.
                        lb_DisplayStatus.Items.Insert(0, "Compiled on : " + fwinfo.DateAndTime);
                        lb_DisplayStatus.Items.Insert(0, "FW Rev. : " + fwinfo.FWRev.ToString());
                        lb_DisplayStatus.Items.Insert(0, "Device ID : " + fwinfo.FWDeviceID.ToString());
                        lb_DisplayStatus.Items.Insert(0, "Board Firmware Info:");
                    }
                    lb_DisplayStatus.Items.Insert(0, "Connected to Host");
                    // Port 4 is the port read back as port E below. Writing 0x1F sets bits 0 to 4
                    // and clears bit 5, which the checkbox mapping shows as checkBox34 to
                    // checkBox39 all checked, because bit 5 is displayed inverted. Port 6 is the
                    // MDIO port address that button11_Click writes, and it starts at 0.
                    msaManager.SetPort(4, 0x1F);
					msaManager.SetPort(6, 0);
                    SN = "";
                    // The serial number is read only for firmware revisions above 10. Otherwise SN
                    // stays empty and tb_serialNum keeps whatever text it had.
                    if (fwinfo.FWRev > 10)
                    {
                        msaManager.cn.Get_SN(ref SN);
                        this.tb_serialNum.Text = SN;
                    }


                    // Absent module: LEDs show not found and the button is re-enabled. No return
                    // is taken here, so control still reaches the log flush and the ResumeMonitor
                    // at the end.
                    if (msaManager.IsModulePresent() == false)
                    {
                        ChangeStatus(ref elps_ModuleFound, CommonDefinitions.Status.NotOK);
                        ChangeStatus(ref elps_ModuleNotFound, CommonDefinitions.Status.OK);
                        ChangeStatus(ref elps_OK, CommonDefinitions.Status.NotOK);
                        ChangeStatus(ref elps_Warning, CommonDefinitions.Status.Neutral);
                        lb_DisplayStatus.Items.Insert(0, "Module Not Found");
                        this.initialized = false;
                        this.btn_Initialize.IsHitTestVisible = true;
                        
                    }
                    else
                    {
                        ChangeStatus(ref elps_ModuleFound, CommonDefinitions.Status.OK);
                        ChangeStatus(ref elps_ModuleNotFound, CommonDefinitions.Status.NotOK);
                        ChangeStatus(ref elps_OK, CommonDefinitions.Status.OK);
                        ChangeStatus(ref elps_Warning, CommonDefinitions.Status.NotOK);
                        lb_DisplayStatus.Items.Insert(0, "Module Found");


                        // clear reset
                        msaManager.MOD_RSTn(false);

                        // no global alarm check LOPWR low power, low transmit if module supports, else set TX_DIS output low
                        if (msaManager.GLB_ALRM() == true)
                            msaManager.MOD_LOPWR(false);

                        // no global alarm check TX_DIS if failed, enable laser
                        if (msaManager.GLB_ALRM() == true)
                            msaManager.TX_DIS(false);


                        // wait for the ready state.
                        for (int j = 0; j < 30; j++)
                        {
                            // Up to 30 polls 100 ms apart, about 3 s in all. With the ACO or DCO
                            // box checked the state is read from register B016, otherwise from
                            // A016. A value of exactly 0x20 counts as ready and ends the loop
                            // early.
                            if ((checkbox_ACO.IsChecked == true || checkbox_DCO.IsChecked == true))
                            {
                                if (msaManager.ReadMDIO("B016") == 0x20)
                                {
                                    initialized = true;
                                }
                            }
                            else
                            {
                                if (msaManager.ReadMDIO("A016") == 0x20)
                                {
                                    initialized = true;
                                }
                            }
                            if (initialized == true)
                            {
                                lb_DisplayStatus.Items.Insert(0, "Module Startup Sequence OK");
                               break;
                            }
                            Thread.Sleep(100);
                        }

                        // The dialog appears only when no poll saw 0x20. Yes sets initialized as
                        // if ready; No leaves it false.
                        if ((this.initialized == false) && (MessageBox.Show("Module did not reach Ready State, Enable Monitoring anyway ?", "CFP", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes))
                        {
                            this.initialized = true;
                        }



                        this.btn_Initialize.IsHitTestVisible = true;

                        // Reads port E back so checkBox34 to checkBox39 match the board. Bits 0 to
                        // 4 map straight to checkBox34 to checkBox38; bit 5 is inverted, so a set
                        // bit unchecks checkBox39, the same rule chkCFPControl_Click writes with.
                        // The nested PauseMonitor returns at once because the outer pause still
                        // holds, and it is balanced by the ResumeMonitor at the end of the try or
                        // in the catch.
                        if (this.IsLoaded)
                        {
                            try
                            {
                                this.PauseMonitor();
                                byte portE = 0;
                                if (!msaManager.cn.cfp2Wrapper.GetPort(4, ref portE))
                                {
                                    MessageBox.Show("could not read port E.");
                                    this.ResumeMonitor();
                                    this.ResumeMonitor();   // and the pause taken at the start of this click
                                    return;
                                }

                                // bit00
                                if (msaManager.IsBitSet16(portE, BITS.BIT0) == true)
                                    checkBox34.IsChecked = true;
                                else 
                                    checkBox34.IsChecked = false;
                                // bit01
                                if (msaManager.IsBitSet16(portE, BITS.BIT1) == true)
                                    checkBox35.IsChecked = true;
                                else
                                    checkBox35.IsChecked = false;
                                // bit02
                                if (msaManager.IsBitSet16(portE, BITS.BIT2) == true)
                                    checkBox36.IsChecked = true;
                                else
                                    checkBox36.IsChecked = false;
                                // bit03
                                if (msaManager.IsBitSet16(portE, BITS.BIT3) == true)
                                    checkBox37.IsChecked = true;
                                else
                                    checkBox37.IsChecked = false;
                                // bit04
                                if (msaManager.IsBitSet16(portE, BITS.BIT4) == true)
                                    checkBox38.IsChecked = true;
                                else
                                    checkBox38.IsChecked = false;
                                // bit05
                                if (msaManager.IsBitSet16(portE, BITS.BIT5) == true)
                                    checkBox39.IsChecked = false;
                                else
                                    checkBox39.IsChecked = true;



                                this.ResumeMonitor();
                            }
                            catch (Exception exp)
                            {
                                this.ResumeMonitor();
                                MessageBox.Show(exp.Message);
                            }
                        }
                    }
                    // sw was passed to MSAManager in the constructor, so this flushes log lines
                    // written during the connect to the file now.
                    sw.Flush();
                } // if (msaManager.Connect()==true) 
                else
                {
                    // Connect failed: LEDs are reset and device type and USB selection are
                    // re-enabled so another choice can be tried.
                    this.initialized = false;
                    elps_connection.Fill = Brushes.Red;
                    enableMonitor[msaManager.MSAUsbInstance] = false;
                    ChangeStatus(ref elps_Warning, CommonDefinitions.Status.Neutral);
                    ChangeStatus(ref elps_ModuleFound, CommonDefinitions.Status.NotOK);
                    ChangeStatus(ref elps_ModuleNotFound, CommonDefinitions.Status.NotOK);
                    ChangeStatus(ref elps_OK, CommonDefinitions.Status.NotOK);
                    this.btn_Initialize.IsHitTestVisible = true;
                    cb_deviceType.IsEnabled = true;
                    cb_usb.IsEnabled = true;
                }
            } // if (!msaManager.IsConnected()) //Disconnect
            else
            {
                try
                {
                    // Disconnect path: monitoring for this USB instance is switched off before the
                    // link is closed.
                    this.btn_PauseMonitor.IsHitTestVisible = false;
                    enableMonitor[msaManager.MSAUsbInstance] = false;
                    elps_connection.Fill = Brushes.Red;
                    this.btn_Initialize.Content = "Initialize";
                    cb_deviceType.IsEnabled = true;
                    cb_usb.IsEnabled = true;
                    // Low power is requested before Disconnect because the module can only be
                    // reached while the link is open.
                    msaManager.MOD_LOPWR(true);
                    msaManager.Disconnect();
                    lb_DisplayStatus.Items.Clear();
                    lb_DisplayStatus.Items.Insert(0, "Disconnected");
                    initialized = false;
                    ChangeStatus(ref elps_ModuleFound, CommonDefinitions.Status.NotOK);
                    ChangeStatus(ref elps_ModuleNotFound, CommonDefinitions.Status.NotOK);
                    ChangeStatus(ref elps_OK, CommonDefinitions.Status.NotOK);
                    ChangeStatus(ref elps_Warning, CommonDefinitions.Status.NotOK);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
            // Reached on every path except the early return inside the port E read, and releases
            // the pause taken at the start of the click.
            this.btn_Initialize.IsHitTestVisible = true;
            this.ResumeMonitor();
        }

        /// <summary>
        /// Clears softwareRunning and drops every open pause, so a thread held in WaitExecution
        /// leaves its loop instead of waiting forever.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {


            softwareRunning = false;
            running.Clear();



        }



        /// <summary>
        /// Only re-reads the serial number. The text box changes only when Get_SN reports success
        /// and the firmware revision is above 10.
        /// </summary>
        private void btn_Refresh_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Please connect to Device");
                return;
            }
            lb_DisplayStatus.Items.Clear();
            if (fwinfo.FWRev > 10)
            {
                SN = "";

                if (msaManager.cn.Get_SN(ref SN))
                {
                    this.tb_serialNum.Text = SN;
                }
            }


        }

        /// <summary>
        /// Toggles a long-lived pause. threadIsSleep false means nothing is holding, so a pause is
        /// taken and left open until the next click releases it; while it is open the button reads
        /// Resume Monitor.
        /// </summary>
        private void btn_PauseMonitor_Click(object sender, RoutedEventArgs e)
        {
            if (!threadIsSleep)
            {
                this.PauseMonitor();
                btn_PauseMonitor.Content = "Resume Monitor";
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is paused");
            }
            else
            {
                btn_PauseMonitor.Content = "Pause Monitor";
                this.ResumeMonitor();
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is running");
            }
        }



        /// <summary>
        /// Reads the port whose number is the combo box's selected index and shows it as at least
        /// two hex digits, e.g. 10 gives "0A".
        /// </summary>
        private void button9_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            int portAdress = (cbo_test_PortAddress.SelectedIndex);
            int value = msaManager.GetPort(portAdress);

            txt_test_PortVCalue.Text = value.ToString("X2");
            this.ResumeMonitor();
        }

        /// <summary>
        /// Parses the text box as hex, e.g. "1F" gives 31, and writes it to the selected port. A
        /// parse error is shown and nothing is written. ResumeMonitor sits after the catch, so the
        /// pause is released on both paths.
        /// </summary>
        private void button10_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            try
            {
                int portAdress = (cbo_test_PortAddress.SelectedIndex);
                int value = int.Parse(txt_test_PortVCalue.Text, System.Globalization.NumberStyles.HexNumber);
                msaManager.SetPort(portAdress, value);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            this.ResumeMonitor();

        }

        /// <summary>
        /// Sets the MDIO port address through port 6. The || short-circuits, so SetPort is not
        /// called when the text is not hex. A red background means the parse or the write failed;
        /// green means both worked.
        /// </summary>
        private void button11_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            if (!msaManager.IsConnected())
            {
                System.Windows.MessageBox.Show("No Connection");
            }
            else
            {
                int address;



                if (!int.TryParse(txt_MDIO_PortAddress.Text, System.Globalization.NumberStyles.HexNumber, null, out address) || !msaManager.SetPort(6, address))
                {
                    txt_MDIO_PortAddress.Background = Brushes.Red;
                }
                else
                {
                    txt_MDIO_PortAddress.Background = Brushes.LimeGreen;
                }
            }
            this.ResumeMonitor();
        }

        /// <summary>
        /// Reads one MDIO register, taking the device address from txt_MDIO_DA as a hex byte and
        /// the register from txt_MDIO_RegA as a hex ushort. ReadMDIO reports failure as -1. Any
        /// other value is cut to 16 bits and shown in hex without padding, e.g. 0x0020 gives "20".
        /// Each exit releases the pause once; a parse exception reaches the ResumeMonitor after the
        /// catch.
        /// </summary>
        private void button12_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            try
            {
                if (!msaManager.IsConnected())
                {
                    this.ResumeMonitor();
                    return;
                }
                int value = 0;

                value = msaManager.cn.ReadMDIO(byte.Parse(txt_MDIO_DA.Text, System.Globalization.NumberStyles.HexNumber), ushort.Parse(txt_MDIO_RegA.Text, System.Globalization.NumberStyles.HexNumber));

                if (value == -1)
                {
                    MessageBox.Show("Getting register data through MDIO was unsuccessful");
                    txt_MDIO_Data.Text = "N.A.";
                    this.ResumeMonitor();
                    return;
                }
                else
                {
                    txt_MDIO_Data.Text = ((ushort)value).ToString("X");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            this.ResumeMonitor();
        }

        /// <summary>
        /// Converts hex text to unpadded binary digits, e.g. "1A" gives 26 and then "11010". Text
        /// that is not hex throws a FormatException.
        /// </summary>
        private string hex2binary(string hexvalue)
        {
            return Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
        }

        /// <summary>
        /// Writes txt_MDIO_Data as a hex ushort to the register named by the same two boxes that
        /// button12_Click uses. mdioWriteResult is set to 1 on success and 0 on failure. The
        /// handler then reads the register back, so the data box shows what the module holds rather
        /// than what was typed.
        /// </summary>
        private void button13_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            try
            {
                if (!msaManager.IsConnected())
                {
                    this.ResumeMonitor();
                    return;
                }
                if (!msaManager.cn.WriteMDIO(byte.Parse(txt_MDIO_DA.Text, System.Globalization.NumberStyles.HexNumber), ushort.Parse(txt_MDIO_RegA.Text, System.Globalization.NumberStyles.HexNumber), ushort.Parse(txt_MDIO_Data.Text, System.Globalization.NumberStyles.HexNumber)))
                {
                    mdioWriteResult = 0;
                }
                else
                {
                    mdioWriteResult = 1;
                }
                // The nested handler's own pause returns at once because this one still holds.
                button12_Click(sender, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            this.ResumeMonitor();
        }

        /// <summary>
        /// Reads port 1, the status byte named in the error text, and shows bits 0 to 5 in
        /// checkBox40 to checkBox45, none inverted. Bits 6 and 7 are not shown. For example, 0x05
        /// checks only checkBox40 and checkBox42.
        /// </summary>
        private void button14_Click(object sender, RoutedEventArgs e)
        {
            this.PauseMonitor();
            byte Value = 0;
            if (!msaManager.cn.cfp2Wrapper.GetPort(1, ref Value))
            {
                MessageBox.Show("could not read CFP Status");
                this.ResumeMonitor();
                return;
            }
            //bit00
            if ((Value & 0x01) == 0)
                checkBox40.IsChecked = false;
            else
                checkBox40.IsChecked = true;
            //bit01
            if ((Value & 0x02) == 0)
                checkBox41.IsChecked = false;
            else
                checkBox41.IsChecked = true;
            //bit02
            if ((Value & 0x04) == 0)
                checkBox42.IsChecked = false;
            else
                checkBox42.IsChecked = true;
            //bit03
            if ((Value & 0x08) == 0)
                checkBox43.IsChecked = false;
            else
                checkBox43.IsChecked = true;
            //bit04
            if ((Value & 0x10) == 0)
                checkBox44.IsChecked = false;
            else
                checkBox44.IsChecked = true;
            //bit05
            if ((Value & 0x20) == 0)
                checkBox45.IsChecked = false;
            else
                checkBox45.IsChecked = true;
            this.ResumeMonitor();
        }

        /// <summary>
        /// Read-modify-write of port E, shared by checkBox34 to checkBox39. Only the clicked box's
        /// bit changes and the other bits are written back as read. checkBox39 is inverted:
        /// checking it clears bit 5. For example, port E at 0x1F with checkBox39 unchecked becomes
        /// 0x3F. A sender with any other name matches no case, and the byte is written back
        /// unchanged.
        /// </summary>
        private void chkCFPControl_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.PauseMonitor();
                byte portE = 0;
                CheckBox cb = (CheckBox)sender;
                // The current byte must be read first, since writing a byte built from this box
                // alone would overwrite the bits the other boxes own.
                if (!msaManager.cn.cfp2Wrapper.GetPort(4, ref portE))
                {
                    MessageBox.Show("could not read port E.");
                    this.ResumeMonitor();
                    return;
                }
                switch (cb.Name)
                {
                    case "checkBox34": //bit00
                        if (checkBox34.IsChecked == true)
                            portE |= 0x01;
                        else
                            portE &= 0xfe;
                        break;
                    case "checkBox35": //bit01
                        if (checkBox35.IsChecked == true)
                            portE |= 0x02;
                        else
                            portE &= 0xfd;
                        break;
                    case "checkBox36": //bit02
                        if (checkBox36.IsChecked == true)
                            portE |= 0x04;
                        else
                            portE &= 0xfb;
                        break;
                    case "checkBox37": //bit03
                        if (checkBox37.IsChecked == true)
                            portE |= 0x08;
                        else
                            portE &= 0xf7;
                        break;
                    case "checkBox38": //bit04
                        if (checkBox38.IsChecked == true)
                            portE |= 0x10;
                        else
                            portE &= 0xef;
                        break;
                    case "checkBox39": //bit05
                        if (checkBox39.IsChecked == true)
                            portE &= 0xdf;
                        else
                            portE |= 0x20;
                        break;

                }

                if (!msaManager.cn.cfp2Wrapper.SetPort(4, portE))
                {
                    MessageBox.Show("Could not Set Port.");
                    this.ResumeMonitor();
                    return;
                }

                this.ResumeMonitor();
            }
            catch (Exception exp)
            {
                // Releases the pause on the exception path, for example when the sender is not a
                // CheckBox and the cast throws.
                this.ResumeMonitor();
                MessageBox.Show(exp.Message);
            }



        }

        /// <summary>
        /// Opens a new About window without blocking; each click creates another one.
        /// </summary>
        private void btn_About_Click(object sender, RoutedEventArgs e)
        {

            About a = new About();
            a.Show();
        }

    }
}
