/*
 * Lets the user set individual DCO interrupt-mask bits from checkboxes. Each handler calls
 * PauseMonitor, passes one fixed register address (written as hex text), one bit and its own
 * checkbox field to msaManager.EnableRegisterCheckbox, and then calls ResumeMonitor. The addresses
 * come in runs of four, B1E4 to B1E7 and B1F4 to B1F7, one register per lane 0 to 3.
 * button50d_Click in MainWindow.InterruptMasksDCORefresh.cs reads those same registers back and
 * sets these same checkboxes from the same bits. A handler's address, bit and checkbox must
 * therefore stay in step with that refresh mapping, or a box would show one bit and act on
 * another.
 */
using System.Windows;
using System.Windows.Controls;


using CFP;
using CFP.MSA;
using CFP.MSA.Ennumerations;
using CFP2APISharp;


namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Interrupt Masks DCO

        /// <summary>
        /// Lane 2 of the B1F block. The refresh reads 0xB1F0 + (2 + 4) = 0xB1F6 into RegB1F4[2] and
        /// shows its bit 8 in checkBox83d, so this handler and that refresh line form one pair.
        /// </summary>
        private void checkBox83d_Click(object sender, RoutedEventArgs e)
        {
            // The register call is bracketed by PauseMonitor and ResumeMonitor, the same bracket
            // the refresh puts around its MDIO reads.
            PauseMonitor();
            // sender is not read. The target is the named checkbox field passed by ref, so each
            // handler is bound to one box whichever control raised the event.
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT8, ref this.checkBox83d);
            // There is no try/finally, so ResumeMonitor runs only when EnableRegisterCheckbox
            // returns normally. If that call throws, the exception propagates and ResumeMonitor is
            // not reached.
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 8 has handlers only for the lane 2 and lane 3 registers, B1F6 and B1F7. The refresh
        /// also shows bit 8 of B1F4 and B1F5, in checkBox75d and checkBox81d.
        /// </summary>
        private void checkBox85d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // B1F7 is lane 3, read back by the refresh as RegB1F4[3]. Bit 8 of that value sets
            // checkBox85d.
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT8, ref this.checkBox85d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// Start of the bit 3 row. This handler and the next three use B1F4, B1F5, B1F6 and B1F7,
        /// which are lanes 0 to 3, shown back as checkBox90d, checkBox92d, checkBox94d and
        /// checkBox100d.
        /// </summary>
        private void checkBox90d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Lane 0 uses the lowest address of the run. In the refresh, lane index i maps to
            // 0xB1F0 + (i + 4), so i = 0 gives B1F4.
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT3, ref this.checkBox90d);
            ResumeMonitor();
        }
        
        private void checkBox92d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT3, ref this.checkBox92d);
            ResumeMonitor();
        }

        private void checkBox94d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Lane 2's bit 3, the same position as the other three handlers in this row, only the
            // address changes.
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT3, ref this.checkBox94d);
            ResumeMonitor();
        }

        private void checkBox100d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT3, ref this.checkBox100d);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 0 row for lanes 0 to 3 (checkBox91d, 93d, 95d and 101d). The checkbox numbers are
        /// not consecutive, so the address text, not the name, tells which lane a handler drives.
        /// </summary>
        private void checkBox91d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT0, ref this.checkBox91d);
            ResumeMonitor();
        }

        private void checkBox93d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT0, ref this.checkBox93d);
            ResumeMonitor();
        }

        private void checkBox95d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT0, ref this.checkBox95d);
            ResumeMonitor();
        }

        private void checkBox101d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Lane 3 bit 0 is shown by the refresh as checkBox101d, from RegB1F4[3].
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT0, ref this.checkBox101d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// First of the B1E handlers. The same lane rule holds with base 0xB1E0: B1E4 is lane 0,
        /// which the refresh reads into RegB1E4[0] and whose bit 14 it shows in checkBox211d.
        /// </summary>
        private void checkBox211d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The address is written as text here but as an integer sum in the refresh. Keep the
            // two spellings of each register in step when editing either side.
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT14, ref this.checkBox211d);
            ResumeMonitor();
        }

        private void checkBox213d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT14, ref this.checkBox213d);
            ResumeMonitor();
        }

        private void checkBox215d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT14, ref this.checkBox215d);
            ResumeMonitor();
        }

        private void checkBox217d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT14, ref this.checkBox217d);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 13 row of B1E4 to B1E7. Within pairs like this one the higher bit gets the lower
        /// checkbox number: 211d is bit 14 and 212d is bit 13 for lane 0.
        /// </summary>
        private void checkBox212d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT13, ref this.checkBox212d);
            ResumeMonitor();
        }

        private void checkBox214d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT13, ref this.checkBox214d);
            ResumeMonitor();
        }

        private void checkBox216d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT13, ref this.checkBox216d);
            ResumeMonitor();
        }

        private void checkBox218d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Lane 3 bit 13, checked back in the refresh as RegB1E4[3] bit 13.
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT13, ref this.checkBox218d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// Bit 6 row of the B1E block, followed by the bit 5 row (239d is bit 6, 240d is bit 5 for
        /// lane 0).
        /// </summary>
        private void checkBox239d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT6, ref this.checkBox239d);
            ResumeMonitor();
        }

        private void checkBox241d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT6, ref this.checkBox241d);
            ResumeMonitor();
        }

        private void checkBox243d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT6, ref this.checkBox243d);
            ResumeMonitor();
        }

        private void checkBox245d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT6, ref this.checkBox245d);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 5 of lane 0. The refresh sets checkBox240d from RegB1E4[0] bit 5, the register read
        /// at 0xB1E0 + 4.
        /// </summary>
        private void checkBox240d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT5, ref this.checkBox240d);
            ResumeMonitor();
        }

        private void checkBox242d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT5, ref this.checkBox242d);
            ResumeMonitor();
        }

        private void checkBox244d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT5, ref this.checkBox244d);
            ResumeMonitor();
        }

        private void checkBox246d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT5, ref this.checkBox246d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// B1F block, bit 14 row for lanes 0 to 3, followed by the bit 13 row. This matches the B1E
        /// block's pairing of bits 14 and 13.
        /// </summary>
        private void checkBox102d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT14, ref this.checkBox102d);
            ResumeMonitor();
        }

        private void checkBox104d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT14, ref this.checkBox104d);
            ResumeMonitor();
        }

        private void checkBox110d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT14, ref this.checkBox110d);
            ResumeMonitor();
        }

        private void checkBox112d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT14, ref this.checkBox112d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 0 bit 13. The refresh shows it in checkBox103d from RegB1F4[0].
        /// </summary>
        private void checkBox103d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT13, ref this.checkBox103d);
            ResumeMonitor();
        }

        private void checkBox105d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT13, ref this.checkBox105d);
            ResumeMonitor();
        }

        private void checkBox111d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT13, ref this.checkBox111d);
            ResumeMonitor();
        }

        private void checkBox113d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT13, ref this.checkBox113d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 0's bit 5 and bit 6 handlers come in the reverse of the order used for lanes 1 to
        /// 3. Method order has no effect; only the address and bit passed matter.
        /// </summary>
        private void checkBox115d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT5, ref this.checkBox115d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 0 bit 6 pairs with the refresh line that sets checkBox114d from RegB1F4[0] bit 6.
        /// </summary>
        private void checkBox114d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT6, ref this.checkBox114d);
            ResumeMonitor();
        }

        private void checkBox141d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT6, ref this.checkBox141d);
            ResumeMonitor();
        }

        private void checkBox143d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT6, ref this.checkBox143d);
            ResumeMonitor();
        }

        private void checkBox145d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT6, ref this.checkBox145d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lanes 1 to 3 of bit 5 (142d, 144d, 146d) sit one number above their bit 6 partners
        /// (141d, 143d, 145d).
        /// </summary>
        private void checkBox142d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT5, ref this.checkBox142d);
            ResumeMonitor();
        }

        private void checkBox144d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT5, ref this.checkBox144d);
            ResumeMonitor();
        }

        private void checkBox146d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT5, ref this.checkBox146d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// Bit 10 row of the B1E block, followed by the bit 9 row. Together with bits 1, 2, 5, 6,
        /// 13 and 14 these are the B1E bit positions handled here.
        /// </summary>
        private void checkBox219d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT10, ref this.checkBox219d);
            ResumeMonitor();
        }

        private void checkBox221d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT10, ref this.checkBox221d);
            ResumeMonitor();
        }

        private void checkBox223d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT10, ref this.checkBox223d);
            ResumeMonitor();
        }

        private void checkBox225d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT10, ref this.checkBox225d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 0 bit 9 in B1E4, shown back as checkBox220d.
        /// </summary>
        private void checkBox220d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT9, ref this.checkBox220d);
            ResumeMonitor();
        }

        private void checkBox222d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT9, ref this.checkBox222d);
            ResumeMonitor();
        }

        private void checkBox224d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT9, ref this.checkBox224d);
            ResumeMonitor();
        }

        private void checkBox226d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT9, ref this.checkBox226d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// Bit 2 row of B1E4 to B1E7, then bit 1. Lane 2 of this row is handled by
        /// checkBox275d_Checked.
        /// </summary>
        private void checkBox271d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT2, ref this.checkBox271d);
            ResumeMonitor();
        }

        private void checkBox273d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT2, ref this.checkBox273d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 2 bit 2: B1E6 is read back into RegB1E4[2] and shown in checkBox275d.
        /// </summary>
        private void checkBox275d_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT2, ref this.checkBox275d);
            ResumeMonitor();
        }

        private void checkBox277d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT2, ref this.checkBox277d);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 1 row of the B1E block, lanes 0 to 3 in checkBox272d, 274d, 276d and 278d.
        /// </summary>
        private void checkBox272d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E4", BITS.BIT1, ref this.checkBox272d);
            ResumeMonitor();
        }

        private void checkBox274d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E5", BITS.BIT1, ref this.checkBox274d);
            ResumeMonitor();
        }

        private void checkBox276d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E6", BITS.BIT1, ref this.checkBox276d);
            ResumeMonitor();
        }

        private void checkBox278d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1E7", BITS.BIT1, ref this.checkBox278d);
            ResumeMonitor();
        }
        
        /// <summary>
        /// B1F block, bit 10 row (147d, 149d, 151d, 161d), followed by bit 9. Lane 3's box breaks
        /// the step-of-two numbering, so the address decides the lane.
        /// </summary>
        private void checkBox147d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT10, ref this.checkBox147d);
            ResumeMonitor();
        }

        private void checkBox149d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT10, ref this.checkBox149d);
            ResumeMonitor();
        }

        private void checkBox151d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT10, ref this.checkBox151d);
            ResumeMonitor();
        }

        private void checkBox161d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT10, ref this.checkBox161d);
            ResumeMonitor();
        }

        /// <summary>
        /// Lane 0 bit 9 of B1F4, which the refresh shows in checkBox148d.
        /// </summary>
        private void checkBox148d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT9, ref this.checkBox148d);
            ResumeMonitor();
        }

        private void checkBox150d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT9, ref this.checkBox150d);
            ResumeMonitor();
        }

        private void checkBox152d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT9, ref this.checkBox152d);
            ResumeMonitor();
        }

        private void checkBox162d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT9, ref this.checkBox162d);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 2 row of B1F4 to B1F7 (163d, 165d, 167d, 169d).
        /// </summary>
        private void checkBox163d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT2, ref this.checkBox163d);
            ResumeMonitor();
        }

        private void checkBox165d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT2, ref this.checkBox165d);
            ResumeMonitor();
        }

        private void checkBox167d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT2, ref this.checkBox167d);
            ResumeMonitor();
        }

        private void checkBox169d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT2, ref this.checkBox169d);
            ResumeMonitor();
        }

        /// <summary>
        /// Last row: bit 1 of B1F4 to B1F7, shown back in checkBox164d, 166d, 168d and 170d.
        /// </summary>
        private void checkBox164d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F4", BITS.BIT1, ref this.checkBox164d);
            ResumeMonitor();
        }

        private void checkBox166d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F5", BITS.BIT1, ref this.checkBox166d);
            ResumeMonitor();
        }

        private void checkBox168d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            this.msaManager.EnableRegisterCheckbox("B1F6", BITS.BIT1, ref this.checkBox168d);
            ResumeMonitor();
        }

        private void checkBox170d_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Lane 3 bit 1. In the refresh this is RegB1F4[3] tested for BIT1 into checkBox170d.
            this.msaManager.EnableRegisterCheckbox("B1F7", BITS.BIT1, ref this.checkBox170d);
            ResumeMonitor();
        }
        #endregion
    }
}
