/*
 * Copies a snapshot of device register bits into a grid of checkboxes when a button is clicked.
 * The handler pauses the monitor and reads four channels from each of three register blocks, plus
 * four single registers, through msaManager.ReadMDIO. It then resumes the monitor. Only after that
 * does it test single bits of the saved 16-bit values with IsBitSet16 and assign each result to
 * one checkbox's IsChecked. The values live only in locals, so every refresh shows one set of
 * reads, and nothing is written back to the device.
 */
using System.Windows;
using System.Windows.Controls;
using CFP.MSA.Ennumerations;
using System.Windows.Forms;

namespace CFP
{
    public partial class MainWindow
    {
        /// <summary>
        /// Does all device reads first and all UI assignments second. Each checkbox it touches is
        /// overwritten on every click, so any state a user set on those checkboxes by hand is
        /// replaced by the register contents.
        /// </summary>
        private void button50_Click(object sender, RoutedEventArgs e)
        {


            // Slot n holds the register at block base plus n, for channels 0 to 3. The loop below
            // fills all three arrays.
            ushort[]  RegB1E0 = new ushort[4];
            // Same one-slot-per-channel layout as RegB1E0, for the block at 0xB1F0.
            ushort[]  RegB1F0 = new ushort[4];
            // Same layout for the block at 0xB200, of which only seven bits per channel are shown
            // later.
            ushort[]  RegB200 = new ushort[4];
            // Each of these starts at zero, the ushort default. Each is overwritten by its read
            // before any bit test uses it.
            ushort RegB028 = new ushort();
            ushort RegB029 = new ushort();
            ushort RegB02A = new ushort();
            ushort RegB02B = new ushort();
            
            
            // Every read sits between PauseMonitor and ResumeMonitor, so the monitor is halted
            // while these sixteen accesses run. The checkbox updates come after ResumeMonitor
            // because they use only the saved values.
            PauseMonitor();

            // The channel index is added to each base address. For example, channel 2 reads
            // 0xB1E2, 0xB1F2 and 0xB202. The bound of 4 matches the array lengths, so raising it
            // needs larger arrays as well.
            for (int channel = 0; channel < 4; channel++)
            {
                // Each pass reads the three blocks for one channel in the order B1E0, B1F0, B200.
                // A block is not finished before the next one starts. The cast narrows each result
                // to the 16 bits that IsBitSet16 tests.
                RegB1E0[channel] = (ushort)msaManager.ReadMDIO(0xB1E0 + channel);
                RegB1F0[channel] = (ushort)msaManager.ReadMDIO(0xB1F0 + channel);
                RegB200[channel] = (ushort)msaManager.ReadMDIO(0xB200 + channel);
            }


            // These four reads use the string overload of ReadMDIO with the address written as hex
            // text. The loop above passes integer addresses instead.
            RegB028 = (ushort)msaManager.ReadMDIO("B028");
            RegB029 = (ushort)msaManager.ReadMDIO("B029");
            RegB02A = (ushort)msaManager.ReadMDIO("B02A");
            RegB02B = (ushort)msaManager.ReadMDIO("B02B");
            // No checkbox changes before this point, so an exception from any read leaves the
            // whole grid as it was.
            ResumeMonitor();


/////////B1E0////////
            checkBox186.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT0);
            // Channel 0 of B1E0 maps all 16 bits, one checkbox per bit. The checkbox numbers
            // follow a per-nibble pattern (a, b, b-1, a-1) rather than bit order, so a mapping
            // change must go on the exact line for that bit. For example, 0x0009 sets bits 0 and
            // 3, which checks checkBox186 and checkBox185 and clears the other fourteen.
            checkBox272.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT1);
            checkBox271.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT2);
            checkBox185.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT3);
            checkBox154.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT4);
            checkBox240.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT5);
            checkBox239.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT6);
            checkBox153.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT7);
            checkBox134.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT8);
            checkBox220.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT9);
            checkBox219.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT10);
            checkBox133.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT11);
            checkBox126.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT12);
            checkBox212.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT13);
            checkBox211.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT14);
            checkBox125.IsChecked = msaManager.IsBitSet16(RegB1E0[0], BITS.BIT15);
            /////////B1E0C1////////
            checkBox188.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT0);
            // Channel 1 reads RegB1E0[1], the value from 0xB1E1. Every checkbox number here is the
            // channel 0 number plus two; for example, bit 0 goes to checkBox188 instead of
            // checkBox186.
            checkBox274.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT1);
            checkBox273.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT2);
            checkBox187.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT3);
            checkBox156.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT4);
            checkBox242.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT5);
            checkBox241.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT6);
            checkBox155.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT7);
            checkBox136.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT8);
            checkBox222.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT9);
            checkBox221.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT10);
            checkBox135.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT11);
            checkBox128.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT12);
            checkBox214.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT13);
            checkBox213.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT14);
            checkBox127.IsChecked = msaManager.IsBitSet16(RegB1E0[1], BITS.BIT15);
            /////////B1E0C2////////
            checkBox190.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT0);
            // Channel 2 reads RegB1E0[2] from 0xB1E2. Each checkbox number is the channel 0 number
            // plus four; for example, bit 15 goes to checkBox129.
            checkBox276.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT1);
            checkBox275.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT2);
            checkBox189.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT3);
            checkBox158.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT4);
            checkBox244.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT5);
            checkBox243.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT6);
            checkBox157.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT7);
            checkBox138.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT8);
            checkBox224.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT9);
            checkBox223.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT10);
            checkBox137.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT11);
            checkBox130.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT12);
            checkBox216.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT13);
            checkBox215.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT14);
            checkBox129.IsChecked = msaManager.IsBitSet16(RegB1E0[2], BITS.BIT15);
            /////////B1E0C3////////
            checkBox192.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT0);
            // Channel 3 reads RegB1E0[3] from 0xB1E3. Each checkbox number is the channel 0 number
            // plus six; for example, bit 8 goes to checkBox140.
            checkBox278.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT1);
            checkBox277.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT2);
            checkBox191.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT3);
            checkBox160.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT4);
            checkBox246.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT5);
            checkBox245.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT6);
            checkBox159.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT7);
            checkBox140.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT8);
            checkBox226.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT9);
            checkBox225.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT10);
            checkBox139.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT11);
            checkBox132.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT12);
            checkBox218.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT13);
            checkBox217.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT14);
            checkBox131.IsChecked = msaManager.IsBitSet16(RegB1E0[3], BITS.BIT15);

