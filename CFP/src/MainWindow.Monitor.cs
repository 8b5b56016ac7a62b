/*
 * Polls a USB-attached module once per call and mirrors its state onto the main window.
 * UpdateMonitor pings the link and disconnects after repeated failures, checks that a module is
 * present, then reads one of three register sets picked by the checkboxACO and checkboxDCO flags,
 * and finishes with a global alarm bit and a supply current reading. Each msaManager read fills a
 * shared field by reference and returns a success flag. Bits are tested with IsBitSet16 and drive
 * ellipses through FlagAsserted, while scaled numbers go to text boxes through ValMeasurement.
 * Shared buffers are reused between reads, so each is displayed before the next read overwrites
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
using CFP.MSA;
using Ennumerations = CFP.MSA.Ennumerations;


namespace CFP
{
    #region Main Window

    public partial class MainWindow : Window
    {

        
       
       /// <summary>
       /// Runs one polling pass. The pass stops early, without sleeping, when the link has just
       /// been declared lost or no module is present. Otherwise it refreshes every indicator and
       /// reading for the active mode and then blocks the calling thread for 550 ms. A caller that
       /// loops on this method therefore polls about twice a second plus the register I/O time, and
       /// faster while no module is present.
       /// </summary>
       public void UpdateMonitor()
       {


           // Three guards must all hold: initialized is true, enableMonitor is not empty, and the
           // flag for the current USB instance is set. The && operator stops at the first false
           // operand, so enableMonitor is read only once initialized is true and is indexed only
           // when it has at least one element. When any guard fails the whole body is skipped and
           // the call only sleeps at the end.
           if (initialized && enableMonitor.Length != 0 && enableMonitor[msaManager.MSAUsbInstance])
           {

               // A successful Ping is the liveness test for the USB link. fwinfo is passed by
               // reference, so the call may update it. Only the outcome of this call decides
               // between the OK path and the lost-connection path below.
               if (msaManager.cn.cfp2Wrapper.Ping(ref fwinfo))
               {
                 
                 
                   // On a good ping the warning light is set to disabled and the OK light to ok.
                   // Both are set on every successful pass, so the warning shown after a lost link
                   // is cleared by the first ping that succeeds once monitoring runs again. The
                   // loss counter starts again at zero, so only failures in a row count.
                   ChangeStatus(ref elps_Warning, (int)status.disabled);
                   ChangeStatus(ref elps_OK, (int)status.ok);
                   usbConTimesLost = 0;

               }
               else{

                   // The loss counter is compared before it is incremented. With a count that
                   // starts at zero, the first four failures in a row only raise it to 1, 2, 3
                   // and 4, and the fifth finds 4 > 3 and disconnects. A good ping in between
                   // sets it back to zero.
                   if(usbConTimesLost > 3)
                   {
                       // Once the limit is passed the indicators show the lost-link state. The
                       // warning is set to nok, and the OK, module-found and module-not-found
                       // lights are disabled, because module presence cannot be known without a
                       // working link.
                       ChangeStatus(ref elps_Warning, (int)status.nok);
                       ChangeStatus(ref elps_OK, (int)status.disabled);
                       ChangeStatus(ref elps_ModuleFound, (int)status.disabled);
                       ChangeStatus(ref elps_ModuleNotFound, (int)status.disabled);

                       // Clearing the flag for this USB instance makes the guard at the top of the
                       // method fail on later calls. No further pings or register reads are
                       // attempted until something sets the flag again, and those calls only
                       // sleep.
                       enableMonitor[msaManager.MSAUsbInstance] = false;
                       
                       // The monitor flag is cleared before Disconnect is called, so a later pass
                       // already sees monitoring switched off even if Disconnect throws or takes a
                       // long time.
                       msaManager.Disconnect();



                       // Update UI accordingly...
                       Application.Current.Dispatcher.Invoke(new Action(() =>
                       {

                           // These control changes run inside Dispatcher.Invoke. It executes the
                           // delegate on the UI thread and waits for it to finish, so WPF controls
                           // are touched only from the thread that owns them, and the window
                           // already shows the reset state when the message box appears. The
                           // button caption goes back to Initialize so the operator can start a
                           // new session.
                           btn_Initialize.Content = "Initialize";
                           // IsHitTestVisible false makes the pause button ignore mouse input
                           // while it is still drawn normally, so it cannot be clicked when there
                           // is no session to pause.
                           btn_PauseMonitor.IsHitTestVisible = false;

                           // The device type selector is unlocked again so a different module type
                           // can be chosen before reconnecting.
                           cb_deviceType.IsEnabled = true;

                           // The USB selector is unlocked as well, so another USB device can be
                           // picked for the next connection.
                           cb_usb.IsEnabled = true;

                           // The connection ellipse is filled directly with the stock red brush
                           // rather than through ChangeStatus. Brushes.Red is a shared frozen
                           // brush, so it can be assigned as it is without making a copy.
                           elps_connection.Fill = System.Windows.Media.Brushes.Red;
                           // The status list is emptied first, so Disconnected. becomes its only
                           // entry instead of being appended below older messages.
                           lb_DisplayStatus.Items.Clear();

                           lb_DisplayStatus.Items.Add("Disconnected.");
                           
                           

                       }));

                       // MessageBox.Show is modal and returns only when the operator presses OK.
                       // This polling pass, and any loop that calls it, waits on the operator
                       // here. By then the link is already closed and the window already shows the
                       // disconnected state.
                       MessageBox.Show("USB connection lost. CFP2 host disconnected.", "CFP2 Host", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                      

                       // Returning here skips the module check, every register read, the current
                       // reading and the trailing 550 ms sleep, since no link is left to query.
                       return;
                   }
                   else
                       usbConTimesLost++;

               }




               // Presence is checked after the ping block, so it runs after a good ping and also
               // after a failed ping that has not yet reached the limit. If the module is absent,
               // the pass returns before any register access and leaves the last readings and
               // flags on screen unchanged.
               if (!msaManager.IsModulePresent())
               {

                   // The two presence lights are complementary: one is disabled and the other
                   // shows nok, so at any time only one of them carries a status colour.
                   ChangeStatus(ref elps_ModuleFound, (int)status.disabled);
                   ChangeStatus(ref elps_ModuleNotFound, (int)status.nok);
                   // This early return also skips the global alarm, the current reading and the
                   // 550 ms sleep. While no module is present, a caller's loop therefore polls as
                   // fast as the ping and presence checks allow.
                   return;
               }
               else
               {
                   // With the module present the pair flips: found shows ok and not-found is
                   // disabled. The register reads below run only on this path.
                   ChangeStatus(ref elps_ModuleFound, (int)status.ok);
                   ChangeStatus(ref elps_ModuleNotFound, (int)status.disabled);

                #region A-block
                // The two checkbox flags choose the register set. With neither set, the reads
                // whose names end in A20, A21 and A01F cover ten lanes. With only checkboxACO set,
                // the B-block reads cover four lanes. With only checkboxDCO set, the same B-block
                // reads cover eight lanes. When both are true none of the three branches runs, and
                // the pass goes straight to the global alarm and current.
                if (!checkboxACO && !checkboxDCO)
                {

                       
                    // ReadNetworkLaneAlarmWarningRegistersA20 fills NetworkAlarmWarning with one
                    // word per lane and reports success. Only on success are the 160 lane
                    // indicators below refreshed, so a failed read leaves them as they were. The
                    // same array is refilled later by the B180 and B190 reads in the other modes.
                    if (msaManager.ReadNetworkLaneAlarmWarningRegistersA20(ref NetworkAlarmWarning))
                    {

                        // Each lane word packs four groups of four bits. By the indicator names,
                        // bits 0-3 feed the RX group, 4-7 the Laser group, 8-11 the TX group and
                        // 12-15 the Bias group, each in the order L, W_L, W_H, H. For example, a
                        // word of 0x0011 sets bits 0 and 4, lighting elps_RX0L and elps_Laser0L
                        // and clearing the other fourteen.
                        FlagAsserted(ref elps_RX0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias0L, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias0H, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));

                        // Lane 1 repeats the lane 0 layout on NetworkAlarmWarning[1]. Every
                        // indicator receives its current bit value, clear or set, on each
                        // successful read, so the display follows the present register contents
                        // rather than building up past states.
                        FlagAsserted(ref elps_RX1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias1L, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias1H, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT15));

                        // Indices run one per lane, so lane n always reads NetworkAlarmWarning[n].
                        // Adding a lane means adding sixteen indicators with the same bit order
                        // and the matching element index.
                        FlagAsserted(ref elps_RX2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias2L, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias2H, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RX3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias3L, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias3H, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT15));

                        // Lanes 4 to 9 exist only in this ten-lane layout. The four-lane and
                        // eight-lane B-block modes use a separate set of lowercase-named
                        // indicators, so these uppercase lane 4 to 9 ellipses are updated only in
                        // this branch.
                        FlagAsserted(ref elps_RX4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias4L, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias4H, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RX5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias5L, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias5H, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RX6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias6L, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias6H, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RX7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias7L, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias7H, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT15));

                        // FlagAsserted takes each ellipse by ref, so every indicator named here
                        // must be an assignable field, such as a named element generated from the
                        // window's XAML, and cannot be a property.
                        FlagAsserted(ref elps_RX8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias8L, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias8H, msaManager.IsBitSet16(NetworkAlarmWarning[8], MSA.Ennumerations.BITS.BIT15));

                        // Lane 9 is the last one read in this mode, so
                        // ReadNetworkLaneAlarmWarningRegistersA20 must leave at least ten elements
                        // in NetworkAlarmWarning. A shorter array would throw
                        // IndexOutOfRangeException at this point, after lanes 0 to 8 had already
                        // been updated.
                        FlagAsserted(ref elps_RX9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_RX9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_RX9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_RX9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_Laser9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_Laser9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_Laser9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_Laser9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_TX9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_TX9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_TX9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_TX9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT11));
                        FlagAsserted(ref elps_Bias9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT12));
                        FlagAsserted(ref elps_W_Bias9L, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_W_Bias9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_Bias9H, msaManager.IsBitSet16(NetworkAlarmWarning[9], MSA.Ennumerations.BITS.BIT15));

                    }


                    // ReadNetworkLaneFaultStatusRegistersA21 fills NetwrokFaultStatus with one
                    // fault word per lane. It runs whether or not the alarm read above succeeded,
                    // so a failure in one register group does not stop the others from updating.
                    if (msaManager.ReadNetworkLaneFaultStatusRegistersA21(ref NetwrokFaultStatus))
                    {


                        // Only bits 3, 4, 6, 7, 13, 14 and 15 of each lane fault word are shown.
                        // They drive the RXLOL, RXLOS, TXLOL, TXLOSF, APDFault, WUF and TEC Fault
                        // indicators in that order, and the remaining nine bits are ignored.
                        FlagAsserted(ref elps_RXLOL0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC0Fault, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT15));


                        // Lane 1 and the lanes after it use the same seven bit positions on their
                        // own element, so a fault set on one lane lights only that lane's row.
                        FlagAsserted(ref elps_RXLOL1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC1Fault, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT15));


                        // For example, a fault word of 0x8010 on lane 2 sets bits 4 and 15,
                        // lighting elps_RXLOS2 and elps_TEC2Fault and clearing the other five
                        // lights in the row.
                        FlagAsserted(ref elps_RXLOL2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC2Fault, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RXLOL3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC3Fault, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT15));

                        // A word of 0x0020 on lane 4 sets only bit 5, which has no indicator, so
                        // the whole lane 4 fault row shows clear.
                        FlagAsserted(ref elps_RXLOL4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC4Fault, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RXLOL5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC5Fault, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RXLOL6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC6Fault, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RXLOL7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC7Fault, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT15));

                        FlagAsserted(ref elps_RXLOL8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF8, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC8Fault, msaManager.IsBitSet16(NetwrokFaultStatus[8], MSA.Ennumerations.BITS.BIT15));

                        // Lane 9 again needs a tenth element in NetwrokFaultStatus. The same field
                        // is refilled in ACO and DCO modes by the B1A read, where only four or
                        // eight elements are indexed.
                        FlagAsserted(ref elps_RXLOL9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT3));
                        FlagAsserted(ref elps_RXLOS9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_TXLOL9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_TXLOSF9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT7));
                        FlagAsserted(ref elps_APDFault9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT13));
                        FlagAsserted(ref elps_WUF9, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT14));
                        FlagAsserted(ref elps_TEC9Fault, msaManager.IsBitSet16(NetwrokFaultStatus[9], MSA.Ennumerations.BITS.BIT15));

                    }




                    // ReadModuleAlarmsWarnings1A01F yields a single module-wide word in
                    // ModAlarmWarning, which is tested without an index. Bits 0 to 11 form three
                    // groups of four, SOA bias, Vcc and temperature by the indicator names, each
                    // ordered like the lane words. Bits 12 to 15 are not shown.
                    if (msaManager.ReadModuleAlarmsWarnings1A01F(ref ModAlarmWarning))
                    {

                        // Bits 0 to 3 hold the SOA bias group. A word of 0x0009 sets bits 0 and 3,
                        // lighting both elps_ModuleSOABiasL and elps_ModuleSOABiasH but neither
                        // warning light.
                        FlagAsserted(ref elps_ModuleSOABiasL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT0));
                        FlagAsserted(ref elps_W_ModuleSOAL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_W_ModuleSOAH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_ModuleSOABiasH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT3));

                        // Bits 4 to 7 hold the Vcc group. A word of 0x0020 sets only bit 5 and
                        // lights just elps_W_ModuleVccL.
                        FlagAsserted(ref elps_ModuleVccL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT4));
                        FlagAsserted(ref elps_W_ModuleVccL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_W_ModuleVccH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT6));
                        FlagAsserted(ref elps_ModuleVccH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT7));

                        // Bits 8 to 11 hold the temperature group. A word of 0x0800 sets bit 11
                        // alone and lights only elps_ModuleTempH.
                        FlagAsserted(ref elps_ModuleTempL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT8));
                        FlagAsserted(ref elps_W_ModuleTL, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT9));
                        FlagAsserted(ref elps_W_ModuleTH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT10));
                        FlagAsserted(ref elps_ModuleTempH, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT11));


                    }



                    // ReadModuleHW_InterlockStatus fills Mod_HWInterlock, which is handed to
                    // FlagAsserted as it is, with no bit test. This read therefore yields one flag
                    // rather than a register word.
                    if(msaManager.ReadModuleHW_InterlockStatus(ref Mod_HWInterlock))
                    {
                        FlagAsserted(ref elps_Mod_HWInlterlock, Mod_HWInterlock);
                    }

                    // ReadModuleFaultStatus shares Mod_FaultStatus with the B01E read of the other
                    // modes. Here bits 1, 5 and 6 drive the CFP checksum, power supply and PLD
                    // indicators, and the other bits are ignored.
                    if (msaManager.ReadModuleFaultStatus(ref Mod_FaultStatus))
                    {
                        FlagAsserted(ref elps_Mod_CFPChecksum, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_Mod_PowerSupply, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT5));
                        FlagAsserted(ref elps_Mod_PLD, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT6));
                    }


                    // ReadPRG_ALRM is the one register read made in all three modes. Here bits 1
                    // to 3 drive elps_PRGALRM1 to elps_PRGALRM3, while the ACO and DCO branches
                    // send the same bits to the ACO-named set. Bit 0 is not shown.
                    if(msaManager.ReadPRG_ALRM(ref PRG_ALRM))
                    {
                        FlagAsserted(ref elps_PRGALRM1, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT1));
                        FlagAsserted(ref elps_PRGALRM2, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT2));
                        FlagAsserted(ref elps_PRGALRM3, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT3));
                    }


                    //Measurements



                    if(msaManager.MeasureA2DBias(ref A2DBiasValue))
                    {
                        // Bias readings are cast to float before dividing by 1000, so the fraction
                        // is kept: a raw 45250 shows as 45.25 mA rather than 45. ToString uses the
                        // current culture, so the decimal separator follows the Windows regional
                        // settings.
                        ValMeasurement(txt_Bias0, ((float)A2DBiasValue[0]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias1, ((float)A2DBiasValue[1]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias2, ((float)A2DBiasValue[2]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias3, ((float)A2DBiasValue[3]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias4, ((float)A2DBiasValue[4]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias5, ((float)A2DBiasValue[5]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias6, ((float)A2DBiasValue[6]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias7, ((float)A2DBiasValue[7]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias8, ((float)A2DBiasValue[8]/1000).ToString() + " mA");
                        ValMeasurement(txt_Bias9, ((float)A2DBiasValue[9]/1000).ToString() + " mA");
                    }

                    if(msaManager.MeasureInputPower(ref A2DInputPowerValue))
                    {
                        // Input power uses the same thousandths scaling with an mW suffix, so a
                        // raw 500 becomes 0.5 mW. The ten boxes are indexed by lane like the alarm
                        // indicators, so A2DInputPowerValue must also hold ten entries.
                        ValMeasurement(txt_RX0, ((float)A2DInputPowerValue[0]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX1, ((float)A2DInputPowerValue[1]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX2, ((float)A2DInputPowerValue[2]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX3, ((float)A2DInputPowerValue[3]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX4, ((float)A2DInputPowerValue[4]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX5, ((float)A2DInputPowerValue[5]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX6, ((float)A2DInputPowerValue[6]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX7, ((float)A2DInputPowerValue[7]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX8, ((float)A2DInputPowerValue[8]/1000).ToString() + " mW");
                        ValMeasurement(txt_RX9, ((float)A2DInputPowerValue[9]/1000).ToString() + " mW");

                    }

                    if (msaManager.MeasureOutputPower(ref A2DOutputPowerValue))
                    {
                        // Output power is scaled the same way. Element n of A2DOutputPowerValue
                        // always lands in txt_TXn, matching the TX group of that lane's alarm
                        // word.
                        ValMeasurement(txt_TX0, ((float)A2DOutputPowerValue[0]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX1, ((float)A2DOutputPowerValue[1]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX2, ((float)A2DOutputPowerValue[2]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX3, ((float)A2DOutputPowerValue[3]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX4, ((float)A2DOutputPowerValue[4]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX5, ((float)A2DOutputPowerValue[5]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX6, ((float)A2DOutputPowerValue[6]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX7, ((float)A2DOutputPowerValue[7]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX8, ((float)A2DOutputPowerValue[8]/1000).ToString() + " mW");
                        ValMeasurement(txt_TX9, ((float)A2DOutputPowerValue[9]/1000).ToString() + " mW");
                    }


                    if (msaManager.MeasureTemp(ref A2DTemperatureValue))
                    {
                        // Laser temperatures are shown without scaling: the text is the ToString
                        // of the stored value followed by C, so a stored 42 shows as 42 C.
                        ValMeasurement(txt_LaserT0, A2DTemperatureValue[0].ToString() + " C");
                        ValMeasurement(txt_LaserT1, A2DTemperatureValue[1].ToString() + " C");
                        ValMeasurement(txt_LaserT2, A2DTemperatureValue[2].ToString() + " C");
                        ValMeasurement(txt_LaserT3, A2DTemperatureValue[3].ToString() + " C");
                        ValMeasurement(txt_LaserT4, A2DTemperatureValue[4].ToString() + " C");
                        ValMeasurement(txt_LaserT5, A2DTemperatureValue[5].ToString() + " C");
                        ValMeasurement(txt_LaserT6, A2DTemperatureValue[6].ToString() + " C");
                        ValMeasurement(txt_LaserT7, A2DTemperatureValue[7].ToString() + " C");
                        ValMeasurement(txt_LaserT8, A2DTemperatureValue[8].ToString() + " C");
                        ValMeasurement(txt_LaserT9, A2DTemperatureValue[9].ToString() + " C");

                    }

                    if(msaManager.MeasureModTemp(ref A2DModTemp))
                    {
                        // The module temperature is also unscaled and is read into the single
                        // field A2DModTemp, which the ACO and DCO branches fill through the B02F
                        // read.
                        ValMeasurement(txt_ModuleT, A2DModTemp.ToString() + " C");
                    }

                    if (msaManager.MeasureModVcc(ref A2DModVcc))
                    {
                        // Vcc is shown in volts after dividing by 1000, so a raw 3300 shows as 3.3
                        // V. The float cast again keeps the decimals.
                        ValMeasurement(txt_ModuleVcc, ((float)A2DModVcc / 1000).ToString() + " V");
                    }

                    if (msaManager.MeasureModSOABiasCurrent(ref A2DModBias))
                    {
                        // The SOA bias current uses the same thousandths scaling with mA, so a raw
                        // 150000 shows as 150 mA.
                        ValMeasurement(txt_ModuleSOABias, ((float)A2DModBias/1000).ToString() + " mA");
                    }


                    
                }
                #endregion
                else
                {
                    #region ACO
                    // ACO mode, chosen by checkboxACO alone, reads B-block registers and fills
                    // only the lane 0 to 3 boxes and indicators. The DCO branch below repeats the
                    // same reads over eight lanes.
                    if (checkboxACO && !checkboxDCO)
                    {
                        // mb chooses which one of the six ModBias blocks, B3A to B3F, is read into
                        // BiasValue and shown in tbox_mb0 to tbox_mb3. Only one block is read per
                        // pass, so changing mb changes what the same four boxes show on the next
                        // pass.
                        switch (mb)
                        {
                            // For block B3A, a successful read shows the first four BiasValue
                            // entries as volts after dividing by 1000, so a raw 1250 shows as 1.25
                            // V. A failed read leaves the previous text in place, which may come
                            // from another block if mb has just changed.
                            case (int)Ennumerations.Blocks.B3A:    
                                if (msaManager.B3AMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                     ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            // Block B3B uses the same scaling and the same four boxes. Only the
                            // msaManager method differs between cases, so the boxes themselves do
                            // not show which block the values came from.
                            case (int)Ennumerations.Blocks.B3B:     
                                if (msaManager.B3BMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            // Each case ends in break, which C# requires for a non-empty case
                            // section, so exactly one block read happens per pass.
                            case (int)Ennumerations.Blocks.B3C:     
                                if (msaManager.B3CMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            case (int)Ennumerations.Blocks.B3D:    
                                if (msaManager.B3DMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            // Block B3E follows the same pattern. A new block would need its own
                            // case here and also in the DCO switch, which repeats these six cases.
                            case (int)Ennumerations.Blocks.B3E:     
                                if (msaManager.B3EMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            // B3F is the last named block. Any other mb value falls through to the
                            // default section.
                            case (int)Ennumerations.Blocks.B3F:     
                                if (msaManager.B3FMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                }
                                break;
                            
                            // For an mb value outside B3A to B3F no read is made, and the four
                            // boxes are blanked by setting Text directly instead of going through
                            // ValMeasurement.
                            default:    
                                tbox_mb0.Text = "";
                                tbox_mb1.Text = "";
                                tbox_mb2.Text = "";
                                tbox_mb3.Text = "";
                                break;

                        }

                        // B33TxLsrOutPwr fills lanePowers with values shown unscaled in dBm, so
                        // -2.5 shows as -2.5 dBm. lanePowers is reused by the B35 and B390 reads
                        // below, so these four boxes must be written before those reads overwrite
                        // it.
                        if(msaManager.B33TxLsrOutPwr(ref lanePowers))
                        {
                            ValMeasurement(tbox_txpwr0, lanePowers[0].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr1, lanePowers[1].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr2, lanePowers[2].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr3, lanePowers[3].ToString() + " dBm");
                        }

                        // B34TxLaserTemp fills laneValues, which the B36, B37 and B38 reads below also
                        // use. These temperatures are shown unscaled in C.
                        if (msaManager.B34TxLaserTemp(ref laneValues))
                        {
                            ValMeasurement(tbox_lt0, laneValues[0].ToString() + " C");
                            ValMeasurement(tbox_lt1, laneValues[1].ToString() + " C");
                            ValMeasurement(tbox_lt2, laneValues[2].ToString() + " C");
                            ValMeasurement(tbox_lt3, laneValues[3].ToString() + " C");
                        }

                        // B35RxInputPower refills lanePowers after the dBm values above are already
                        // on screen. Its values are divided by 1000 and labelled mW, the same
                        // thousandths scale as the A-block input power.
                        if(msaManager.B35RxInputPower(ref lanePowers))
                        {
                            ValMeasurement(tbox_rxpwr0, (lanePowers[0] / 1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr1, (lanePowers[1] / 1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr2, (lanePowers[2] / 1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr3, (lanePowers[3] / 1000).ToString() + " mW");
                        }


                        // B36TxLsrBiasCurr overwrites laneValues, so the laser temperatures must
                        // already be displayed. The values are divided by 1000 and labelled mA,
                        // the same scale as the A-block bias readings.
                        if (msaManager.B36TxLsrBiasCurr(ref laneValues))
                        {
                            ValMeasurement(tbox_txlbc0, ((float)laneValues[0] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc1, ((float)laneValues[1] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc2, ((float)laneValues[2] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc3, ((float)laneValues[3] / 1000).ToString() + " mA");
                        }


                        // B37RxLsrBiasCurr refills laneValues with four more currents for the rx laser
                        // boxes, scaled and labelled like the transmitter bias currents.
                        if (msaManager.B37RxLsrBiasCurr(ref laneValues))
                        {
                            ValMeasurement(tbox_rxlbc0, ((float)laneValues[0] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc1, ((float)laneValues[1] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc2, ((float)laneValues[2] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc3, ((float)laneValues[3] / 1000).ToString() + " mA");
                        }


                        // B38RxLsrTemp is the last read into laneValues in this branch, and its
                        // temperatures are shown unscaled.
                        if (msaManager.B38RxLsrTemp(ref laneValues))
                        {
                            ValMeasurement(tbox_rxlt0, laneValues[0].ToString() + " C");
                            ValMeasurement(tbox_rxlt1, laneValues[1].ToString() + " C");
                            ValMeasurement(tbox_rxlt2, laneValues[2].ToString() + " C");
                            ValMeasurement(tbox_rxlt3, laneValues[3].ToString() + " C");

                        }

                        // B390RxLsrOutPwr is the last read into lanePowers and, like B33, is shown
                        // directly in dBm.
                        if (msaManager.B390RxLsrOutPwr(ref lanePowers))
                        {
                            ValMeasurement(tbox_rxlout0, lanePowers[0].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout1, lanePowers[1].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout2, lanePowers[2].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout3, lanePowers[3].ToString() + " dBm");
                        }

                        // B02FMeasuredModTemp fills the same A2DModTemp field as the A-block
                        // MeasureModTemp but shows it in tbox_modt, the box used by the ACO and
                        // DCO panel.
                        if (msaManager.B02FMeasuredModTemp(ref A2DModTemp))
                        {
                            ValMeasurement(tbox_modt, A2DModTemp.ToString() + " C");
                        }


                        // B030MeasuredModVcc shares A2DModVcc and its volt scaling with the
                        // A-block path. The float cast keeps the decimals, so a raw 3465 reads
                        // 3.465 V.
                        if (msaManager.B030MeasuredModVcc(ref A2DModVcc))
                        {
                            ValMeasurement(tbox_modvcc, ((float)A2DModVcc / 1000).ToString() + " V");
                        }


                        // B031MeasuredModSOA fills A2DModBias and is shown in mA after the same
                        // float division.
                        if (msaManager.B031MeasuredModSOA(ref A2DModBias))
                        {
                            ValMeasurement(tbox_modsoa, ((float)A2DModBias/1000).ToString() + " mA");
                        }




                        // When latch_CheckBox is true, every alarm and fault read in this block is
                        // skipped, so those indicators keep whatever they last showed while the
                        // measurements keep updating. PRG_ALRM sits outside the block and
                        // refreshes either way.
                        if(!latch_CheckBox)
                        {
                            // ReadNetworkLaneFaultStatusRegistersB1A refills NetwrokFaultStatus.
                            // Only elements 0 to 3 are used in this mode, with the same bit
                            // positions 3, 4, 6, 7, 13, 14 and 15 as the A21 fault words.
                            if (msaManager.ReadNetworkLaneFaultStatusRegistersB1A(ref NetwrokFaultStatus))
                            {


                                // In ACO mode the fault rows use lowercase indicator names such as
                                // elps_rxlol0, separate from the A-block elps_RXLOL0 set, so each
                                // panel keeps its own state.
                                FlagAsserted(ref elps_rxlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_rxlol1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_rxlol2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT15));
                            }

                            // ReadNetworkLaneAlarmWarningRegistersB180 reuses NetworkAlarmWarning
                            // with the A20 bit grouping. By the indicator names, bits 0-3 go to
                            // rxpwr, 4-7 to lt, 8-11 to txpwr and 12-15 to b, each as la, lw, hw,
                            // ha. Elements 0 to 3 are read here.
                            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB180(ref NetworkAlarmWarning))
                            {

                                FlagAsserted(ref elps_rxpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));
                            
 
                                FlagAsserted(ref elps_rxpwrla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                FlagAsserted(ref elps_rxpwrla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                // Element 3 is the last one indexed in this mode, so the B180 read
                                // needs at least four entries here, against eight in DCO mode.
                                FlagAsserted(ref elps_rxpwrla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT15));
                            
                            
                            }

                            // ReadNetworkLaneAlarmWarningRegistersB190 overwrites
                            // NetworkAlarmWarning again, which is why every B180 word is shown
                            // first. Its groups are txmb in bits 0-3, rxlt in 4-7, rxlout in 8-11
                            // and rxlbc in 12-15.
                            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB190(ref NetworkAlarmWarning))
                            {

                                FlagAsserted(ref elps_txmbla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT15));


                                // Only four lanes of B190 words are shown in ACO mode. Lanes 4 to
                                // 7 of the same indicator family are updated only by the DCO
                                // branch.
                                FlagAsserted(ref elps_txmbla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT15));



                            }

                            // ReadModuleAlarmsWarnings1B01F fills ModAlarmWarning with the module
                            // word. It uses the same three groups as the A01F read, soa in bits
                            // 0-3, vcc in 4-7 and t in 8-11, on the lowercase elps_mod indicators.
                            if (msaManager.ReadModuleAlarmsWarnings1B01F(ref ModAlarmWarning))
                            {

                                // The soa group is taken from the same ModAlarmWarning field that
                                // the A01F read fills in the other mode, so the value is always
                                // the one from this pass's read.
                                FlagAsserted(ref elps_modsoala, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_modsoalw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_modsoahw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_modsoaha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT3));

                                FlagAsserted(ref elps_modvccla, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_modvcclw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_modvcchw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_modvccha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT7));

                                FlagAsserted(ref elps_modtla, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_modtlw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_modthw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_modtha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT11));
                            }


                            // ReadModuleHW_GeneralStatusB01D fills modGeneralStatus, from which five single
                            // bits are taken: 13, 10, 7, 5 and 1 drive HWinterlock, lossOfRefClk,
                            // txlosf, rxlos and hipwron. Here the interlock comes from a bit,
                            // whereas the A-block path reads it as a separate flag.
                            if(msaManager.ReadModuleHW_GeneralStatusB01D(ref modGeneralStatus))
                            {
                                FlagAsserted(ref elps_HWinterlock, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_lossOfRefClk, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txlosf, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxlos, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_hipwron, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT1));
                            }

                            // ReadModuleFaultStatusB01E shares Mod_FaultStatus and bit positions
                            // 1, 5 and 6 with the A-block fault read, but drives the lowercase mod
                            // indicators.
                            if (msaManager.ReadModuleFaultStatusB01E(ref Mod_FaultStatus))
                            {
                                FlagAsserted(ref elps_modCFPchecksum, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_modPwrSupp, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_modpld, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT6));
                            }


                        }


                        // This read runs on every ACO pass, even while latch_CheckBox is holding
                        // the other alarms.
                        if (msaManager.ReadPRG_ALRM(ref PRG_ALRM))
                        {
                            FlagAsserted(ref elps_PRGALRM1ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT1));
                            FlagAsserted(ref elps_PRGALRM2ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT2));
                            FlagAsserted(ref elps_PRGALRM3ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT3));
                        }

                    }
                    #endregion
                    #region DCO
                    else if (checkboxDCO && !checkboxACO)
                    {
                        // DCO mode, chosen by checkboxDCO alone, reads the same B-block registers
                        // as ACO mode but shows eight lanes, so every buffer it indexes needs at
                        // least eight entries.
                        switch (mb)
                        {
                            // Eight BiasValue entries go to tbox_mb0 to tbox_mb7 with the volt
                            // scaling. tbox_mb4 to tbox_mb7 are written only in this mode, so
                            // after a switch from DCO to ACO they keep their last DCO values.
                            case (int)Ennumerations.Blocks.B3A:
                                if (msaManager.B3AMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            // Cases B3B to B3F differ from B3A only in the msaManager method. Each
                            // needs BiasValue to hold eight entries in this mode, against four in
                            // ACO mode.
                            case (int)Ennumerations.Blocks.B3B:
                                if (msaManager.B3BMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            case (int)Ennumerations.Blocks.B3C:
                                if (msaManager.B3CMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            case (int)Ennumerations.Blocks.B3D:
                                if (msaManager.B3DMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            case (int)Ennumerations.Blocks.B3E:
                                if (msaManager.B3EMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            case (int)Ennumerations.Blocks.B3F:
                                if (msaManager.B3FMeasureModBias(ref BiasValue))
                                {
                                    ValMeasurement(tbox_mb0, ((float)BiasValue[0]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb1, ((float)BiasValue[1]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb2, ((float)BiasValue[2]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb3, ((float)BiasValue[3]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb4, ((float)BiasValue[4]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb5, ((float)BiasValue[5]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb6, ((float)BiasValue[6]/1000).ToString() + " V");
                                    ValMeasurement(tbox_mb7, ((float)BiasValue[7]/1000).ToString() + " V");
                                }
                                break;

                            // The default section blanks all eight boxes, so an unknown mb value
                            // leaves no stale bias values in this mode.
                            default:
                                tbox_mb0.Text = "";
                                tbox_mb1.Text = "";
                                tbox_mb2.Text = "";
                                tbox_mb3.Text = "";
                                tbox_mb4.Text = "";
                                tbox_mb5.Text = "";
                                tbox_mb6.Text = "";
                                tbox_mb7.Text = "";
                                break;

                        }

                        // Eight dBm values from B33 go to tbox_txpwr0 to tbox_txpwr7. The reads
                        // that follow keep the ACO order, with lanePowers and laneValues each displayed
                        // before the next fill.
                        if (msaManager.B33TxLsrOutPwr(ref lanePowers))
                        {
                            ValMeasurement(tbox_txpwr0, lanePowers[0].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr1, lanePowers[1].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr2, lanePowers[2].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr3, lanePowers[3].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr4, lanePowers[4].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr5, lanePowers[5].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr6, lanePowers[6].ToString() + " dBm");
                            ValMeasurement(tbox_txpwr7, lanePowers[7].ToString() + " dBm");
                        }

                        // Eight laser temperatures come from laneValues unscaled. As in ACO mode,
                        // laneValues is refilled three more times below, by B36, B37 and B38.
                        if (msaManager.B34TxLaserTemp(ref laneValues))
                        {
                            ValMeasurement(tbox_lt0, laneValues[0].ToString() + " C");
                            ValMeasurement(tbox_lt1, laneValues[1].ToString() + " C");
                            ValMeasurement(tbox_lt2, laneValues[2].ToString() + " C");
                            ValMeasurement(tbox_lt3, laneValues[3].ToString() + " C");
                            ValMeasurement(tbox_lt4, laneValues[4].ToString() + " C");
                            ValMeasurement(tbox_lt5, laneValues[5].ToString() + " C");
                            ValMeasurement(tbox_lt6, laneValues[6].ToString() + " C");
                            ValMeasurement(tbox_lt7, laneValues[7].ToString() + " C");
                        }

                        // Input power for eight lanes uses the thousandths scale with mW.
                        if (msaManager.B35RxInputPower(ref lanePowers))
                        {
                            ValMeasurement(tbox_rxpwr0, (lanePowers[0]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr1, (lanePowers[1]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr2, (lanePowers[2]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr3, (lanePowers[3]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr4, (lanePowers[4]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr5, (lanePowers[5]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr6, (lanePowers[6]/1000).ToString() + " mW");
                            ValMeasurement(tbox_rxpwr7, (lanePowers[7]/1000).ToString() + " mW");
                        }


                        // Transmitter laser bias currents for eight lanes are divided by 1000 and
                        // shown in mA.
                        if (msaManager.B36TxLsrBiasCurr(ref laneValues))
                        {
                            ValMeasurement(tbox_txlbc0, ((float)laneValues[0] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc1, ((float)laneValues[1] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc2, ((float)laneValues[2] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc3, ((float)laneValues[3] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc4, ((float)laneValues[4] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc5, ((float)laneValues[5] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc6, ((float)laneValues[6] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_txlbc7, ((float)laneValues[7] / 1000).ToString() + " mA");
                        }


                        // Receiver bias currents for eight lanes use the same divide-by-1000 mA
                        // display as the transmitter ones.
                        if (msaManager.B37RxLsrBiasCurr(ref laneValues))
                        {
                            ValMeasurement(tbox_rxlbc0, ((float)laneValues[0] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc1, ((float)laneValues[1] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc2, ((float)laneValues[2] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc3, ((float)laneValues[3] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc4, ((float)laneValues[4] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc5, ((float)laneValues[5] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc6, ((float)laneValues[6] / 1000).ToString() + " mA");
                            ValMeasurement(tbox_rxlbc7, ((float)laneValues[7] / 1000).ToString() + " mA");
                        }


                        // These eight rx laser temperatures are the last use of laneValues in the
                        // pass.
                        if (msaManager.B38RxLsrTemp(ref laneValues))
                        {
                            ValMeasurement(tbox_rxlt0, laneValues[0].ToString() + " C");
                            ValMeasurement(tbox_rxlt1, laneValues[1].ToString() + " C");
                            ValMeasurement(tbox_rxlt2, laneValues[2].ToString() + " C");
                            ValMeasurement(tbox_rxlt3, laneValues[3].ToString() + " C");
                            ValMeasurement(tbox_rxlt4, laneValues[4].ToString() + " C");
                            ValMeasurement(tbox_rxlt5, laneValues[5].ToString() + " C");
                            ValMeasurement(tbox_rxlt6, laneValues[6].ToString() + " C");
                            ValMeasurement(tbox_rxlt7, laneValues[7].ToString() + " C");

                        }

                        // The last lanePowers fill is shown directly in dBm for eight lanes.
                        if (msaManager.B390RxLsrOutPwr(ref lanePowers))
                        {
                            ValMeasurement(tbox_rxlout0, lanePowers[0].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout1, lanePowers[1].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout2, lanePowers[2].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout3, lanePowers[3].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout4, lanePowers[4].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout5, lanePowers[5].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout6, lanePowers[6].ToString() + " dBm");
                            ValMeasurement(tbox_rxlout7, lanePowers[7].ToString() + " dBm");
                        }

                        // The three module-wide readings match ACO mode and use the same
                        // single-value fields and boxes.
                        if (msaManager.B02FMeasuredModTemp(ref A2DModTemp))
                        {
                            ValMeasurement(tbox_modt, A2DModTemp.ToString() + " C");
                        }


                        if (msaManager.B030MeasuredModVcc(ref A2DModVcc))
                        {
                            ValMeasurement(tbox_modvcc, ((float)A2DModVcc / 1000).ToString() + " V");
                        }


                        if (msaManager.B031MeasuredModSOA(ref A2DModBias))
                        {
                            ValMeasurement(tbox_modsoa, ((float)A2DModBias/1000).ToString() + " mA");
                        }

                        // latch_CheckBox gates the alarm reads here the same way as in ACO mode.
                        // The measurements above and PRG_ALRM below are not affected.
                        if(!latch_CheckBox)
                        {

                            //Alarms


                            if (msaManager.ReadNetworkLaneFaultStatusRegistersB1A(ref NetwrokFaultStatus))
                            {
                                // Fault words for lanes 0 to 7 come from the B1A read. The lane 4
                                // to 7 indicators are never updated by ACO mode.
                                FlagAsserted(ref elps_rxlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf1, msaManager.IsBitSet16(NetwrokFaultStatus[1], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf2, msaManager.IsBitSet16(NetwrokFaultStatus[2], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf4, msaManager.IsBitSet16(NetwrokFaultStatus[4], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf5, msaManager.IsBitSet16(NetwrokFaultStatus[5], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf6, msaManager.IsBitSet16(NetwrokFaultStatus[6], MSA.Ennumerations.BITS.BIT15));

                                FlagAsserted(ref elps_rxlol7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxlos7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_txlol7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_txlosf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_apdpf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_wuf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_tecf7, msaManager.IsBitSet16(NetwrokFaultStatus[7], MSA.Ennumerations.BITS.BIT15));
                            }

                            // The B180 words are shown for eight lanes, and NetworkAlarmWarning
                            // must hold eight entries before the B190 read reuses it.
                            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB180(ref NetworkAlarmWarning))
                            {

                                FlagAsserted(ref elps_rxpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));
                            

                                FlagAsserted(ref elps_rxpwrla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                FlagAsserted(ref elps_rxpwrla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                FlagAsserted(ref elps_rxpwrla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                // Lanes 4 to 7 of the B180 layout keep the same bit-to-suffix
                                // order as lanes 0 to 3.
                                FlagAsserted(ref elps_rxpwrla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                FlagAsserted(ref elps_rxpwrla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT15));

                           
                                FlagAsserted(ref elps_rxpwrla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT15));
                            
                            
                                FlagAsserted(ref elps_rxpwrla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_rxpwrlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_rxpwrhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_rxpwrha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_ltla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_ltlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_lthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_ltha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_txpwrla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_txpwrlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_txpwrhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txpwrha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_bla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_blw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_bhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_bha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT15));
                            }

                            // Unlike the ACO branch, no B01F module alarm read follows the B190
                            // words, so in this mode the mod soa, vcc and t indicators keep the
                            // state they already had.
                            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB190(ref NetworkAlarmWarning))
                            {

                                FlagAsserted(ref elps_txmbla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha1, msaManager.IsBitSet16(NetworkAlarmWarning[1], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha2, msaManager.IsBitSet16(NetworkAlarmWarning[2], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha3, msaManager.IsBitSet16(NetworkAlarmWarning[3], MSA.Ennumerations.BITS.BIT15));

                                // Lanes 4 to 7 of the B190 words use the same four groups as lanes
                                // 0 to 3.
                                FlagAsserted(ref elps_txmbla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha4, msaManager.IsBitSet16(NetworkAlarmWarning[4], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha5, msaManager.IsBitSet16(NetworkAlarmWarning[5], MSA.Ennumerations.BITS.BIT15));


                                FlagAsserted(ref elps_txmbla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha6, msaManager.IsBitSet16(NetworkAlarmWarning[6], MSA.Ennumerations.BITS.BIT15));

                                // Element 7 is the last one indexed, which gives the eight-entry
                                // requirement for the B190 read in this mode.
                                FlagAsserted(ref elps_txmbla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT0));
                                FlagAsserted(ref elps_txmblw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_txmbhw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT2));
                                FlagAsserted(ref elps_txmbha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT3));
                                FlagAsserted(ref elps_rxltla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT4));
                                FlagAsserted(ref elps_rxltlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_rxlthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT6));
                                FlagAsserted(ref elps_rxltha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxloutla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT8));
                                FlagAsserted(ref elps_rxloutlw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT9));
                                FlagAsserted(ref elps_rxlouthw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_rxloutha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT11));
                                FlagAsserted(ref elps_rxlbcla7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT12));
                                FlagAsserted(ref elps_rxlbclw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_rxlbchw7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT14));
                                FlagAsserted(ref elps_rxlbcha7, msaManager.IsBitSet16(NetworkAlarmWarning[7], MSA.Ennumerations.BITS.BIT15));
                                
                            
                            }


                            // These are the same five general-status bits as in ACO mode, read
                            // into modGeneralStatus.
                            if (msaManager.ReadModuleHW_GeneralStatusB01D(ref modGeneralStatus))
                            {
                                FlagAsserted(ref elps_HWinterlock, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT13));
                                FlagAsserted(ref elps_lossOfRefClk, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT10));
                                FlagAsserted(ref elps_txlosf, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT7));
                                FlagAsserted(ref elps_rxlos, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_hipwron, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT1));
                            }

                            // Module fault bits 1, 5 and 6 are read last in the latch block, as in
                            // ACO mode.
                            if (msaManager.ReadModuleFaultStatusB01E(ref Mod_FaultStatus))
                            {
                                FlagAsserted(ref elps_modCFPchecksum, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT1));
                                FlagAsserted(ref elps_modPwrSupp, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT5));
                                FlagAsserted(ref elps_modpld, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT6));
                            }

                        }


                        // PRG_ALRM is refreshed outside the latch block here as well and drives
                        // the same ACO-named indicators as ACO mode.
                        if (msaManager.ReadPRG_ALRM(ref PRG_ALRM))
                        {
                            FlagAsserted(ref elps_PRGALRM1ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT1));
                            FlagAsserted(ref elps_PRGALRM2ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT2));
                            FlagAsserted(ref elps_PRGALRM3ACO, msaManager.IsBitSet16(PRG_ALRM, MSA.Ennumerations.BITS.BIT3));
                        }

                    }

                    #endregion
                }

                // GetPort reads port 1 into GLB_ALRM after whichever branch ran, so it runs in
                // every mode, including when both checkboxes are set.
                msaManager.cn.cfp2Wrapper.GetPort(1, ref GLB_ALRM);

                // The global alarm light turns on when bit 5 is clear, because the test is
                // negated. A port value of 0x20 means no alarm and 0x00 means alarm, and the other
                // bits have no effect.
                FlagAsserted(ref elps_GLB_ALRM, !msaManager.IsBitSet(GLB_ALRM, MSA.Ennumerations.BITS.BIT5));
                // The ACO panel's copy gets the same negated bit, so both global alarm lights
                // always agree whatever mode is active.
                FlagAsserted(ref elps_GLB_ALRMACO, !msaManager.IsBitSet(GLB_ALRM, MSA.Ennumerations.BITS.BIT5));


                // Current_Monitor fills A2DCurrent with a raw reading and reports success. If it
                // fails, txt_Current keeps its last value.
                if(msaManager.cn.Current_Monitor(ref A2DCurrent))
                {
                    // The raw value is scaled linearly so that 255 equals MaxCurrent. With a
                    // MaxCurrent of 3, a reading of 85 gives 85 * 3 / 255 = 1.0 A. The float
                    // literal 255f makes the division floating point, so small readings are not
                    // truncated to zero.
                    Current = A2DCurrent * MaxCurrent / 255f;
                    // N2 formats with exactly two decimals and culture group separators, so 1.0
                    // shows as 1.00 A and 2.5098 as 2.51 A.
                    ValMeasurement(txt_Current, Current.ToString("N2") + " A");
                }


            }

        // The sleep sits outside the guarded block, so it runs on every call that reaches the end,
        // including calls where monitoring is off or initialized is false. Only the early returns
        // above avoid it. It blocks whatever thread called UpdateMonitor.
        Thread.Sleep(550);

       }
       }
    }

    #endregion



}
