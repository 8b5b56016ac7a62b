/*
 * Handles clicks on a grid of interrupt-mask checkboxes by turning each click into one call to
 * msaManager.EnableRegisterCheckbox. Each call names a register string, a bit from BITS, and the
 * clicked checkbox field. Two banks are covered: registers B1E0 to B1E3 and registers B1F0 to
 * B1F3. Each checkbox is tied to exactly one register and one bit. Every handler wraps its call
 * between PauseMonitor and ResumeMonitor, so the register work runs while the monitor is paused.
 * The handlers keep no state of their own; the register, bit and checkbox are fixed in each body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using CFP.MSA;
using CFP.MSA.Ennumerations;
using System.Windows.Forms;

namespace CFP
{
    public partial class MainWindow : Window
    {

        #region Interrupt Masks ACO

        /// <summary>
        /// Bit-15 row of the B1E bank: checkBox125, 127, 129 and 131 map to B1E0, B1E1, B1E2 and
        /// B1E3 in that order, so within a row the checkbox number rises by two per register. To
        /// change a mapping, edit only the register string and BITS literal in the handler body;
        /// nothing else in this region refers to them.
        /// </summary>
        private void checkBox125_Click(object sender, RoutedEventArgs e)
        {
            // PauseMonitor runs before the register call and ResumeMonitor after it. There is no
            // try/finally, so if EnableRegisterCheckbox throws, the exception leaves the handler
            // before ResumeMonitor runs and the monitor stays paused.
            PauseMonitor();
            // The checkbox is passed by ref, so EnableRegisterCheckbox gets the field itself; any
            // assignment it makes to that parameter replaces checkBox125 in this window. sender
            // and e are never read, so the target depends only on the field named here, not on
            // which control raised the event.
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT15, ref checkBox125);
            // Resuming only after EnableRegisterCheckbox returns keeps the monitor paused for the
            // whole register operation. Calling ResumeMonitor earlier would let the monitor run
            // while the call is still in progress.
            ResumeMonitor();
        }
        private void checkBox127_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT15, ref checkBox127);
            ResumeMonitor();
        }
        private void checkBox129_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT15, ref checkBox129);
            ResumeMonitor();
        }
        private void checkBox131_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT15, ref checkBox131);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-12 row of the B1E bank: checkBox126, 128, 130 and 132 map to B1E0 through B1E3. The
        /// even-numbered boxes here pair with the odd-numbered bit-15 boxes above, one number
        /// apart.
        /// </summary>
        private void checkBox126_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT12, ref checkBox126);
            ResumeMonitor();
        }
        private void checkBox128_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT12, ref checkBox128);
            ResumeMonitor();
        }
        private void checkBox130_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT12, ref checkBox130);
            ResumeMonitor();
        }
        private void checkBox132_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT12, ref checkBox132);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-11 row of the B1E bank: checkBox133, 135, 137 and 139 map to B1E0 through B1E3,
        /// again stepping by two per register.
        /// </summary>
        private void checkBox133_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT11, ref checkBox133);
            ResumeMonitor();
        }
        private void checkBox135_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT11, ref checkBox135);
            ResumeMonitor();
        }
        private void checkBox137_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT11, ref checkBox137);
            ResumeMonitor();
        }
        private void checkBox139_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT11, ref checkBox139);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-8 row of the B1E bank: checkBox134, 136, 138 and 140 map to B1E0 through B1E3,
        /// interleaved with the bit-11 boxes.
        /// </summary>
        private void checkBox134_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The same bit index is used for all four registers in a row, so the four boxes of one
            // row each control the same bit position in a different register.
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT8, ref checkBox134);
            ResumeMonitor();
        }
        private void checkBox136_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT8, ref checkBox136);
            ResumeMonitor();
        }
        private void checkBox138_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT8, ref checkBox138);
            ResumeMonitor();
        }
        private void checkBox140_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT8, ref checkBox140);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-14 row of the B1E bank: checkBox211, 213, 215 and 217 map to B1E0 through B1E3. This
        /// numbering block starts far from the bit-15 row, so the box number alone does not give
        /// the bit.
        /// </summary>
        private void checkBox211_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT14, ref checkBox211);
            ResumeMonitor();
        }
        private void checkBox213_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT14, ref checkBox213);
            ResumeMonitor();
        }
        private void checkBox215_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT14, ref checkBox215);
            ResumeMonitor();
        }
        private void checkBox217_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT14, ref checkBox217);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-13 row of the B1E bank: checkBox212, 214, 216 and 218 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox212_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT13, ref checkBox212);
            ResumeMonitor();
        }
        private void checkBox214_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT13, ref checkBox214);
            ResumeMonitor();
        }
        private void checkBox216_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT13, ref checkBox216);
            ResumeMonitor();
        }
        private void checkBox218_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT13, ref checkBox218);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-10 row of the B1E bank: checkBox219, 221, 223 and 225 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox219_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT10, ref checkBox219);
            ResumeMonitor();
        }
        private void checkBox221_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT10, ref checkBox221);
            ResumeMonitor();
        }
        private void checkBox223_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT10, ref checkBox223);
            ResumeMonitor();
        }
        private void checkBox225_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT10, ref checkBox225);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-9 row of the B1E bank: checkBox220, 222, 224 and 226 map to B1E0 through B1E3.
        /// Together with the rows above, this gives bits 15 down to 8 a handler for each B1E
        /// register.
        /// </summary>
        private void checkBox220_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT9, ref checkBox220);
            ResumeMonitor();
        }
        private void checkBox222_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT9, ref checkBox222);
            ResumeMonitor();
        }
        private void checkBox224_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT9, ref checkBox224);
            ResumeMonitor();
        }
        private void checkBox226_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT9, ref checkBox226);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-7 row of the B1E bank: checkBox153, 155, 157 and 159 map to B1E0 through B1E3,
        /// starting the low byte of these registers.
        /// </summary>
        private void checkBox153_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT7, ref checkBox153);
            ResumeMonitor();
        }
        private void checkBox155_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT7, ref checkBox155);
            ResumeMonitor();
        }
        private void checkBox157_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT7, ref checkBox157);
            ResumeMonitor();
        }
        private void checkBox159_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT7, ref checkBox159);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-4 row of the B1E bank: checkBox154, 156, 158 and 160 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox154_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT4, ref checkBox154);
            ResumeMonitor();
        }
        private void checkBox156_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT4, ref checkBox156);
            ResumeMonitor();
        }
        private void checkBox158_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT4, ref checkBox158);
            ResumeMonitor();
        }
        private void checkBox160_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT4, ref checkBox160);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-6 row of the B1E bank: checkBox239, 241, 243 and 245 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox239_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT6, ref checkBox239);
            ResumeMonitor();
        }
        private void checkBox241_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT6, ref checkBox241);
            ResumeMonitor();
        }
        private void checkBox243_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT6, ref checkBox243);
            ResumeMonitor();
        }
        private void checkBox245_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT6, ref checkBox245);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-5 row of the B1E bank: checkBox240, 242, 244 and 246 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox240_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT5, ref checkBox240);
            ResumeMonitor();
        }
        private void checkBox242_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT5, ref checkBox242);
            ResumeMonitor();
        }
        private void checkBox244_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT5, ref checkBox244);
            ResumeMonitor();
        }
        private void checkBox246_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT5, ref checkBox246);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-3 row of the B1E bank: checkBox185, 187, 189 and 191 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox185_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT3, ref checkBox185);
            ResumeMonitor();
        }
        private void checkBox187_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT3, ref checkBox187);
            ResumeMonitor();
        }
        private void checkBox189_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT3, ref checkBox189);
            ResumeMonitor();
        }
        private void checkBox191_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT3, ref checkBox191);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-0 row of the B1E bank: checkBox186, 188, 190 and 192 map to B1E0 through B1E3.
        /// </summary>
        private void checkBox186_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT0, ref checkBox186);
            ResumeMonitor();
        }
        private void checkBox188_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT0, ref checkBox188);
            ResumeMonitor();
        }
        private void checkBox190_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT0, ref checkBox190);
            ResumeMonitor();
        }
        private void checkBox192_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT0, ref checkBox192);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-2 row of the B1E bank: checkBox271, 273, 275 and 277 map to B1E0 through B1E3. The
        /// handler for B1E1 comes before the one for B1E0; order in the file has no effect, because
        /// each handler is bound by name.
        /// </summary>
        private void checkBox273_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT2, ref checkBox273);
            ResumeMonitor();
        }
        private void checkBox271_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT2, ref checkBox271);
            ResumeMonitor();
        }
        private void checkBox275_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT2, ref checkBox275);
            ResumeMonitor();
        }
        private void checkBox277_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT2, ref checkBox277);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-1 row of the B1E bank: checkBox272, 274, 276 and 278 map to B1E0 through B1E3. As in
        /// the bit-2 row, the B1E1 handler is written first.
        /// </summary>
        private void checkBox274_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E1", BITS.BIT1, ref checkBox274);
            ResumeMonitor();
        }
        private void checkBox272_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E0", BITS.BIT1, ref checkBox272);
            ResumeMonitor();
        }
        private void checkBox276_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E2", BITS.BIT1, ref checkBox276);
            ResumeMonitor();
        }
        /// <summary>
        /// This handler completes the B1E bank: across the 64 handlers above, each of the 16 bits
        /// of each of the four B1E registers appears exactly once.
        /// </summary>
        private void checkBox278_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1E3", BITS.BIT1, ref checkBox278);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit-15 row of the B1F bank: checkBox50, 52, 54 and 60 map to B1F0, B1F1, B1F2 and B1F3.
        /// The box numbers here do not step evenly, so look up the mapping in the body rather than
        /// inferring it from the name.
        /// </summary>
        private void checkBox50_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The call has the same shape as in the B1E handlers; only the register string
            // changes, so the bank reaches EnableRegisterCheckbox through this string alone.
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT15, ref checkBox50);
            ResumeMonitor();
        }
        private void checkBox52_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT15, ref checkBox52);
            ResumeMonitor();
        }
        private void checkBox54_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT15, ref checkBox54);
            ResumeMonitor();
        }
        private void checkBox60_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT15, ref checkBox60);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-14 row of the B1F bank: checkBox102, 104, 110 and 112 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox102_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT14, ref checkBox102);
            ResumeMonitor();
        }
        private void checkBox104_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT14, ref checkBox104);
            ResumeMonitor();
        }
        private void checkBox110_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT14, ref checkBox110);
            ResumeMonitor();
        }
        private void checkBox112_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT14, ref checkBox112);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-13 row of the B1F bank: checkBox103, 105, 111 and 113 map to B1F0 through B1F3, each
        /// one above its bit-14 partner.
        /// </summary>
        private void checkBox103_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT13, ref checkBox103);
            ResumeMonitor();
        }
        private void checkBox105_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT13, ref checkBox105);
            ResumeMonitor();
        }
        private void checkBox111_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT13, ref checkBox111);
            ResumeMonitor();
        }
        private void checkBox113_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT13, ref checkBox113);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-12 row of the B1F bank: checkBox51, 53, 55 and 61 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox51_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT12, ref checkBox51);
            ResumeMonitor();
        }
        private void checkBox53_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT12, ref checkBox53);
            ResumeMonitor();
        }
        private void checkBox55_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT12, ref checkBox55);
            ResumeMonitor();
        }
        private void checkBox61_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT12, ref checkBox61);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-11 row of the B1F bank: checkBox74, 80, 82 and 84 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox74_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT11, ref checkBox74);
            ResumeMonitor();
        }
        private void checkBox80_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT11, ref checkBox80);
            ResumeMonitor();
        }
        private void checkBox82_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT11, ref checkBox82);
            ResumeMonitor();
        }
        private void checkBox84_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT11, ref checkBox84);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-10 row of the B1F bank: checkBox147, 149, 151 and 161 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox147_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT10, ref checkBox147);
            ResumeMonitor();
        }
        private void checkBox149_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT10, ref checkBox149);
            ResumeMonitor();
        }
        private void checkBox151_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT10, ref checkBox151);
            ResumeMonitor();
        }
        private void checkBox161_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT10, ref checkBox161);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-9 row of the B1F bank: checkBox148, 150, 152 and 162 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox148_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT9, ref checkBox148);
            ResumeMonitor();
        }
        private void checkBox150_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT9, ref checkBox150);
            ResumeMonitor();
        }
        private void checkBox152_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT9, ref checkBox152);
            ResumeMonitor();
        }
        private void checkBox162_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT9, ref checkBox162);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-8 row of the B1F bank: checkBox75, 81, 83 and 85 map to B1F0 through B1F3. With this
        /// row, bits 15 to 8 of all four B1F registers have handlers.
        /// </summary>
        private void checkBox75_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT8, ref checkBox75);
            ResumeMonitor();
        }
        private void checkBox81_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT8, ref checkBox81);
            ResumeMonitor();
        }
        private void checkBox83_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT8, ref checkBox83);
            ResumeMonitor();
        }
        private void checkBox85_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT8, ref checkBox85);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-7 row of the B1F bank: checkBox62, 64, 70 and 72 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox62_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT7, ref checkBox62);
            ResumeMonitor();
        }
        private void checkBox64_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT7, ref checkBox64);
            ResumeMonitor();
        }
        private void checkBox70_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT7, ref checkBox70);
            ResumeMonitor();
        }
        private void checkBox72_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT7, ref checkBox72);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-6 row of the B1F bank: checkBox114, 141, 143 and 145 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox114_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT6, ref checkBox114);
            ResumeMonitor();
        }
        private void checkBox141_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT6, ref checkBox141);
            ResumeMonitor();
        }
        private void checkBox143_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT6, ref checkBox143);
            ResumeMonitor();
        }
        private void checkBox145_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT6, ref checkBox145);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-5 row of the B1F bank: checkBox115, 142, 144 and 146 map to B1F0 through B1F3.
        /// </summary>
        private void checkBox115_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT5, ref checkBox115);
            ResumeMonitor();
        }
        private void checkBox142_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT5, ref checkBox142);
            ResumeMonitor();
        }
        private void checkBox144_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT5, ref checkBox144);
            ResumeMonitor();
        }
        private void checkBox146_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT5, ref checkBox146);
            ResumeMonitor();
        }
        /// <summary>
        /// Bit-4 row of the B1F bank: checkBox63, 65, 71 and 73 map to B1F0 through B1F3. This is
        /// the last B1F row that covers all four registers.
        /// </summary>
        private void checkBox63_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT4, ref checkBox63);
            ResumeMonitor();
        }
        private void checkBox65_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT4, ref checkBox65);
            ResumeMonitor();
        }
        private void checkBox71_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", BITS.BIT4, ref checkBox71);
            ResumeMonitor();
        }
        private void checkBox73_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", BITS.BIT4, ref checkBox73);
            ResumeMonitor();
        }
        /// <summary>
        /// Unlike the rest, this handler's name ends in _Checked rather than _Click. Its body
        /// follows the same pause, register call and resume steps, using register B1F0, BIT3 and
        /// checkBox90.
        /// </summary>
        private void checkBox90_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", BITS.BIT3, ref checkBox90);
            ResumeMonitor();
        }
        /// <summary>
        /// Together with checkBox90, this gives bit 3 of the B1F bank handlers for B1F0 and B1F1
        /// only. In this region, B1F2 and B1F3 have no bit-3 handler, and no B1F register has a
        /// handler for bits 2 to 0.
        /// </summary>
        private void checkBox92_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // As in every handler, checkBox92 is passed by ref and the monitor is paused for the
            // duration of this call.
            msaManager.EnableRegisterCheckbox("B1F1", BITS.BIT3, ref checkBox92);
            ResumeMonitor();
        }
        #endregion

    }
}
