/*
 * Reads a block of interrupt-related registers over MDIO and mirrors each bit onto a checkable
 * control in the window, so the panel shows which bits were set at the time of the click. The
 * handler b_RefreshInterruptMasks_Click does all device access first. It pauses the monitor, reads
 * twenty words from two address ranges in a loop and four single registers addressed by hex
 * string, then resumes the monitor. Only after that does it walk the cached words and set
 * IsChecked on each control through msaManager.IsBitSet16. The only device call made here is
 * ReadMDIO; nothing is written back.
 */
using System;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Security.Cryptography;
using CFP.MSA.Ennumerations;
using CFP.MSA;
using System.Windows.Controls.Primitives;
using CFP2APISharp;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Click handler for the refresh button; it ignores sender and e, and each call re-reads
        /// every register and overwrites the state of every control listed below.
        /// </summary>
        private void b_RefreshInterruptMasks_Click(object sender, RoutedEventArgs e)
        {
            // Ten words read from consecutive addresses starting at 0xA240, where index k holds
            // the register at 0xA240 + k; the blocks below decode all sixteen bits of every entry.
            UInt16[] MData = new UInt16[10];
            // Ten words from 0xA250 onward with the same indexing; only some bits of each entry
            // are shown, as one row of ten controls per bit.
            UInt16[] PCSLaneData = new UInt16[10];
            // The four single registers have no initialisers; C# definite assignment is satisfied
            // because each is assigned below before it is read.
            UInt16 GenData;
            UInt16 LANData;
            UInt16 FCData;
            UInt16 MACData;
            // Device access is confined between PauseMonitor and ResumeMonitor; all decoding and
            // UI assignments come after ResumeMonitor, so the paused interval covers only the 24
            // reads.
            PauseMonitor();
            // One pass covers both ranges: for i = 3 the loop reads 0xA243 into MData[3] and
            // 0xA253 into PCSLaneData[3]; the bound 10 must match both array lengths or the
            // indexing throws.
            for (int i = 0; i < 10; i++)
            {
                // ReadMDIO receives a computed integer address here but a hex string below; each
                // result is narrowed to UInt16 because every register is handled as a 16-bit word.
                MData[i] = (UInt16)msaManager.ReadMDIO(0xA240 + i);
                PCSLaneData[i] = (UInt16)msaManager.ReadMDIO(0xA250 + i);
            }
            // These four reads run in the order General, FC, MAC, then LAN, which differs from the
            // order they are decoded below, so any edit must keep each variable paired with its
            // own address string.
            GenData = (UInt16)msaManager.ReadMDIO("A028"); // General register
            FCData = (UInt16)msaManager.ReadMDIO("A02A"); // FC register
            MACData = (UInt16)msaManager.ReadMDIO("A02B"); // MAC register
            LANData = (UInt16)msaManager.ReadMDIO("A029"); // LAN
            // From here on there is no device access; every control state comes from the cached
            // words.
            ResumeMonitor();

            // GENERAL INTERRUPTS
            ellipse64.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT0);
            // Each nibble of MData[0] maps to four controls in a fixed order (bits 0 to 3 go to
            // ellipse64, ellipse150, ellipse149, ellipse63), and later nibbles and words repeat
            // this shape with other numbers, so XAML names and bit positions must change together.
            ellipse150.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT1);
            ellipse149.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT2);
            ellipse63.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT3);

            // Worked case: if MData[0] is 0x0010, only bit 4 is set, so ellipse32 is checked while
            // ellipse118, ellipse117, ellipse31 and every other control of this word are
            // unchecked.
            ellipse32.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT4);
            ellipse118.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT5);
            ellipse117.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT6);
            ellipse31.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT7);

            ellipse12.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT8);
            ellipse98.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT9);
            ellipse97.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT10);
            ellipse11.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT11);

            ellipse4.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT12);
            ellipse90.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT13);
            ellipse89.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT14);
            ellipse3.IsChecked = msaManager.IsBitSet16(MData[0], BITS.BIT15);

            // PCS LANE INTERRUPTS REGISTERS

            ellipse66.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT0);
            // The label above says PCS lane interrupts, but the data is MData[1], read from
            // 0xA241, decoded with the same four-per-nibble layout as MData[0].
            ellipse152.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT1);
            ellipse151.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT2);
            ellipse65.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT3);

            ellipse34.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT4);
            ellipse120.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT5);
            ellipse119.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT6);
            ellipse33.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT7);

            ellipse14.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT8);
            ellipse100.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT9);
            ellipse99.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT10);
            ellipse13.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT11);

            ellipse6.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT12);
            ellipse92.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT13);
            ellipse91.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT14);
            ellipse5.IsChecked = msaManager.IsBitSet16(MData[1], BITS.BIT15);

            // PCS LANE 1 REGISTER 
            ellipse68.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT0);
            // From here the lane labels run one behind the array index: PCS LANE 1 is MData[2]
            // (0xA242) and PCS LANE 8 is MData[9] (0xA249).
            ellipse154.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT1);
            ellipse153.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT2);
            ellipse67.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT3);

            ellipse36.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT4);
            ellipse122.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT5);
            ellipse121.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT6);
            ellipse35.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT7);

            ellipse16.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT8);
            ellipse102.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT9);
            ellipse101.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT10);

            ellipse15.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT11);
            ellipse8.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT12);
            ellipse94.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT13);
            ellipse93.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT14);
            ellipse7.IsChecked = msaManager.IsBitSet16(MData[2], BITS.BIT15);

            // PCS LANE 2 REGISTER 
            ellipse70.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT0);
            ellipse156.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT1);
            ellipse155.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT2);
            ellipse69.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT3);

            ellipse38.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT4);
            ellipse124.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT5);
            ellipse123.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT6);
            ellipse37.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT7);

            ellipse18.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT8);
            ellipse104.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT9);
            ellipse103.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT10);
            ellipse17.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT11);

            ellipse10.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT12);
            ellipse96.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT13);
            ellipse95.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT14);
            ellipse9.IsChecked = msaManager.IsBitSet16(MData[3], BITS.BIT15);

            // PCS LANE 3 REGISTER
            ellipse72.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT0);
            ellipse158.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT1);
            ellipse157.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT2);
            ellipse71.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT3);

            ellipse40.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT4);
            ellipse126.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT5);
            ellipse125.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT6);
            ellipse39.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT7);

            // From MData[4] on, bits 8 to 11 go to controls in the 51–62 and 137–148 ranges
            // instead of continuing the earlier sequence, so control names cannot be derived from
            // the word index; use this mapping when editing the layout.
            ellipse52.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT8);
            ellipse138.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT9);
            ellipse137.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT10);
            ellipse51.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT11);

            ellipse20.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT12);
            ellipse106.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT13);
            ellipse105.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT14);
            ellipse19.IsChecked = msaManager.IsBitSet16(MData[4], BITS.BIT15);

            // PCS LANE 4 REGISTER

            ellipse74.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT0);
            ellipse160.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT1);
            ellipse159.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT2);
            ellipse73.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT3);

            ellipse42.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT4);
            ellipse128.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT5);
            ellipse127.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT6);
            ellipse41.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT7);

            ellipse54.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT8);
            ellipse140.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT9);
            ellipse139.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT10);
            ellipse53.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT11);

            ellipse22.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT12);
            ellipse108.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT13);
            ellipse107.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT14);
            ellipse21.IsChecked = msaManager.IsBitSet16(MData[5], BITS.BIT15);

            // PCS LANE 5 REGISTER 
            ellipse76.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT0);
            ellipse162.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT1);
            ellipse161.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT2);
            ellipse75.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT3);

            ellipse44.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT4);
            ellipse130.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT5);
            ellipse129.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT6);
            ellipse43.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT7);

            ellipse56.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT8);
            ellipse142.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT9);
            ellipse141.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT10);
            ellipse55.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT11);

            ellipse24.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT12);
            ellipse110.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT13);
            ellipse109.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT14);
            ellipse23.IsChecked = msaManager.IsBitSet16(MData[6], BITS.BIT15);

            // PCS LANE 6 REGISTER 
            ellipse78.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT0);
            ellipse164.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT1);
            ellipse163.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT2);
            ellipse77.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT3);

            ellipse46.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT4);
            ellipse132.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT5);
            ellipse131.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT6);
            ellipse45.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT7);

            ellipse58.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT8);
            ellipse144.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT9);
            ellipse143.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT10);
            ellipse57.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT11);

            ellipse26.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT12);
            ellipse112.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT13);
            ellipse111.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT14);
            ellipse25.IsChecked = msaManager.IsBitSet16(MData[7], BITS.BIT15);

            // PCS LANE 7 REGISTER 
            ellipse80.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT0);
            ellipse166.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT1);
            ellipse165.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT2);
            ellipse79.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT3);

            ellipse48.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT4);
            ellipse134.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT5);
            ellipse133.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT6);
            ellipse47.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT7);

            ellipse60.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT8);
            ellipse146.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT9);
            ellipse145.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT10);
            ellipse59.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT11);

            ellipse28.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT12);
            ellipse114.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT13);
            ellipse113.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT14);
            ellipse27.IsChecked = msaManager.IsBitSet16(MData[8], BITS.BIT15);

            // PCS LANE 8 REGISTER
            ellipse82.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT0);
            // MData[9], the last entry, comes from 0xA249; the loop fills indices 0 to 9, so no
            // index used in these blocks falls outside the array.
            ellipse168.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT1);
            ellipse167.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT2);
            ellipse81.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT3);

            ellipse50.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT4);
            ellipse136.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT5);
            ellipse135.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT6);
            ellipse49.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT7);

            ellipse62.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT8);
            ellipse148.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT9);
            ellipse147.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT10);
            ellipse61.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT11);

            ellipse30.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT12);
            ellipse116.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT13);
            ellipse115.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT14);
            ellipse29.IsChecked = msaManager.IsBitSet16(MData[9], BITS.BIT15);

            // Showing LANE LOSS
            ellipse175.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT15);
            // Each row of ten controls shows one bit across all ten PCSLaneData words, index k
            // being the register at 0xA250 + k; for example ellipse178 shows bit 15 of
            // PCSLaneData[3], read from 0xA253.
            ellipse176.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT15);
            ellipse177.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT15);
            ellipse178.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT15);
            ellipse179.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT15);
            ellipse180.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT15);
            ellipse181.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT15);
            ellipse182.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT15);
            ellipse183.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT15);
            ellipse184.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT15);

            // Control numbers rise by ten per row, so ellipse185 + k shows bit 14 of
            // PCSLaneData[k], and in the next row ellipse195 + k shows bit 13.
            ellipse185.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT14);
            ellipse186.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT14);
            ellipse187.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT14);
            ellipse188.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT14);
            ellipse189.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT14);
            ellipse190.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT14);
            ellipse191.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT14);
            ellipse192.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT14);
            ellipse193.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT14);
            ellipse194.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT14);

            ellipse195.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT13);
            ellipse196.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT13);
            ellipse197.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT13);
            ellipse198.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT13);
            ellipse199.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT13);
            ellipse200.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT13);
            ellipse201.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT13);
            ellipse202.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT13);
            ellipse203.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT13);
            ellipse204.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT13);

            // After bit 13 the rows jump to bit 7, then 6, 4 and 3; bits 12 to 8, 5 and 2 to 0 of
            // these words are read but not shown by any control here.
            ellipse205.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT7);
            ellipse206.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT7);
            ellipse207.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT7);
            ellipse208.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT7);
            ellipse209.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT7);
            ellipse210.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT7);
            ellipse211.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT7);
            ellipse212.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT7);
            ellipse213.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT7);
            ellipse214.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT7);

            ellipse215.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT6);
            ellipse216.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT6);
            ellipse217.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT6);
            ellipse218.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT6);
            ellipse219.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT6);
            ellipse220.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT6);
            ellipse221.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT6);
            ellipse222.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT6);
            ellipse223.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT6);
            ellipse224.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT6);

            // Bit 4 goes to ellipse225 + k and, in the next row, bit 3 to ellipse235 + k, keeping
            // the ten-per-row numbering.
            ellipse225.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT4);
            ellipse226.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT4);
            ellipse227.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT4);
            ellipse228.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT4);
            ellipse229.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT4);
            ellipse230.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT4);
            ellipse231.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT4);
            ellipse232.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT4);
            ellipse233.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT4);
            ellipse234.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT4);

            ellipse235.IsChecked = msaManager.IsBitSet16(PCSLaneData[0], BITS.BIT3);
            ellipse236.IsChecked = msaManager.IsBitSet16(PCSLaneData[1], BITS.BIT3);
            ellipse237.IsChecked = msaManager.IsBitSet16(PCSLaneData[2], BITS.BIT3);
            ellipse238.IsChecked = msaManager.IsBitSet16(PCSLaneData[3], BITS.BIT3);
            ellipse239.IsChecked = msaManager.IsBitSet16(PCSLaneData[4], BITS.BIT3);
            ellipse240.IsChecked = msaManager.IsBitSet16(PCSLaneData[5], BITS.BIT3);
            ellipse241.IsChecked = msaManager.IsBitSet16(PCSLaneData[6], BITS.BIT3);
            ellipse242.IsChecked = msaManager.IsBitSet16(PCSLaneData[7], BITS.BIT3);
            ellipse243.IsChecked = msaManager.IsBitSet16(PCSLaneData[8], BITS.BIT3);
            ellipse244.IsChecked = msaManager.IsBitSet16(PCSLaneData[9], BITS.BIT3);

            // GENERAL INTERRUPTS
            checkBox6.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT0);
            // GenData, read from A028, shows bits 0 to 8 on checkBox6 through checkBox14 in order,
            // so checkBox(6 + n) shows bit n; bits 9 to 15 are not shown.
            checkBox7.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT1);
            checkBox8.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT2);
            checkBox9.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT3);
            checkBox10.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT4);
            checkBox11.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT5);
            checkBox12.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT6);
            checkBox13.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT7);
            checkBox14.IsChecked = msaManager.IsBitSet16(GenData, BITS.BIT8);

            // LAN REGISTER
            ellipse248.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT15);
            // Together with ellipse248 above, LANData from A029 maps bits 15, 13, 7, 6, 5 and 4 to
            // six controls; for example LANData = 0x8010 checks ellipse248 and checkBox5 and
            // unchecks checkBox1 to checkBox4.
            checkBox1.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT13);
            checkBox2.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT7);
            checkBox3.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT6);

            checkBox4.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT5);
            checkBox5.IsChecked = msaManager.IsBitSet16(LANData, BITS.BIT4);

            // FC REGISTER
            ellipse245.IsChecked = msaManager.IsBitSet16(FCData, BITS.BIT6);
            // With ellipse245 above, FCData from A02A shows only bits 6, 5 and 1, on ellipse245,
            // ellipse246 and ellipse247 respectively.
            ellipse246.IsChecked = msaManager.IsBitSet16(FCData, BITS.BIT5);
            ellipse247.IsChecked = msaManager.IsBitSet16(FCData, BITS.BIT1);

            // MAC REGISTER
            ellipse88.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT0);
            // MACData from A02B uses bits 0 to 11 in the same four-per-nibble order as the MData
            // words (ellipse88, ellipse174, ellipse173, ellipse87 for bits 0 to 3); bits 12 to 15
            // are not shown.
            ellipse174.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT1);
            ellipse173.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT2);
            ellipse87.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT3);

            ellipse86.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT4);
            ellipse172.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT5);
            ellipse171.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT6);
            ellipse85.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT7);

            ellipse84.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT8);
            ellipse170.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT9);
            ellipse169.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT10);
            // Bit 11 is the highest MAC bit shown; after this last assignment every listed control
            // reflects the words read at the start of the handler.
            ellipse83.IsChecked = msaManager.IsBitSet16(MACData, BITS.BIT11);
        }
    }
}