/////////B1F0////////
            checkBox91.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT0);
            // B1F0 uses the same 16-bit, per-nibble layout as B1E0 but its own checkboxes. Unlike
            // B1E0, these numbers do not move by a fixed step between channels: bit 5 is
            // checkBox115 on channel 0 but checkBox142 on channel 1. Each channel's list must
            // therefore be edited line by line.
            checkBox164.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT1);
            checkBox163.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT2);
            checkBox90.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT3);
            checkBox63.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT4);
            checkBox115.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT5);
            checkBox114.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT6);
            checkBox62.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT7);
            checkBox75.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT8);
            checkBox148.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT9);
            checkBox147.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT10);
            checkBox74.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT11);
            checkBox51.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT12);
            checkBox103.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT13);
            checkBox102.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT14);
            checkBox50.IsChecked = msaManager.IsBitSet16(RegB1F0[0], BITS.BIT15);
            /////////B1F0C1////////
            checkBox93.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT0);
            // Channel 1 of B1F0 reads RegB1F0[1], the value from 0xB1F1.
            checkBox166.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT1);
            checkBox165.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT2);
            checkBox92.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT3);
            checkBox65.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT4);
            checkBox142.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT5);
            checkBox141.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT6);
            checkBox64.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT7);
            checkBox81.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT8);
            checkBox150.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT9);
            checkBox149.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT10);
            checkBox80.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT11);
            checkBox53.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT12);
            checkBox105.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT13);
            checkBox104.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT14);
            checkBox52.IsChecked = msaManager.IsBitSet16(RegB1F0[1], BITS.BIT15);
            /////////B1F0C2////////
            checkBox95.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT0);
            // Channel 2 of B1F0 reads RegB1F0[2] from 0xB1F2. Bits 13 and 14 land on checkBox111
            // and checkBox110, which are out of step with the other channels.
            checkBox168.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT1);
            checkBox167.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT2);
            checkBox94.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT3);
            checkBox71.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT4);
            checkBox144.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT5);
            checkBox143.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT6);
            checkBox70.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT7);
            checkBox83.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT8);
            checkBox152.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT9);
            checkBox151.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT10);
            checkBox82.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT11);
            checkBox55.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT12);
            checkBox111.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT13);
            checkBox110.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT14);
            checkBox54.IsChecked = msaManager.IsBitSet16(RegB1F0[2], BITS.BIT15);
            /////////B1F0C3////////
            checkBox101.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT0);
            // Channel 3 of B1F0 reads RegB1F0[3] from 0xB1F3. Bit 0 is checkBox101, not the next
            // number after channel 2's checkBox95.
            checkBox170.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT1);
            checkBox169.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT2);
            checkBox100.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT3);
            checkBox73.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT4);
            checkBox146.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT5);
            checkBox145.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT6);
            checkBox72.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT7);
            checkBox85.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT8);
            checkBox162.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT9);
            checkBox161.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT10);
            checkBox84.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT11);
            checkBox61.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT12);
            checkBox113.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT13);
            checkBox112.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT14);
            checkBox60.IsChecked = msaManager.IsBitSet16(RegB1F0[3], BITS.BIT15);
