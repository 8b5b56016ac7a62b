/*
 * Refreshes the DCO interrupt-mask checkboxes from the device. button50d_Click reads three blocks
 * of four registers over MDIO, one register per lane 0 to 3 in each block, and then sets each
 * checkbox's IsChecked from one bit of one register. All reads happen between PauseMonitor and
 * ResumeMonitor. The checkboxes are written only after ResumeMonitor, from the values already
 * captured. The B1E4 and B1F4 blocks use the same checkbox fields, addresses and bits that the
 * Click handlers in MainWindow.InterruptMasksDCO.cs pass to msaManager.EnableRegisterCheckbox, so
 * both files share one map.
 */
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Forms;




using CFP.MSA;
using CFP.MSA.Ennumerations;
using System.Timers;

namespace CFP
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {


        #region Interrupt Masks DCO
        /// <summary>
        /// Takes a snapshot of all twelve registers before touching the UI. The boxes then reflect
        /// a single pass of reads rather than values fetched while the checkboxes are being
        /// updated.
        /// </summary>
        private void button50d_Click(object sender, RoutedEventArgs e)
        {
            // Each array is indexed by lane: RegB1E4[i] holds the register at 0xB1E4 + i, and
            // likewise for the 0xB1F4 and 0xB204 blocks.
            UInt16[] RegB1E4 = new UInt16[4];
            UInt16[] RegB1F4 = new UInt16[4];
            UInt16[] RegB204 = new UInt16[4];

            // PauseMonitor is called once around all twelve reads, not once per read.
            PauseMonitor();
            // For lane 2 the three addresses are 0xB1E0 + 6 = 0xB1E6, 0xB1F0 + 6 = 0xB1F6 and
            // 0xB200 + 6 = 0xB206. Lanes 0 to 3 thus cover B1E4 to B1E7, B1F4 to B1F7 and B204 to
            // B207.
            for (int lane = 0; lane < 4; lane++)
            {
                // The result is narrowed to UInt16 so IsBitSet16 tests it as a 16-bit word; only
                // bits 0 to 15 are examined below.
                RegB1E4[lane] = (UInt16)msaManager.ReadMDIO(0xB1E0 + (lane + 4));
                RegB1F4[lane] = (UInt16)msaManager.ReadMDIO(0xB1F0 + (lane + 4));
                RegB204[lane] = (UInt16)msaManager.ReadMDIO(0xB200 + (lane + 4));
            }

            // ResumeMonitor is reached only if every ReadMDIO returns. If a read throws, the
            // method exits with the monitor still paused and no checkbox updated.
            ResumeMonitor();


            // Lane 0 of the B1E block, bit 0 through bit 15. Setting IsChecked from code does not
            // raise WPF's Click event, so the Click handlers that act on these bits are not
            // triggered by this refresh.
            checkBox186d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT0);
            checkBox272d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT1);
            checkBox271d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT2);
            checkBox185d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT3);
            checkBox154d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT4);
            checkBox240d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT5);
            checkBox239d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT6);
            checkBox153d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT7);
            checkBox134d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT8);
            checkBox220d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT9);
            checkBox219d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT10);
            // checkbox133d is spelled with a lower-case b, unlike its neighbours, and must be
            // referred to that way.
            checkbox133d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT11);
            checkBox126d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT12);
            checkBox212d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT13);
            checkBox211d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT14);
            checkBox125d.IsChecked = msaManager.IsBitSet16(RegB1E4[0], BITS.BIT15);

            // Lane 1 (B1E5) uses the same bit order. Each lane's checkboxes are two numbers above
            // the previous lane's, e.g. bit 1 is 272d, 274d, 276d and 278d for lanes 0 to 3.
            checkBox188d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT0);
            checkBox274d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT1);
            checkBox273d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT2);
            checkBox187d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT3);
            checkBox156d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT4);
            checkBox242d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT5);
            checkBox241d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT6);
            checkBox155d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT7);
            checkBox136d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT8);
            checkBox222d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT9);
            checkBox221d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT10);
            checkBox135d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT11);
            checkBox128d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT12);
            checkBox214d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT13);
            checkBox213d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT14);
            checkBox127d.IsChecked = msaManager.IsBitSet16(RegB1E4[1], BITS.BIT15);

            // Lane 2, register B1E6, same bit order as lanes 0 and 1.
            checkBox190d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT0);
            checkBox276d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT1);
            checkBox275d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT2);
            checkBox189d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT3);
            checkBox158d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT4);
            checkBox244d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT5);
            checkBox243d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT6);
            checkBox157d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT7);
            checkBox138d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT8);
            checkBox224d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT9);
            checkBox223d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT10);
            checkBox137d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT11);
            checkBox130d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT12);
            checkBox216d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT13);
            checkBox215d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT14);
            checkBox129d.IsChecked = msaManager.IsBitSet16(RegB1E4[2], BITS.BIT15);

            // Lane 3, register B1E7, completing the B1E block.
            checkBox192d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT0);
            checkBox278d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT1);
            checkBox277d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT2);
            checkBox191d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT3);
            checkBox160d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT4);
            checkBox246d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT5);
            checkBox245d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT6);
            checkBox159d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT7);
            checkBox140d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT8);
            checkBox226d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT9);
            checkBox225d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT10);
            checkBox139d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT11);
            checkBox132d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT12);
            checkBox218d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT13);
            checkBox217d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT14);
            checkBox131d.IsChecked = msaManager.IsBitSet16(RegB1E4[3], BITS.BIT15);



            // Lane 0 of the B1F block. Here the numbering across lanes is irregular (bit 8 is 75d,
            // 81d, 83d and 85d), so each line has to be checked on its own when editing.
            checkBox91d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT0);
            checkBox164d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT1);
            checkBox163d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT2);
            checkBox90d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT3);
            checkBox63d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT4);
            checkBox115d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT5);
            checkBox114d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT6);
            checkBox62d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT7);
            checkBox75d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT8);
            checkBox148d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT9);
            checkBox147d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT10);
            checkBox74d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT11);
            checkBox51d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT12);
            checkBox103d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT13);
            checkBox102d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT14);
            checkBox50d.IsChecked = msaManager.IsBitSet16(RegB1F4[0], BITS.BIT15);


            // Lane 1, register B1F5, bits 0 to 15 in the same order as lane 0.
            checkBox93d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT0);
            checkBox166d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT1);
            checkBox165d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT2);
            checkBox92d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT3);
            checkBox65d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT4);
            checkBox142d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT5);
            checkBox141d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT6);
            checkBox64d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT7);
            checkBox81d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT8);
            checkBox150d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT9);
            checkBox149d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT10);
            checkBox80d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT11);
            checkBox53d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT12);
            checkBox105d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT13);
            checkBox104d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT14);
            checkBox52d.IsChecked = msaManager.IsBitSet16(RegB1F4[1], BITS.BIT15);


            // Lane 2, register B1F6.
            checkBox95d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT0);
            checkBox168d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT1);
            checkBox167d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT2);
            checkBox94d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT3);
            checkBox71d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT4);
            checkBox144d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT5);
            checkBox143d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT6);
            checkBox70d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT7);
            // checkBox83d gets bit 8 of B1F6, the same address and bit its Click handler passes to
            // EnableRegisterCheckbox.
            checkBox83d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT8);
            checkBox152d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT9);
            checkBox151d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT10);
            checkBox82d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT11);
            checkBox55d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT12);
            checkBox111d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT13);
            checkBox110d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT14);
            checkBox54d.IsChecked = msaManager.IsBitSet16(RegB1F4[2], BITS.BIT15);


            // Lane 3, register B1F7, completing the B1F block.
            checkBox101d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT0);
            checkBox170d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT1);
            checkBox169d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT2);
            checkBox100d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT3);
            checkBox73d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT4);
            checkBox146d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT5);
            checkBox145d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT6);
            checkBox72d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT7);
            checkBox85d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT8);
            checkBox162d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT9);
            checkBox161d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT10);
            checkBox84d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT11);
            checkBox61d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT12);
            checkBox113d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT13);
            checkBox112d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT14);
            checkBox60d.IsChecked = msaManager.IsBitSet16(RegB1F4[3], BITS.BIT15);


            // From the B204 block only bits 15, 14, 13, 7, 6, 4 and 3 are shown. Lines are grouped
            // by bit, and within a group the four consecutive checkbox numbers are lanes 0 to 3
            // (46d to 49d for bit 15).
            checkBox46d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT15);
            checkBox47d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT15);
            checkBox48d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT15);
            checkBox49d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT15);


            checkBox56d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT14);
            checkBox57d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT14);
            checkBox58d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT14);
            checkBox59d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT14);


            checkBox66d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT13);
            checkBox67d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT13);
            checkBox68d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT13);
            checkBox69d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT13);


            // Bit 7 of each lane's B204 register, lanes 0 to 3 in checkBox76d to checkBox79d.
            checkBox76d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT7);
            checkBox77d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT7);
            checkBox78d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT7);
            checkBox79d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT7);


            checkBox86d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT6);
            checkBox87d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT6);
            checkBox88d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT6);
            checkBox89d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT6);


            checkBox96d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT4);
            checkBox97d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT4);
            checkBox98d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT4);
            checkBox99d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT4);



            // Bit 3 of each lane's B204 register, lanes 0 to 3 in checkBox106d to checkBox109d.
            checkBox106d.IsChecked = msaManager.IsBitSet16(RegB204[0], BITS.BIT3);
            checkBox107d.IsChecked = msaManager.IsBitSet16(RegB204[1], BITS.BIT3);
            checkBox108d.IsChecked = msaManager.IsBitSet16(RegB204[2], BITS.BIT3);
            checkBox109d.IsChecked = msaManager.IsBitSet16(RegB204[3], BITS.BIT3);

        }
        #endregion


    }
}
