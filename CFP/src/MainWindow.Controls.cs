/*
 * Event handlers for the window's ellipses, checkboxes, radio buttons and combo boxes, each
 * turning one user action into a single msaManager call. Each call is keyed by a register string
 * such as "A242" and, for bit-level writes, a BITS value. Every msaManager call in the file sits
 * between PauseMonitor() and ResumeMonitor(). The combo-box handlers also check the shared
 * initialized field and do nothing until it is true. button19_Click runs the other way: it passes
 * the radio buttons by ref to msaManager's Get methods, in the same groupings the Select handlers
 * write.
 */
using System.Windows;
using System.Windows.Controls;
using CFP2APISharp;
using CFP.MSA;
using CFP.MSA.Ennumerations;
namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Ellipses 102–148 form one row. All of them write BITS.BIT9, stepping the register from
        /// "A242" (ellipse102) to "A249" (ellipse148), so this row has no "A240" or "A241" entry,
        /// unlike the BIT2 and BIT1 rows below. Each handler passes its own control by ref, which
        /// gives EnableRegisterCheckbox the control and also lets it reassign the field itself.
        /// </summary>
        private void ellipse102_Click(object sender, RoutedEventArgs e)
        {
            // No try/finally surrounds these three calls, so if EnableRegisterCheckbox throws, the
            // exception leaves the handler and ResumeMonitor is not reached; every handler in this
            // file has the same shape.
            PauseMonitor();
            // Register and bit are fixed literals, and nothing else in this file ties ellipse102
            // to "A242", so remapping this ellipse means changing only this string and BITS value.
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT9, ref ellipse102);
            ResumeMonitor();
        }

        private void ellipse104_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT9, ref ellipse104);
            ResumeMonitor();
        }

        private void ellipse138_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT9, ref ellipse138);
            ResumeMonitor();
        }

        private void ellipse140_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT9, ref ellipse140);
            ResumeMonitor();
        }

        private void ellipse142_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT9, ref ellipse142);
            ResumeMonitor();
        }

        private void ellipse144_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT9, ref ellipse144);
            ResumeMonitor();
        }

        private void ellipse146_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT9, ref ellipse146);
            ResumeMonitor();
        }

        private void ellipse148_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT9, ref ellipse148);
            ResumeMonitor();
        }

        /// <summary>
        /// The BIT2 row starts here. It uses the odd-numbered ellipses 149–167 and covers all ten
        /// registers "A240" through "A249"; for example, ellipse153 maps to "A242", two steps after
        /// ellipse149's "A240".
        /// </summary>
        private void ellipse149_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT2, ref ellipse149);
            ResumeMonitor();
        }

        private void ellipse151_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT2, ref ellipse151);
            ResumeMonitor();
        }

        private void ellipse153_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT2, ref ellipse153);
            ResumeMonitor();
        }

        private void ellipse155_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT2, ref ellipse155);
            ResumeMonitor();
        }

        private void ellipse157_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT2, ref ellipse157);
            ResumeMonitor();
        }

        private void ellipse159_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT2, ref ellipse159);
            ResumeMonitor();
        }

        private void ellipse161_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT2, ref ellipse161);
            ResumeMonitor();
        }

        private void ellipse163_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT2, ref ellipse163);
            ResumeMonitor();
        }

        private void ellipse165_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT2, ref ellipse165);
            ResumeMonitor();
        }

        private void ellipse167_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT2, ref ellipse167);
            ResumeMonitor();
        }

        /// <summary>
        /// The BIT1 row uses the even-numbered ellipses 150–168 over the same ten registers, so
        /// each register gets one BIT2 ellipse and one BIT1 ellipse. For example, ellipse153 and
        /// ellipse154 both address "A242", with BIT2 and BIT1 respectively. "A242" through "A249"
        /// also carry a BIT9 ellipse from the first row.
        /// </summary>
        private void ellipse150_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT1, ref ellipse150);
            ResumeMonitor();
        }

        private void ellipse152_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT1, ref ellipse152);
            ResumeMonitor();
        }


        private void ellipse154_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT1, ref ellipse154);
            ResumeMonitor();
        }

        private void ellipse156_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT1, ref ellipse156);
            ResumeMonitor();
        }

        private void ellipse158_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT1, ref ellipse158);
            ResumeMonitor();
        }

        private void ellipse160_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT1, ref ellipse160);
            ResumeMonitor();
        }

        private void ellipse162_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT1, ref ellipse162);
            ResumeMonitor();
        }

        private void ellipse164_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT1, ref ellipse164);
            ResumeMonitor();
        }

        private void ellipse166_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT1, ref ellipse166);
            ResumeMonitor();
        }

        private void ellipse168_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT1, ref ellipse168);
            ResumeMonitor();
        }

        /// <summary>
        /// The PRG_CNTL handlers pass a group number 1, 2 or 3 first and a choice 0–3 second.
        /// radioButton1–4 give group 1, radioButton10, 11, 12 and 17 give group 2, and
        /// radioButton18–21 give group 3. They handle Checked, which fires when IsChecked becomes
        /// true (by a click or from code) and not when a button is cleared, so only the newly
        /// selected button sends a call.
        /// </summary>
        private void radioButton1_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(1, 0);
            ResumeMonitor();
        }

        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(1, 1);
            ResumeMonitor();
        }

        private void radioButton3_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(1, 2);
            ResumeMonitor();
        }

        private void radioButton4_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(1, 3);
            ResumeMonitor();
        }

        private void radioButton10_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(2, 0);
            ResumeMonitor();
        }

        private void radioButton11_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(2, 1);
            ResumeMonitor();
        }

        private void radioButton12_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(2, 2);
            ResumeMonitor();
        }

        /// <summary>
        /// radioButton17 sits out of numeric order: it supplies choice 3 for group 2, and
        /// button19_Click passes it in that fourth position to GetPRG_CNTL(2, ...).
        /// </summary>
        private void radioButton17_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(2, 3);
            ResumeMonitor();
        }

        private void radioButton18_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(3, 0);
            ResumeMonitor();
        }

        private void radioButton19_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(3, 1);
            ResumeMonitor();
        }

        private void radioButton20_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(3, 2);
            ResumeMonitor();
        }

        private void radioButton21_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_CNTLFunctionSelect(3, 3);
            ResumeMonitor();
        }

        /// <summary>
        /// The PRG_ALRM source handlers follow the same scheme with choices 0–9 per group. For
        /// group 1 the order is radioButton13, 14, 15, 16 for choices 0–3, then radioButton5
        /// through 9 for choices 4–8; radioButton44 further down supplies choice 9.
        /// </summary>
        private void radioButton13_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The first argument is the group and the second the source choice; (1, 0) here and
            // (1, 9) in radioButton44_Checked bound group 1's range.
            msaManager.PRG_ALRMSourceSelect(1, 0);
            ResumeMonitor();
        }

        private void radioButton14_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 1);
            ResumeMonitor();
        }

        private void radioButton15_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 2);
            ResumeMonitor();
        }

        private void radioButton16_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 3);
            ResumeMonitor();
        }

        private void radioButton5_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 4);
            ResumeMonitor();
        }

        private void radioButton6_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 5);
            ResumeMonitor();
        }

        private void radioButton7_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 6);
            ResumeMonitor();
        }

        private void radioButton8_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 7);
            ResumeMonitor();
        }

        private void radioButton9_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 8);
            ResumeMonitor();
        }

        /// <summary>
        /// Group 2 runs radioButton22–30 for choices 0–8, and radioButton45 supplies choice 9.
        /// </summary>
        private void radioButton22_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 0);
            ResumeMonitor();
        }

        private void radioButton23_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 1);
            ResumeMonitor();
        }

        private void radioButton24_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 2);
            ResumeMonitor();
        }

        private void radioButton25_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 3);
            ResumeMonitor();
        }

        private void radioButton26_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 4);
            ResumeMonitor();
        }

        private void radioButton27_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 5);
            ResumeMonitor();
        }

        private void radioButton28_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 6);
            ResumeMonitor();
        }

        private void radioButton29_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 7);
            ResumeMonitor();
        }

        private void radioButton30_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 8);
            ResumeMonitor();
        }

        /// <summary>
        /// Group 3 runs radioButton31–39 for choices 0–8, and radioButton46 supplies choice 9.
        /// </summary>
        private void radioButton31_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 0);
            ResumeMonitor();
        }

        private void radioButton32_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 1);
            ResumeMonitor();
        }

        private void radioButton33_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 2);
            ResumeMonitor();
        }

        private void radioButton34_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 3);
            ResumeMonitor();
        }

        private void radioButton35_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 4);
            ResumeMonitor();
        }

        private void radioButton36_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 5);
            ResumeMonitor();
        }

        private void radioButton37_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 6);
            ResumeMonitor();
        }

        private void radioButton38_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 7);
            ResumeMonitor();
        }

        private void radioButton39_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 8);
            ResumeMonitor();
        }

        /// <summary>
        /// Operating mode takes one value 0–3 and no group number. radioButton40 handles Checked,
        /// but radioButton41–43 handle Click. Click fires on every user click, even on an already
        /// selected button, and does not fire when IsChecked is set from code; Checked behaves the
        /// opposite way in both cases.
        /// </summary>
        private void radioButton40_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.OperatingModeSelect(0);
            ResumeMonitor();
        }

        /// <summary>
        /// Because this is a Click handler, a repeat click on an already selected radioButton41
        /// calls OperatingModeSelect(1) again.
        /// </summary>
        private void radioButton41_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.OperatingModeSelect(1);
            ResumeMonitor();
        }

        private void radioButton42_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.OperatingModeSelect(2);
            ResumeMonitor();
        }

        private void radioButton43_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.OperatingModeSelect(3);
            ResumeMonitor();
        }

        /// <summary>
        /// Choice 9 of each PRG_ALRM group is handled here, apart from choices 0–8 above;
        /// radioButton44, 45 and 46 map to groups 1, 2 and 3.
        /// </summary>
        private void radioButton44_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(1, 9);
            ResumeMonitor();
        }

        private void radioButton45_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(2, 9);
            ResumeMonitor();
        }

        private void radioButton46_Checked(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.PRG_ALRMSourceSelect(3, 9);
            ResumeMonitor();
        }

        /// <summary>
        /// Reads state back instead of writing it: one pause covers seven msaManager Get calls. The
        /// radio buttons go in by ref in the order the Select handlers number their choices, so the
        /// nth button matches choice n−1. For example, the GetPRG_ALRM(1, ...) list radioButton13,
        /// 14, 15, 16, 5, 6, 7, 8, 9, 44 lines up with choices 0–9 from those buttons' handlers. No
        /// ellipse, checkbox or combo box is passed here.
        /// </summary>
        private void button19_Click(object sender, RoutedEventArgs e)
        {           
                PauseMonitor();
                // The Checked handlers above also run when IsChecked is set from code. If these
                // Get calls check a button, that button's handler calls its Select method, with
                // its own PauseMonitor and ResumeMonitor nested inside this outer pair. The Click
                // handlers for radioButton41–43 do not react this way.
                msaManager.GetPRG_CNTL(1, ref radioButton1, ref radioButton2, ref radioButton3, ref radioButton4);
                msaManager.GetPRG_CNTL(2, ref radioButton10, ref radioButton11, ref radioButton12, ref radioButton17);
                msaManager.GetPRG_CNTL(3, ref radioButton18, ref radioButton19, ref radioButton20, ref radioButton21);
                msaManager.GetPRG_ALRM(1, ref radioButton13, ref radioButton14, ref radioButton15, ref radioButton16, ref radioButton5, ref radioButton6, ref radioButton7, ref radioButton8, ref radioButton9, ref radioButton44);
                msaManager.GetPRG_ALRM(2, ref radioButton22, ref radioButton23, ref radioButton24, ref radioButton25, ref radioButton26, ref radioButton27, ref radioButton28, ref radioButton29, ref radioButton30, ref radioButton45);
                msaManager.GetPRG_ALRM(3, ref radioButton31, ref radioButton32, ref radioButton33, ref radioButton34, ref radioButton35, ref radioButton36, ref radioButton37, ref radioButton38, ref radioButton39, ref radioButton46);
                // Operating mode is read last and has no group argument; radioButton40–43 stand
                // for modes 0–3, as in their handlers above.
                msaManager.GetOperationMode(ref radioButton40, ref radioButton41, ref radioButton42, ref radioButton43);
                ResumeMonitor();
        }

        /// <summary>
        /// Checkboxes 27–33 each control one bit of "A010", in the order BIT15, BIT14, BIT13,
        /// BIT10, BIT11, BIT12, BIT9. So checkBox30 maps to BIT10 and checkBox32 to BIT12, which
        /// runs against the box numbering.
        /// </summary>
        private void checkBox27_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT15, ref checkBox27);
            ResumeMonitor();
        }

        private void checkBox28_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT14, ref checkBox28);
            ResumeMonitor();
        }

        private void checkBox29_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT13, ref checkBox29);
            ResumeMonitor();
        }

        private void checkBox30_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT10, ref checkBox30);
            ResumeMonitor();
        }

        private void checkBox31_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT11, ref checkBox31);
            ResumeMonitor();
        }

        private void checkBox32_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT12, ref checkBox32);
            ResumeMonitor();
        }

        private void checkBox33_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A010", BITS.BIT9, ref checkBox33);
            ResumeMonitor();
        }

        /// <summary>
        /// Checkboxes 17–26 map in step to BIT0–BIT9 of "A013": the bit is the box number minus 17,
        /// so checkBox17 is BIT0 and checkBox26 is BIT9.
        /// </summary>
        private void checkBox17_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT0, ref checkBox17);
            ResumeMonitor();
        }

        private void checkBox18_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT1, ref checkBox18);
            ResumeMonitor();
        }

        private void checkBox19_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT2, ref checkBox19);
            ResumeMonitor();
        }

        private void checkBox20_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT3, ref checkBox20);
            ResumeMonitor();
        }

        private void checkBox21_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT4, ref checkBox21);
            ResumeMonitor();
        }

        private void checkBox22_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT5, ref checkBox22);
            ResumeMonitor();
        }

        private void checkBox23_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT6, ref checkBox23);
            ResumeMonitor();
        }

        private void checkBox24_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT7, ref checkBox24);
            ResumeMonitor();
        }

        private void checkBox25_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT8, ref checkBox25);
            ResumeMonitor();
        }

        private void checkBox26_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A013", BITS.BIT9, ref checkBox26);
            ResumeMonitor();
        }
        /// <summary>
        /// Combo-box handlers act only once initialized is true. A selection change made while it
        /// is false updates the box but sends nothing through msaManager, and nothing in these
        /// handlers resends it later. The list position itself is the value passed with BITS.BIT8
        /// of "A011". When nothing is selected, WPF reports SelectedIndex as −1, and that is passed
        /// as is.
        /// </summary>
        private void comboBox7_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The guard wraps PauseMonitor too, so before initialization the monitor is not paused
            // at all.
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT8, comboBox7.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// RateSelect gets the register but no BITS value, so which bits the index touches is
        /// decided inside RateSelect; comboBox4_SelectionChanged makes the same call for "A012".
        /// </summary>
        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.RateSelect("A011", comboBox2.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// comboBox1 writes BITS.BIT0 of "A011", the bit comboBox3 writes in "A012". Both registers
        /// have handlers for BIT0, BIT8–BIT11 and BIT14, plus one RateSelect call each.
        /// </summary>
        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT0, comboBox1.SelectedIndex);
                ResumeMonitor();
            }
        }
        /// <summary>
        /// TX_MCLK is the only call here with neither a register string nor a bit, so its target is
        /// chosen inside that method; compare TX_RX_MCLK in comboBox17_SelectionChanged, which is
        /// given "A012".
        /// </summary>
        private void comboBox5_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.TX_MCLK(comboBox5.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox8_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT9, comboBox8.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox9_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT10, comboBox9.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox10_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT11, comboBox10.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox13_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A011", BITS.BIT14, comboBox13.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// From here the handlers write "A012". Besides the bits it shares with "A011", it has
        /// handlers for BIT15 (comboBox16) and BIT4 (comboBox6), plus the TX_RX_MCLK call below.
        /// </summary>
        private void comboBox16_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT15, comboBox16.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox17_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                // Like RateSelect, TX_RX_MCLK receives the register and the raw index but no bit,
                // leaving the bit layout to that method.
                msaManager.TX_RX_MCLK("A012", comboBox17.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox19_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT8, comboBox19.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox20_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT10, comboBox20.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox21_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT11, comboBox21.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox24_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT14, comboBox24.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT0, comboBox3.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.RateSelect("A012", comboBox4.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT4, comboBox6.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox12_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A012", BITS.BIT9, comboBox12.SelectedIndex);
                ResumeMonitor();
            }
        }

        /// <summary>
        /// The last three handlers write "A014" at BIT14, BIT7 and BIT10, through comboBox31, 27
        /// and 28 in that order, with the same initialized guard and pause pairing as the rest.
        /// </summary>
        private void comboBox31_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A014", BITS.BIT14, comboBox31.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox27_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A014", BITS.BIT7, comboBox27.SelectedIndex);
                ResumeMonitor();
            }
        }

        private void comboBox28_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (initialized)
            {
                PauseMonitor();
                msaManager.GeneralControl("A014", BITS.BIT10, comboBox28.SelectedIndex);
                ResumeMonitor();
            }
        }

    }
}