/////////B200/////////
            /////////B200C0////////
            checkBox46.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT15);
            // Only bits 15, 14, 13, 7, 6, 4 and 3 of each B200 channel are shown, listed from high
            // to low. Bits 12 to 8, 5 and 2 to 0 have no checkbox and are ignored. Channel 0 uses
            // checkBox46 to checkBox106 in steps of ten, and channel n adds n to each number.
            checkBox56.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT14);
            checkBox66.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT13);
            checkBox76.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT7);
            checkBox86.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT6);
            checkBox96.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT4);
            checkBox106.IsChecked = msaManager.IsBitSet16(RegB200[0], BITS.BIT3);
            /////////B200C1////////
            checkBox47.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT15);
            // Channel 1 reads 0xB201. Each checkbox is the channel 0 number plus one; for example,
            // bit 3 goes to checkBox107.
            checkBox57.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT14);
            checkBox67.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT13);
            checkBox77.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT7);
            checkBox87.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT6);
            checkBox97.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT4);
            checkBox107.IsChecked = msaManager.IsBitSet16(RegB200[1], BITS.BIT3);
            /////////B200C2////////
            checkBox48.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT15);
            // Channel 2 reads 0xB202, with checkbox numbers ending in 8.
            checkBox58.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT14);
            checkBox68.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT13);
            checkBox78.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT7);
            checkBox88.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT6);
            checkBox98.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT4);
            checkBox108.IsChecked = msaManager.IsBitSet16(RegB200[2], BITS.BIT3);
            /////////B200C3////////
            checkBox49.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT15);
            // Channel 3 reads 0xB203, with checkbox numbers ending in 9. A value of 0x8008 checks
            // checkBox49 and checkBox109 only.
            checkBox59.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT14);
            checkBox69.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT13);
            checkBox79.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT7);
            checkBox89.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT6);
            checkBox99.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT4);
            checkBox109.IsChecked = msaManager.IsBitSet16(RegB200[3], BITS.BIT3);
/////////B028/////////
            checkBox297.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT0);
            // Bits 0 through 8 of B028 map in order to the consecutive checkBox297 to checkBox305,
            // and bits 9 to 15 are not shown. For example, 0x0100 sets only bit 8 and checks only
            // checkBox305.
            checkBox298.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT1);
            checkBox299.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT2);
            checkBox300.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT3);
            checkBox301.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT4);
            checkBox302.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT5);
            checkBox303.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT6);
            checkBox304.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT7);
            checkBox305.IsChecked = msaManager.IsBitSet16(RegB028, BITS.BIT8);
/////////B029/////////
            checkBox119.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT15);
            // B029 shows six bits, 15, 13, 7, 6, 5 and 4, on checkBox119 to checkBox124 in that
            // order. Bit 14 is skipped, so checkBox120 reflects bit 13.
            checkBox120.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT13);
            checkBox121.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT7);
            checkBox122.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT6);
            checkBox123.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT5);
            checkBox124.IsChecked = msaManager.IsBitSet16(RegB029, BITS.BIT4);
/////////B02A/////////
            checkBox116.IsChecked = msaManager.IsBitSet16(RegB02A, BITS.BIT6);
            // B02A shows only bits 6, 5 and 1, on checkBox116, checkBox117 and checkBox118.
            checkBox117.IsChecked = msaManager.IsBitSet16(RegB02A, BITS.BIT5);
            checkBox118.IsChecked = msaManager.IsBitSet16(RegB02A, BITS.BIT1);
/////////B02B/////////
            checkBox210.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT0);
            // B02B maps bits 0 to 11 with the same per-nibble pattern as B1E0: 210, 296, 295, 209,
            // then 208 to 207, then 206 to 205. Bits 12 to 15 have no checkbox, so 0xF000 leaves
            // all twelve unchecked.
            checkBox296.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT1);
            checkBox295.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT2);
            checkBox209.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT3);
            checkBox208.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT4);
            checkBox294.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT5);
            checkBox293.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT6);
            checkBox207.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT7);
            checkBox206.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT8);
            checkBox292.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT9);
            checkBox291.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT10);
            checkBox205.IsChecked = msaManager.IsBitSet16(RegB02B, BITS.BIT11);
        }
    }
}
