/*
 * Handles the checkbox, combo box, text box, slider and button events of this part of the main
 * window, turning each user edit into a write through msaManager. Every checkbox Click handler and
 * every combo box SelectionChanged handler has the same shape: PauseMonitor, one msaManager call
 * naming a hex register string plus a bit or the selected index, then ResumeMonitor. Combo box
 * handlers write only once the shared initialized flag is set, while checkbox handlers have no
 * such guard. A text box and a slider mirror one number, and a button scales that number and
 * writes it to MDIO register 9401.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CFP2APISharp;

namespace CFP
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The first run of checkboxes covers four registers, B1F0 to B1F3, and bits 3 down to 0.
        /// checkBox94 and checkBox100 take bit 3 of B1F2 and B1F3. checkBox163/165/167/169 take bit
        /// 2, checkBox164/166/168/170 take bit 1, and checkBox91/93/95/101 take bit 0, each set in
        /// register order. Moving a box to another cell means changing only the register string and
        /// the BITS value.
        /// </summary>
        private void checkBox94_Click(object sender, RoutedEventArgs e)
        {
            // PauseMonitor comes first and ResumeMonitor last in every handler here, so each pause
            // has one matching resume. Keep that pairing when adding a handler.
            PauseMonitor();
            // WPF raises Click only after the toggle has run, so IsChecked already holds the new
            // state when this call is made. The field is passed by ref, so the manager receives
            // the field itself rather than a copy of its reference.
            msaManager.EnableRegisterCheckbox("B1F2", MSA.Ennumerations.BITS.BIT3, ref checkBox94);
            ResumeMonitor();
        }

        private void checkBox100_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", MSA.Ennumerations.BITS.BIT3, ref checkBox100);
            ResumeMonitor();
        }

        private void checkBox163_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", MSA.Ennumerations.BITS.BIT2, ref checkBox163);
            ResumeMonitor();
        }

        private void checkBox165_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", MSA.Ennumerations.BITS.BIT2, ref checkBox165);
            ResumeMonitor();
        }

        private void checkBox167_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", MSA.Ennumerations.BITS.BIT2, ref checkBox167);
            ResumeMonitor();
        }

        private void checkBox169_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", MSA.Ennumerations.BITS.BIT2, ref checkBox169);
            ResumeMonitor();
        }

        private void checkBox164_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", MSA.Ennumerations.BITS.BIT1, ref checkBox164);
            ResumeMonitor();
        }

        private void checkBox166_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", MSA.Ennumerations.BITS.BIT1, ref checkBox166);
            ResumeMonitor();
        }

        private void checkBox168_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", MSA.Ennumerations.BITS.BIT1, ref checkBox168);
            ResumeMonitor();
        }

        private void checkBox170_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", MSA.Ennumerations.BITS.BIT1, ref checkBox170);
            ResumeMonitor();
        }

        private void checkBox91_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F0", MSA.Ennumerations.BITS.BIT0, ref checkBox91);
            ResumeMonitor();
        }

        private void checkBox93_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F1", MSA.Ennumerations.BITS.BIT0, ref checkBox93);
            ResumeMonitor();
        }

        /// <summary>
        /// Trace: checkBox95 gives register B1F2 with BIT0, the third column of the bit-0 row.
        /// </summary>
        private void checkBox95_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F2", MSA.Ennumerations.BITS.BIT0, ref checkBox95);
            ResumeMonitor();
        }

        private void checkBox101_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B1F3", MSA.Ennumerations.BITS.BIT0, ref checkBox101);
            ResumeMonitor();
        }

        /// <summary>
        /// B200 to B203 form a second grid. checkBox46 to 49 take bit 15 of B200, B201, B202 and
        /// B203 in that order. Each following group of four (56–59, 66–69, 76–79, 86–89, 96–99,
        /// 106–109) steps to bits 14, 13, 7, 6, 4 and 3. Within a group, the last digit of the box
        /// name follows the last digit of the register. For example, checkBox87 gives B201 with
        /// BIT6.
        /// </summary>
        private void checkBox46_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT15, ref checkBox46);
            ResumeMonitor();
        }

        private void checkBox47_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT15, ref checkBox47);
            ResumeMonitor();
        }

        private void checkBox48_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT15, ref checkBox48);
            ResumeMonitor();
        }

        private void checkBox49_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT15, ref checkBox49);
            ResumeMonitor();
        }

        private void checkBox56_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT14, ref checkBox56);
            ResumeMonitor();
        }

        private void checkBox57_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT14, ref checkBox57);
            ResumeMonitor();
        }

        private void checkBox58_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT14, ref checkBox58);
            ResumeMonitor();
        }

        private void checkBox59_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT14, ref checkBox59);
            ResumeMonitor();
        }

        private void checkBox66_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT13, ref checkBox66);
            ResumeMonitor();
        }

        private void checkBox67_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT13, ref checkBox67);
            ResumeMonitor();
        }

        private void checkBox68_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT13, ref checkBox68);
            ResumeMonitor();
        }

        private void checkBox69_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT13, ref checkBox69);
            ResumeMonitor();
        }

        /// <summary>
        /// After bit 13 the grid jumps to bit 7, so no handler here writes bits 12 to 8 of
        /// B200–B203.
        /// </summary>
        private void checkBox76_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT7, ref checkBox76);
            ResumeMonitor();
        }

        private void checkBox77_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT7, ref checkBox77);
            ResumeMonitor();
        }

        private void checkBox78_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT7, ref checkBox78);
            ResumeMonitor();
        }

        private void checkBox79_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT7, ref checkBox79);
            ResumeMonitor();
        }

        private void checkBox86_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT6, ref checkBox86);
            ResumeMonitor();
        }

        private void checkBox87_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT6, ref checkBox87);
            ResumeMonitor();
        }

        private void checkBox88_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT6, ref checkBox88);
            ResumeMonitor();
        }

        private void checkBox89_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT6, ref checkBox89);
            ResumeMonitor();
        }

        /// <summary>
        /// Bit 5 is passed over between the bit-6 group and this one, so checkBox96–99 take bit 4.
        /// </summary>
        private void checkBox96_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT4, ref checkBox96);
            ResumeMonitor();
        }

        private void checkBox97_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT4, ref checkBox97);
            ResumeMonitor();
        }

        private void checkBox98_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT4, ref checkBox98);
            ResumeMonitor();
        }

        private void checkBox99_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT4, ref checkBox99);
            ResumeMonitor();
        }

        private void checkBox106_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B200", MSA.Ennumerations.BITS.BIT3, ref checkBox106);
            ResumeMonitor();
        }

        private void checkBox107_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B201", MSA.Ennumerations.BITS.BIT3, ref checkBox107);
            ResumeMonitor();
        }

        private void checkBox108_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B202", MSA.Ennumerations.BITS.BIT3, ref checkBox108);
            ResumeMonitor();
        }

        private void checkBox109_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B203", MSA.Ennumerations.BITS.BIT3, ref checkBox109);
            ResumeMonitor();
        }

        /// <summary>
        /// Register B029 gets one bit per box: checkBox119 to 124 take bits 15, 13, 7, 6, 5 and 4.
        /// Box number rises as bit number falls.
        /// </summary>
        private void checkBox119_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT15, ref checkBox119);
            ResumeMonitor();
        }

        private void checkBox120_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT13, ref checkBox120);
            ResumeMonitor();
        }

        private void checkBox121_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT7, ref checkBox121);
            ResumeMonitor();
        }

        private void checkBox122_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT6, ref checkBox122);
            ResumeMonitor();
        }

        private void checkBox123_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT5, ref checkBox123);
            ResumeMonitor();
        }

        private void checkBox124_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B029", MSA.Ennumerations.BITS.BIT4, ref checkBox124);
            ResumeMonitor();
        }

        /// <summary>
        /// B02A is written by checkBox116, 117 and 118 at bits 6, 5 and 1.
        /// </summary>
        private void checkBox116_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02A", MSA.Ennumerations.BITS.BIT6, ref checkBox116);
            ResumeMonitor();
        }

        private void checkBox117_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02A", MSA.Ennumerations.BITS.BIT5, ref checkBox117);
            ResumeMonitor();
        }

        private void checkBox118_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02A", MSA.Ennumerations.BITS.BIT1, ref checkBox118);
            ResumeMonitor();
        }

        /// <summary>
        /// checkBox297 to 305 cover B028 bits 0 to 8 in order, so bit = box number − 297. For
        /// example, checkBox301 gives 301 − 297 = 4, matching BIT4.
        /// </summary>
        private void checkBox297_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT0, ref checkBox297);
            ResumeMonitor();
        }

        private void checkBox298_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT1, ref checkBox298);
            ResumeMonitor();
        }

        private void checkBox299_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT2, ref checkBox299);
            ResumeMonitor();
        }

        private void checkBox300_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT3, ref checkBox300);
            ResumeMonitor();
        }

        private void checkBox301_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT4, ref checkBox301);
            ResumeMonitor();
        }

        private void checkBox302_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT5, ref checkBox302);
            ResumeMonitor();
        }

        private void checkBox303_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT6, ref checkBox303);
            ResumeMonitor();
        }

        private void checkBox304_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT7, ref checkBox304);
            ResumeMonitor();
        }

        private void checkBox305_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B028", MSA.Ennumerations.BITS.BIT8, ref checkBox305);
            ResumeMonitor();
        }

        /// <summary>
        /// B02B bits 11 down to 0 are spread over two name series. checkBox205, 206, 207, 208, 209
        /// and 210 take bits 11, 8, 7, 4, 3 and 0. checkBox291 to 296 fill bits 10, 9, 6, 5, 2 and
        /// 1 in between. Match a box to its bit by the BITS argument, not by its name.
        /// </summary>
        private void checkBox205_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT11, ref checkBox205);
            ResumeMonitor();
        }

        private void checkBox291_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT10, ref checkBox291);
            ResumeMonitor();
        }

        private void checkBox292_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT9, ref checkBox292);
            ResumeMonitor();
        }

        private void checkBox206_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT8, ref checkBox206);
            ResumeMonitor();
        }

        private void checkBox207_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT7, ref checkBox207);
            ResumeMonitor();
        }

        private void checkBox293_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT6, ref checkBox293);
            ResumeMonitor();
        }

        private void checkBox294_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT5, ref checkBox294);
            ResumeMonitor();
        }

        private void checkBox208_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT4, ref checkBox208);
            ResumeMonitor();
        }

        private void checkBox209_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT3, ref checkBox209);
            ResumeMonitor();
        }

        private void checkBox295_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT2, ref checkBox295);
            ResumeMonitor();
        }

        private void checkBox296_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT1, ref checkBox296);
            ResumeMonitor();
        }

        private void checkBox210_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B02B", MSA.Ennumerations.BITS.BIT0, ref checkBox210);
            ResumeMonitor();
        }

        /// <summary>
        /// checkBox171 to 174 drive B013 bits 0 to 3; they are the same four boxes that
        /// btn_clearAll_Click unchecks.
        /// </summary>
        private void checkBox171_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013", MSA.Ennumerations.BITS.BIT0, ref  checkBox171);
            ResumeMonitor();
        }
        private void checkBox172_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013", MSA.Ennumerations.BITS.BIT1, ref  checkBox172);
            ResumeMonitor();
        }
        private void checkBox173_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013", MSA.Ennumerations.BITS.BIT2, ref  checkBox173);
            ResumeMonitor();
        }
        private void checkBox174_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B013", MSA.Ennumerations.BITS.BIT3, ref  checkBox174);
            ResumeMonitor();
        }
        /// <summary>
        /// Only the IsChecked property of the four B013 boxes is cleared. In WPF, setting IsChecked
        /// from code raises Checked and Unchecked but not Click, so the four B013 handlers above do
        /// not run from here. No register write or monitor pause takes place in this method.
        /// </summary>
        private void btn_clearAll_Click(object sender, RoutedEventArgs e)
        {
            checkBox171.IsChecked = false;
            checkBox172.IsChecked = false;
            checkBox173.IsChecked = false;
            checkBox174.IsChecked = false;
        }

        /// <summary>
        /// SelectionChanged can fire while the window is still being built, for example when XAML
        /// sets an initial selection. The initialized flag keeps those early events from reaching
        /// msaManager; when it is false the change is dropped and is not replayed later.
        /// </summary>
        private void comboBox15_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                // SelectedIndex is zero-based and becomes -1 when the selection is cleared. It is
                // passed through unchanged, so the order of items in comboBox15 decides the value
                // written with BIT0 of B011.
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT0, comboBox15.SelectedIndex);
                ResumeMonitor();
            }
        }

        

        /// <summary>
        /// Rate selection for B011 goes through RateSelect_ACO, which takes only the register and
        /// the index. Unlike GeneralControl, no bit is named here, so which bits change is decided
        /// inside that method.
        /// </summary>
        private void comboBox18_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.RateSelect_ACO("B011", comboBox18.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// TX_RX_MCLK likewise takes only the register string and the selected index, with no bit
        /// argument.
        /// </summary>
        private void comboBox23_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_RX_MCLK("B011", comboBox23.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// comboBox26, 30, 32 and 33 set B011 bits 8, 9, 10 and 11 through GeneralControl, and
        /// comboBox35 below sets bit 14. Together with comboBox15 at bit 0, these are all the
        /// GeneralControl bits of B011 in this file.
        /// </summary>
        private void comboBox26_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT8, comboBox26.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox30_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT9, comboBox30.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox32_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT10, comboBox32.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox33_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT11, comboBox33.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// TX_PRBS is called with the register strings B011, A011, B012, A012 and B014. comboBox34
        /// and comboBox11 form the B011/A011 pair.
        /// </summary>
        private void comboBox34_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS("B011", comboBox34.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// This is the same TX_PRBS call aimed at A011 instead of B011. The two combo boxes are
        /// independent, so changing one neither writes nor updates the other.
        /// </summary>
        private void comboBox11_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS("A011", comboBox11.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox35_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B011", MSA.Ennumerations.BITS.BIT14, comboBox35.SelectedIndex);
                ResumeMonitor();
            }

        }

        /// <summary>
        /// B012 GeneralControl bits are set by comboBox36 (15), 42 (14), 40 (11), 39 (10), 38 (8),
        /// 46 (9), 45 (4) and 43 (0). comboBox38 and 46 take bits 8 and 9 in that order, not in
        /// name order.
        /// </summary>
        private void comboBox36_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT15, comboBox36.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox42_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT14, comboBox42.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// comboBox34c and comboBox34c1 pair B012 with A012 for TX_PRBS, in the same way comboBox34
        /// and comboBox11 pair B011 with A011.
        /// </summary>
        private void comboBox34c_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS("B012", comboBox34c.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox34c1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS("A012", comboBox34c1.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// comboBox40 and comboBox39 use bits 11 and 10 of B012, the same bit numbers that
        /// comboBox33 and comboBox32 use on B011.
        /// </summary>
        private void comboBox40_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT11, comboBox40.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox39_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT10, comboBox39.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox38_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT8, comboBox38.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox46_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT9, comboBox46.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox45_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT4, comboBox45.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// comboBox18c makes the RateSelect_ACO call for B012 that comboBox18 makes for B011; only
        /// the register string differs.
        /// </summary>
        private void comboBox18c_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.RateSelect_ACO("B012", comboBox18c.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// This is bit 0 of B012, the same bit number that comboBox15 sets on B011.
        /// </summary>
        private void comboBox43_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B012", MSA.Ennumerations.BITS.BIT0, comboBox43.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// B010 bits are set by checkBox181 (15), 182 (14), 183 (13), 194 (12), 193 (11), 184 (10)
        /// and 195 (9). The names do not follow bit order, so check the BITS argument when matching
        /// a box to a bit.
        /// </summary>
        private void checkBox181_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT15, ref checkBox181);
            ResumeMonitor();
        }

        private void checkBox182_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT14, ref checkBox182);
            ResumeMonitor();
        }

        private void checkBox183_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT13, ref checkBox183);
            ResumeMonitor();
        }

        private void checkBox184_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT10, ref checkBox184);
            ResumeMonitor();
        }

        private void checkBox193_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT11, ref checkBox193);
            ResumeMonitor();
        }

        private void checkBox194_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT12, ref checkBox194);
            ResumeMonitor();
        }

        private void checkBox195_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("B010", MSA.Ennumerations.BITS.BIT9, ref checkBox195);
            ResumeMonitor();
        }

        /// <summary>
        /// double.TryParse uses the current culture, so the decimal separator typed must be the
        /// culture's own. Text that fails to parse, such as an empty box, leaves the slider where
        /// it is.
        /// </summary>
        private void textBox84_TextChanged(object sender, TextChangedEventArgs e)
        {
            double value;
            // WPF coerces the assigned value into the slider's Minimum..Maximum range. If the
            // stored value changes, slider36_ValueChanged then writes it back into this text box.
            if (double.TryParse(textBox84.Text, out value))
                slider36.Value = value;
        }

        /// <summary>
        /// Writing the text re-enters textBox84_TextChanged, which parses the number and assigns it
        /// to the slider again. WPF raises ValueChanged only when the value differs, so the
        /// exchange ends once the parsed text equals the slider's value.
        /// </summary>
        private void slider36_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox84.Text = slider36.Value.ToString();
        }

        /// <summary>
        /// Nothing reaches the device until this button is pressed; typing or dragging only changes
        /// the two controls.
        /// </summary>
        private void button54_Click(object sender, RoutedEventArgs e)
        {
            // The text box is first refreshed from the slider, so it shows the value actually used
            // even when the typed text was out of range or did not parse.
            textBox84.Text = slider36.Value.ToString();
            // The slider value is scaled by 102 / 12 = 8.5 and truncated toward zero by the int
            // cast. For example, 12 gives 102, 6 gives 51, and 6.1 gives 51.85, which becomes 51.
            int msaData = (int)(slider36.Value * 102 / 12);
            PauseMonitor();
            // The scaled value goes to MDIO register 9401 as a ushort. The cast keeps only the low
            // 16 bits, so a result outside 0 to 65535 would not arrive intact.
            msaManager.WriteMDIO("9401", (ushort)msaData);
            ResumeMonitor();
        }

        /// <summary>
        /// B014 is split between GeneralControl at bits 14 and 7 (comboBox48 and comboBox49) and
        /// the pattern calls, which are comboBox344 for TX_PRBS and comboBox345 for RX_PRBS.
        /// </summary>
        private void comboBox48_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B014", MSA.Ennumerations.BITS.BIT14, comboBox48.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox344_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_PRBS("B014", comboBox344.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// RX_PRBS is called only here, for B014; every other PRBS combo box in this file uses
        /// TX_PRBS.
        /// </summary>
        private void comboBox345_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (initialized)
            {
                PauseMonitor();
                msaManager.RX_PRBS("B014", comboBox345.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Bit 7 of B014 is set through GeneralControl, under the same initialized guard as the
        /// other combo boxes.
        /// </summary>
        private void comboBox49_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("B014", MSA.Ennumerations.BITS.BIT7, comboBox49.SelectedIndex);
                ResumeMonitor();
            }
        }

        
    }
}
