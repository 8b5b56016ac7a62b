/*
 * Routes clicks on a grid of register-bit controls to the MSA manager. Each handler in this file
 * names one register from A240 to A249 and one bit from BITS, and passes both, with its own
 * control field by reference, to msaManager.EnableRegisterCheckbox. Every handler brackets that
 * call between PauseMonitor and ResumeMonitor, so the register call runs with the monitor paused
 * and the monitor is resumed straight after. The handlers share only msaManager, the monitor and
 * the control fields, and none depends on another having run. Controls come in numbered pairs: the
 * odd ellipse takes the higher bit and the next even ellipse takes the lower bit of the same
 * register, as with ellipse11 (A240 BIT11) and ellipse12 (A240 BIT8), and likewise 31/32, 63/64,
 * 89/90, 117/118 and 97/98.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using CFP;
using CFP.MSA;
using CFP.MSA.Ennumerations;
using System.Windows.Controls.Primitives;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, System.Windows.Markup.IComponentConnector
    {
        // Handlers for MSA Register checkboxes
        private void ellipse23_Click(object sender, RoutedEventArgs e)
        {
            // The BIT15 group starts here with ellipse23 for A246 and steps the ellipse number by
            // two per register, so ellipse25, ellipse27 and ellipse29 carry A247, A248 and A249.
            // Click handlers run on the WPF UI thread, so the whole pause, register call and
            // resume sequence finishes before the window handles further input, and a slow
            // register call holds up the window for that long.
            PauseMonitor();
            // ref passes the field itself rather than a copy of its value, so any assignment
            // EnableRegisterCheckbox makes to that parameter replaces what ellipse23 holds for the
            // rest of the window's life.
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT15, ref ellipse23);
            // No try/finally surrounds the call above, so if EnableRegisterCheckbox throws,
            // control leaves before ResumeMonitor runs and the monitor stays paused.
            ResumeMonitor();
        }

        /// <summary>
        /// sender and e are ignored; the handler always acts on its own named field, so wiring this
        /// handler to a different control would still pass ellipse25 and A247 BIT15.
        /// </summary>
        private void ellipse25_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT15, ref ellipse25);
            ResumeMonitor();
        }

        private void ellipse27_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT15, ref ellipse27);
            ResumeMonitor();
        }

        private void ellipse29_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT15, ref ellipse29);
            ResumeMonitor();
        }

        /// <summary>
        /// The BIT11 group covers all ten registers, but its numbering jumps after A243: ellipse11,
        /// 13, 15 and 17 serve A240 to A243, then ellipse51 to ellipse61 in steps of two serve A244
        /// to A249, so one formula does not cover the whole group.
        /// </summary>
        private void ellipse11_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The register is named by a string literal and the bit by a BITS member, both fixed
            // per handler; moving a control to another register or bit means changing only these
            // two arguments.
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT11, ref ellipse11);
            ResumeMonitor();
        }

        private void ellipse13_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT11, ref ellipse13);
            ResumeMonitor();
        }

        /// <summary>
        /// A second click on the same control makes an identical call; this code keeps no count or
        /// state between clicks, so any toggling of the bit depends on EnableRegisterCheckbox.
        /// </summary>
        private void ellipse15_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT11, ref ellipse15);
            ResumeMonitor();
        }

        private void ellipse17_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT11, ref ellipse17);
            ResumeMonitor();
        }

        /// <summary>
        /// ellipse51 restarts the BIT11 numbering at A244; for example ellipse55 gives (55 − 51) /
        /// 2 = 2 steps past A244, which is A246, matching its handler below.
        /// </summary>
        private void ellipse51_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT11, ref ellipse51);
            ResumeMonitor();
        }

        private void ellipse53_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT11, ref ellipse53);
            ResumeMonitor();
        }

        /// <summary>
        /// Across the file each register and bit pair is handled by exactly one control, so no two
        /// handlers here issue the same EnableRegisterCheckbox arguments.
        /// </summary>
        private void ellipse55_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT11, ref ellipse55);
            ResumeMonitor();
        }

        private void ellipse57_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT11, ref ellipse57);
            ResumeMonitor();
        }

        private void ellipse59_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT11, ref ellipse59);
            ResumeMonitor();
        }

        private void ellipse61_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT11, ref ellipse61);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT8 pairs with BIT11: each even ellipse is one more than the BIT11 ellipse for the same
        /// register, from ellipse12 for A240 after ellipse11 up to ellipse62 for A249 after
        /// ellipse61, with the same jump from 18 to 52 after A243.
        /// </summary>
        private void ellipse12_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT8, ref ellipse12);
            ResumeMonitor();
        }

        private void ellipse14_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT8, ref ellipse14);
            ResumeMonitor();
        }

        private void ellipse16_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT8, ref ellipse16);
            ResumeMonitor();
        }

        private void ellipse18_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT8, ref ellipse18);
            ResumeMonitor();
        }

        /// <summary>
        /// ellipse52 to ellipse62 serve A244 to A249; for example ellipse60 gives (60 − 52) / 2 = 4
        /// steps past A244, which is A248.
        /// </summary>
        private void ellipse52_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT8, ref ellipse52);
            ResumeMonitor();
        }

        private void ellipse54_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT8, ref ellipse54);
            ResumeMonitor();
        }

        private void ellipse56_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT8, ref ellipse56);
            ResumeMonitor();
        }

        private void ellipse58_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT8, ref ellipse58);
            ResumeMonitor();
        }

        private void ellipse60_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT8, ref ellipse60);
            ResumeMonitor();
        }

        private void ellipse62_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT8, ref ellipse62);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT7 uses an unbroken run of odd numbers, ellipse31 for A240 through ellipse49 for A249,
        /// so the register is A240 plus (n − 31) / 2; ellipse41 gives 5, which is A245.
        /// </summary>
        private void ellipse31_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT7, ref ellipse31);
            ResumeMonitor();
        }

        private void ellipse33_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT7, ref ellipse33);
            ResumeMonitor();
        }

        private void ellipse35_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT7, ref ellipse35);
            ResumeMonitor();
        }

        private void ellipse37_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT7, ref ellipse37);
            ResumeMonitor();
        }

        private void ellipse39_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT7, ref ellipse39);
            ResumeMonitor();
        }

        private void ellipse41_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT7, ref ellipse41);
            ResumeMonitor();
        }

        private void ellipse43_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT7, ref ellipse43);
            ResumeMonitor();
        }

        private void ellipse45_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT7, ref ellipse45);
            ResumeMonitor();
        }

        private void ellipse47_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT7, ref ellipse47);
            ResumeMonitor();
        }

        private void ellipse49_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT7, ref ellipse49);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT4 is the even partner of BIT7: ellipse32 to ellipse50, each one above the BIT7
        /// ellipse of the same register, so ellipse44 (43 + 1) goes with A246.
        /// </summary>
        private void ellipse32_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT4, ref ellipse32);
            ResumeMonitor();
        }

        private void ellipse34_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT4, ref ellipse34);
            ResumeMonitor();
        }

        private void ellipse36_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT4, ref ellipse36);
            ResumeMonitor();
        }

        private void ellipse38_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT4, ref ellipse38);
            ResumeMonitor();
        }

        private void ellipse40_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT4, ref ellipse40);
            ResumeMonitor();
        }

        private void ellipse42_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT4, ref ellipse42);
            ResumeMonitor();
        }

        private void ellipse44_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT4, ref ellipse44);
            ResumeMonitor();
        }

        private void ellipse46_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT4, ref ellipse46);
            ResumeMonitor();
        }

        private void ellipse48_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT4, ref ellipse48);
            ResumeMonitor();
        }

        private void ellipse50_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT4, ref ellipse50);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT3 runs from ellipse63 to ellipse81 over A240 to A249 with no gap; the register offset
        /// is (n − 63) / 2, so ellipse73 gives 5, which is A245.
        /// </summary>
        private void ellipse63_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT3, ref ellipse63);
            ResumeMonitor();
        }

        private void ellipse65_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT3, ref ellipse65);
            ResumeMonitor();
        }

        private void ellipse67_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT3, ref ellipse67);
            ResumeMonitor();
        }

        private void ellipse69_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT3, ref ellipse69);
            ResumeMonitor();
        }

        private void ellipse71_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT3, ref ellipse71);
            ResumeMonitor();
        }

        private void ellipse73_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT3, ref ellipse73);
            ResumeMonitor();
        }

        private void ellipse75_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT3, ref ellipse75);
            ResumeMonitor();
        }

        private void ellipse77_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT3, ref ellipse77);
            ResumeMonitor();
        }

        private void ellipse79_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT3, ref ellipse79);
            ResumeMonitor();
        }

        private void ellipse81_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT3, ref ellipse81);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT0, the lowest bit handled in this file, pairs with BIT3: ellipse64 to ellipse82 each
        /// sit one above the BIT3 ellipse of the same register, for example ellipse76 after
        /// ellipse75 for A246.
        /// </summary>
        private void ellipse64_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT0, ref ellipse64);
            ResumeMonitor();
        }

        private void ellipse66_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT0, ref ellipse66);
            ResumeMonitor();
        }

        private void ellipse68_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT0, ref ellipse68);
            ResumeMonitor();
        }

        private void ellipse70_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT0, ref ellipse70);
            ResumeMonitor();
        }

        private void ellipse72_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT0, ref ellipse72);
            ResumeMonitor();
        }

        private void ellipse74_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT0, ref ellipse74);
            ResumeMonitor();
        }

        private void ellipse76_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT0, ref ellipse76);
            ResumeMonitor();
        }

        private void ellipse78_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT0, ref ellipse78);
            ResumeMonitor();
        }

        private void ellipse80_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT0, ref ellipse80);
            ResumeMonitor();
        }

        private void ellipse82_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT0, ref ellipse82);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT14 splits the way BIT11 does: ellipse89 to ellipse95 serve A240 to A243, then
        /// numbering restarts at ellipse105 for A244 up to ellipse115 for A249; ellipse111 gives
        /// (111 − 105) / 2 = 3 past A244, which is A247.
        /// </summary>
        private void ellipse89_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT14, ref ellipse89);
            ResumeMonitor();
        }

        private void ellipse91_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT14, ref ellipse91);
            ResumeMonitor();
        }

        private void ellipse93_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT14, ref ellipse93);
            ResumeMonitor();
        }

        private void ellipse95_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT14, ref ellipse95);
            ResumeMonitor();
        }

        private void ellipse105_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT14, ref ellipse105);
            ResumeMonitor();
        }

        private void ellipse107_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT14, ref ellipse107);
            ResumeMonitor();
        }

        private void ellipse109_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT14, ref ellipse109);
            ResumeMonitor();
        }

        private void ellipse111_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT14, ref ellipse111);
            ResumeMonitor();
        }

        private void ellipse113_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT14, ref ellipse113);
            ResumeMonitor();
        }

        private void ellipse115_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT14, ref ellipse115);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT13 is the even partner of BIT14, ellipse90 to ellipse96 and then ellipse106 to
        /// ellipse116, each one above the BIT14 ellipse of its register.
        /// </summary>
        private void ellipse90_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT13, ref ellipse90);
            ResumeMonitor();
        }

        private void ellipse92_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT13, ref ellipse92);
            ResumeMonitor();
        }

        private void ellipse94_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT13, ref ellipse94);
            ResumeMonitor();
        }

        private void ellipse96_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT13, ref ellipse96);
            ResumeMonitor();
        }

        private void ellipse106_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT13, ref ellipse106);
            ResumeMonitor();
        }

        private void ellipse108_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT13, ref ellipse108);
            ResumeMonitor();
        }

        private void ellipse110_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT13, ref ellipse110);
            ResumeMonitor();
        }

        private void ellipse112_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT13, ref ellipse112);
            ResumeMonitor();
        }

        private void ellipse114_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT13, ref ellipse114);
            ResumeMonitor();
        }

        private void ellipse116_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT13, ref ellipse116);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT6 takes the odd numbers ellipse117 to ellipse135 with no gap; ellipse129 gives (129 −
        /// 117) / 2 = 6, which is A246.
        /// </summary>
        private void ellipse117_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT6, ref ellipse117);
            ResumeMonitor();
        }

        private void ellipse119_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT6, ref ellipse119);
            ResumeMonitor();
        }

        private void ellipse121_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT6, ref ellipse121);
            ResumeMonitor();
        }

        private void ellipse123_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT6, ref ellipse123);
            ResumeMonitor();
        }

        private void ellipse125_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT6, ref ellipse125);
            ResumeMonitor();
        }

        private void ellipse127_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT6, ref ellipse127);
            ResumeMonitor();
        }

        private void ellipse129_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT6, ref ellipse129);
            ResumeMonitor();
        }

        private void ellipse131_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT6, ref ellipse131);
            ResumeMonitor();
        }

        private void ellipse133_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT6, ref ellipse133);
            ResumeMonitor();
        }

        private void ellipse135_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT6, ref ellipse135);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT5 pairs with BIT6 over ellipse118 to ellipse136, each one above the BIT6 ellipse of
        /// the same register, so ellipse130 follows ellipse129 for A246.
        /// </summary>
        private void ellipse118_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT5, ref ellipse118);
            ResumeMonitor();
        }

        private void ellipse120_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT5, ref ellipse120);
            ResumeMonitor();
        }

        private void ellipse122_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT5, ref ellipse122);
            ResumeMonitor();
        }

        private void ellipse124_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT5, ref ellipse124);
            ResumeMonitor();
        }

        private void ellipse126_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT5, ref ellipse126);
            ResumeMonitor();
        }

        private void ellipse128_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT5, ref ellipse128);
            ResumeMonitor();
        }

        private void ellipse130_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT5, ref ellipse130);
            ResumeMonitor();
        }

        private void ellipse132_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT5, ref ellipse132);
            ResumeMonitor();
        }

        private void ellipse134_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT5, ref ellipse134);
            ResumeMonitor();
        }

        private void ellipse136_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT5, ref ellipse136);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT10 splits like BIT11 and BIT14: ellipse97 to ellipse103 serve A240 to A243, then the
        /// run restarts at ellipse137 for A244 through ellipse147 for A249; ellipse143 gives (143 −
        /// 137) / 2 = 3, which is A247.
        /// </summary>
        private void ellipse97_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT10, ref ellipse97);
            ResumeMonitor();
        }

        private void ellipse99_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT10, ref ellipse99);
            ResumeMonitor();
        }

        private void ellipse101_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT10, ref ellipse101);
            ResumeMonitor();
        }

        private void ellipse103_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT10, ref ellipse103);
            ResumeMonitor();
        }

        private void ellipse137_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT10, ref ellipse137);
            ResumeMonitor();
        }

        private void ellipse139_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT10, ref ellipse139);
            ResumeMonitor();
        }

        private void ellipse141_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT10, ref ellipse141);
            ResumeMonitor();
        }

        private void ellipse143_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT10, ref ellipse143);
            ResumeMonitor();
        }

        private void ellipse145_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT10, ref ellipse145);
            ResumeMonitor();
        }

        private void ellipse147_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT10, ref ellipse147);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT9 pairs with BIT10 in the same way, ellipse98 for A240 after ellipse97 and ellipse100
        /// for A241 after ellipse99.
        /// </summary>
        private void ellipse98_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT9, ref ellipse98);
            ResumeMonitor();
        }

        private void ellipse100_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // As in every handler here, PauseMonitor comes before the register call and
            // ResumeMonitor after it; reversing or dropping either step changes whether the
            // monitor runs while the call is made.
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT9, ref ellipse100);
            ResumeMonitor();
        }
    }
}
