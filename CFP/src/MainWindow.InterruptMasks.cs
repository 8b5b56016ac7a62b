/*
 * Click handlers for check boxes and ellipse elements, each routing one click to a single register
 * bit through msaManager. Every handler runs the same three steps in order: PauseMonitor, then
 * msaManager.EnableRegisterCheckbox with a hard-coded register address string, one BITS value and
 * its own control field passed by reference, then ResumeMonitor. The handlers keep no state of
 * their own; they touch only the two monitor calls, msaManager and their control field. The
 * targets fall into fixed groups: registers A028, A029, A02A and A02B, a ten-register grid A250 to
 * A259 laid out as bit columns, and A240 to A249.
 */
using System.Windows;
using System.Windows.Controls;
using CFP.MSA.Ennumerations;

namespace CFP
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// checkBox6 through checkBox14 drive bits 0 to 8 of register "A028" in order, so checkBox
        /// n maps to BIT(n − 6); for example checkBox10 gives 10 − 6 = 4, matching its BITS.BIT4
        /// call below.
        /// </summary>
        private void checkBox6_Click(object sender, RoutedEventArgs e)
        {
             // Pausing first means EnableRegisterCheckbox runs while the monitor is stopped;
             // ResumeMonitor is not in a finally block, so if the call throws, the exception
             // leaves this handler with the monitor still paused.
             PauseMonitor();
             // The control is passed by ref, which C# allows only for a field or local variable,
             // not a property, and the callee may both read and reassign the checkBox6 field
             // itself. sender is ignored, so this field is what gets passed whatever element
             // raised the event.
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT0, ref checkBox6);
             // Every handler here pauses exactly once and resumes exactly once, so the two calls
             // stay paired per click; adding a handler means keeping that pairing.
             ResumeMonitor();
        }

        private void checkBox7_Click(object sender, RoutedEventArgs e)
        {
             // Repeated clicks each run a full pause, update and resume cycle; nothing here tracks
             // the previous bit value or ignores a second click.
             PauseMonitor();
             // The register and bit live only in this call, so moving a control to another bit
             // means editing this argument, not the control.
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT1, ref checkBox7);
             ResumeMonitor();
        }

        /// <summary>
        /// The handler reads nothing from the control itself; what value ends up in the bit is
        /// decided entirely inside EnableRegisterCheckbox, which receives the control by ref.
        /// </summary>
        private void checkBox8_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT2, ref checkBox8);
             ResumeMonitor();
        }

        private void checkBox9_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT3, ref checkBox9);
             ResumeMonitor();
        }

        /// <summary>
        /// A029 also has a BIT4 handler (checkBox5), so only the register string, not the bit,
        /// tells the two targets apart.
        /// </summary>
        private void checkBox10_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT4, ref checkBox10);
             ResumeMonitor();
        }

        /// <summary>
        /// The (object, RoutedEventArgs) signature matches RoutedEventHandler, so these methods can
        /// be attached to any Click routed event; neither argument is used.
        /// </summary>
        private void checkBox11_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT5, ref checkBox11);
             ResumeMonitor();
        }

        private void checkBox12_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT6, ref checkBox12);
             ResumeMonitor();
        }

        private void checkBox13_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT7, ref checkBox13);
             ResumeMonitor();

        }

        /// <summary>
        /// checkBox14 extends the A028 run to BIT8, the highest A028 bit any handler here sets; no
        /// handler here targets A028 bits 9 to 15.
        /// </summary>
        private void checkBox14_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A028", BITS.BIT8, ref checkBox14);
             ResumeMonitor();
        }

        /// <summary>
        /// A029 is driven by an ellipse and check boxes in falling bit order: ellipse248 takes
        /// BIT15, then checkBox1 to checkBox5 take BIT13, 7, 6, 5 and 4; bits 14, 8 to 12 and 0 to
        /// 3 of A029 have no handler here.
        /// </summary>
        private void ellipse248_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             // An ellipse field goes to the same method that takes check boxes; a ref argument
             // must match its parameter type exactly, so msaManager's declarations decide which
             // element types are accepted.
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT15, ref ellipse248);
             ResumeMonitor();

        }
        /// <summary>
        /// checkBox1 to checkBox5 do not follow the A028 numbering: they sit on A029 and their bit
        /// falls as the number rises, checkBox1 → BIT13, checkBox2 → BIT7, down to checkBox5 →
        /// BIT4.
        /// </summary>
        private void checkBox1_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT13, ref checkBox1);
             ResumeMonitor();
        }

        private void checkBox2_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT7, ref checkBox2);
             ResumeMonitor();
        }

        private void checkBox3_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             // A029 BIT6 here and A02A BIT6 on ellipse245 share a bit index and differ only in the
             // register string.
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT6, ref checkBox3);
             ResumeMonitor();
        }

        private void checkBox4_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT5, ref checkBox4);
             ResumeMonitor();
        }

        private void checkBox5_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A029", BITS.BIT4, ref checkBox5);
             ResumeMonitor();
        }

        /// <summary>
        /// Register A02A has three handlers, ellipse245, 246 and 247 on BIT6, BIT5 and BIT1; the
        /// ellipse numbers rise while the bits fall, and bits 2 to 4 and 0 of A02A have no control
        /// here.
        /// </summary>
        private void ellipse245_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02A", BITS.BIT6, ref ellipse245); 
             ResumeMonitor();
        }


        private void ellipse246_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02A", BITS.BIT5, ref ellipse246);
             ResumeMonitor();
        }

        
        private void ellipse247_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02A", BITS.BIT1, ref ellipse247);
             ResumeMonitor();
        }

        /// <summary>
        /// A02B bits 11 down to 0 get one handler each, but the ellipse numbers alternate in pairs
        /// between two series: 83 → BIT11, 169 → BIT10, 170 → BIT9, 84 → BIT8, 85 → BIT7, 171 →
        /// BIT6, and so on to 88 → BIT0, so the bit cannot be computed from the number.
        /// </summary>
        private void ellipse83_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT11, ref ellipse83);
             ResumeMonitor();
        }

        private void ellipse169_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT10, ref ellipse169);
             ResumeMonitor();
        }

        private void ellipse170_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT9, ref ellipse170);
             ResumeMonitor();
        }

        private void ellipse84_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             // A028 BIT8 belongs to checkBox14, so a control is moved between registers by
             // changing only the string argument.
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT8, ref ellipse84);
             ResumeMonitor();
        }

        private void ellipse85_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT7, ref ellipse85);
             ResumeMonitor();
        }

        private void ellipse171_Click(object sender, RoutedEventArgs e)
        {
             // PauseMonitor comes before the call in every handler; swapping the two lines would
             // run the register update before the monitor is paused.
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT6, ref ellipse171);
             ResumeMonitor();
        }

        private void ellipse172_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT5, ref ellipse172);
             ResumeMonitor();
        }

        private void ellipse86_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT4, ref ellipse86);
             ResumeMonitor();
        }

        private void ellipse87_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT3, ref ellipse87);
             ResumeMonitor();
        }

        private void ellipse173_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT2, ref ellipse173);
             ResumeMonitor();
        }

        private void ellipse174_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT1, ref ellipse174);
             ResumeMonitor();
        }

        /// <summary>
        /// BIT0 closes the A02B run; the handlers that follow switch to the A250 to A259 block.
        /// </summary>
        private void ellipse88_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             msaManager.EnableRegisterCheckbox("A02B", BITS.BIT0, ref ellipse88);
             ResumeMonitor();
        }

        /// <summary>
        /// ellipse175 to ellipse244 form a grid over A250 to A259: for number n, (n − 175) mod 10
        /// picks the last digit of the register and (n − 175) div 10 picks the column in the order
        /// BIT15, 14, 13, 7, 6, 4, 3. For ellipse213, 38 mod 10 = 8 gives A258 and 38 div 10 = 3
        /// gives BIT7.
        /// </summary>
        private void ellipse175_Click(object sender, RoutedEventArgs e)
        {
             PauseMonitor();
             // The address goes in as the text "A250", not a number; this handler does no parsing,
             // so any conversion happens inside msaManager.
             msaManager.EnableRegisterCheckbox("A250", BITS.BIT15, ref ellipse175);
             ResumeMonitor();
        }

        /// <summary>
        /// Each step of one in the ellipse number moves one register along, here A250 to A251 with
        /// BIT15 kept; nothing loops over registers, so a new register would need its own handler
        /// per column.
        /// </summary>
        private void ellipse176_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT15, ref ellipse176);
            ResumeMonitor();
        }

        private void ellipse177_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT15, ref ellipse177);
            ResumeMonitor();
        }

        private void ellipse178_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT15, ref ellipse178);
            ResumeMonitor();
        }

        private void ellipse179_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 179 − 175 = 4: 4 mod 10 = 4 → A254, 4 div 10 = 0 → BIT15, the first column.
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT15, ref ellipse179);
            ResumeMonitor();
        }

        private void ellipse180_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT15, ref ellipse180);
            ResumeMonitor();
        }

        private void ellipse181_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT15, ref ellipse181);
            ResumeMonitor();
        }

        private void ellipse182_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT15, ref ellipse182);
            ResumeMonitor();
        }

        private void ellipse183_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT15, ref ellipse183);
            ResumeMonitor();
        }

        /// <summary>
        /// ellipse184 ends the BIT15 column at A259; the next handler wraps back to A250 with
        /// BIT14, as the rule gives 185 − 175 = 10, 10 mod 10 = 0, 10 div 10 = 1.
        /// </summary>
        private void ellipse184_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT15, ref ellipse184);
            ResumeMonitor();
        }

        private void ellipse185_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT14, ref ellipse185);
            ResumeMonitor();
        }
        private void ellipse186_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT14, ref ellipse186);
            ResumeMonitor();
        }

        private void ellipse187_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT14, ref ellipse187);
            ResumeMonitor();
        }

        private void ellipse188_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT14, ref ellipse188);
            ResumeMonitor();
        }

        private void ellipse189_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 189 − 175 = 14: 14 mod 10 = 4 → A254, 14 div 10 = 1 → BIT14, the second column.
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT14, ref ellipse189);
            ResumeMonitor();
        }

        private void ellipse190_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT14, ref ellipse190);
            ResumeMonitor();
        }

        private void ellipse191_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT14, ref ellipse191);
            ResumeMonitor();
        }

        private void ellipse192_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT14, ref ellipse192);
            ResumeMonitor();
        }

        private void ellipse193_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT14, ref ellipse193);
            ResumeMonitor();
        }

        private void ellipse194_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT14, ref ellipse194);
            ResumeMonitor();
        }

        /// <summary>
        /// Third column, BIT13 across A250 to A259 for ellipse195 to ellipse204; the next column
        /// jumps straight to BIT7, so bits 8 to 12 of these registers have no grid control.
        /// </summary>
        private void ellipse195_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT13, ref ellipse195);
            ResumeMonitor();
        }

        private void ellipse196_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT13, ref ellipse196);
            ResumeMonitor();
        }

        private void ellipse197_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT13, ref ellipse197);
            ResumeMonitor();
        }

        private void ellipse198_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT13, ref ellipse198);
            ResumeMonitor();
        }

        private void ellipse199_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT13, ref ellipse199);
            ResumeMonitor();
        }

        private void ellipse200_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 200 − 175 = 25 → A255 in column 2, which is BIT13.
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT13, ref ellipse200);
            ResumeMonitor();
        }

        private void ellipse201_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT13, ref ellipse201);
            ResumeMonitor();
        }

        private void ellipse202_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT13, ref ellipse202);
            ResumeMonitor();
        }

        private void ellipse203_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT13, ref ellipse203);
            ResumeMonitor();
        }

        private void ellipse204_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT13, ref ellipse204);
            ResumeMonitor();
        }

        /// <summary>
        /// Fourth column, BIT7, for ellipse205 to ellipse214; 205 − 175 = 30, 30 mod 10 = 0 → A250,
        /// 30 div 10 = 3 → BIT7.
        /// </summary>
        private void ellipse205_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT7, ref ellipse205);
            ResumeMonitor();
        }

        private void ellipse206_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT7, ref ellipse206);
            ResumeMonitor();

        }

        private void ellipse207_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT7, ref ellipse207);
            ResumeMonitor();
        }

        private void ellipse208_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT7, ref ellipse208);
            ResumeMonitor();
        }

        private void ellipse209_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT7, ref ellipse209);
            ResumeMonitor();
        }

        private void ellipse210_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 210 − 175 = 35 → A255 in column 3, which is BIT7.
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT7, ref ellipse210);
            ResumeMonitor();
        }

        private void ellipse211_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT7, ref ellipse211);
            ResumeMonitor();
        }

        private void ellipse212_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT7, ref ellipse212);
            ResumeMonitor();
        }

        private void ellipse213_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT7, ref ellipse213);
            ResumeMonitor();
        }

        private void ellipse214_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT7, ref ellipse214);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth column, BIT6, for ellipse215 to ellipse224.
        /// </summary>
        private void ellipse215_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT6, ref ellipse215);
            ResumeMonitor();

        }

        private void ellipse216_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT6, ref ellipse216);
            ResumeMonitor();
        }


        private void ellipse217_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT6, ref ellipse217);
            ResumeMonitor();
        }

        private void ellipse218_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT6, ref ellipse218);
            ResumeMonitor();
        }

        private void ellipse219_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT6, ref ellipse219);
            ResumeMonitor();
        }

        private void ellipse220_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 220 − 175 = 45 → A255 in column 4, which is BIT6.
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT6, ref ellipse220);
            ResumeMonitor();
        }

        private void ellipse221_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT6, ref ellipse221);
            ResumeMonitor();
        }

        private void ellipse222_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT6, ref ellipse222);
            ResumeMonitor();
        }

        private void ellipse223_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT6, ref ellipse223);
            ResumeMonitor();
        }

        private void ellipse224_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT6, ref ellipse224);
            ResumeMonitor();
        }

        /// <summary>
        /// The sixth column skips BIT5 and uses BIT4 for ellipse225 to ellipse234; 225 − 175 = 50,
        /// 50 mod 10 = 0 → A250 and 50 div 10 = 5 → BIT4, the sixth entry of the column order.
        /// </summary>
        private void ellipse225_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT4, ref ellipse225);
            ResumeMonitor();
        }

        private void ellipse226_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT4, ref ellipse226);
            ResumeMonitor();

        }

        private void ellipse227_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT4, ref ellipse227);
            ResumeMonitor();

        }

        private void ellipse228_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT4, ref ellipse228);
            ResumeMonitor();

        }

        private void ellipse229_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT4, ref ellipse229);
            ResumeMonitor();

        }

        private void ellipse230_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 230 − 175 = 55 → A255 in column 5, which is BIT4.
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT4, ref ellipse230);
            ResumeMonitor();

        }

        private void ellipse231_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT4, ref ellipse231);
            ResumeMonitor();

        }

        private void ellipse232_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT4, ref ellipse232);
            ResumeMonitor();

        }

        private void ellipse233_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT4, ref ellipse233);
            ResumeMonitor();

        }

        private void ellipse234_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT4, ref ellipse234);
            ResumeMonitor();

        }

        /// <summary>
        /// Last column, BIT3, for ellipse235 to ellipse244; 244 − 175 = 69 gives 69 mod 10 = 9 →
        /// A259 and 69 div 10 = 6 → BIT3, the final grid cell.
        /// </summary>
        private void ellipse235_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A250", BITS.BIT3, ref ellipse235);
            ResumeMonitor();

        }

        private void ellipse236_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A251", BITS.BIT3, ref ellipse236);
            ResumeMonitor();

        }

        private void ellipse237_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A252", BITS.BIT3, ref ellipse237);
            ResumeMonitor();

        }

        private void ellipse238_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A253", BITS.BIT3, ref ellipse238);
            ResumeMonitor();

        }

        private void ellipse239_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A254", BITS.BIT3, ref ellipse239);
            ResumeMonitor();

        }

        private void ellipse240_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 240 − 175 = 65 → A255 in column 6, which is BIT3.
            msaManager.EnableRegisterCheckbox("A255", BITS.BIT3, ref ellipse240);
            ResumeMonitor();

        }

        private void ellipse241_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A256", BITS.BIT3, ref ellipse241);
            ResumeMonitor();

        }

        private void ellipse242_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A257", BITS.BIT3, ref ellipse242);
            ResumeMonitor();

        }

        private void ellipse243_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A258", BITS.BIT3, ref ellipse243);
            ResumeMonitor();

        }

        private void ellipse244_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A259", BITS.BIT3, ref ellipse244);
            ResumeMonitor();

        }

        /// <summary>
        /// A240 to A249 use a separate naming: even-numbered ellipses drive BIT12, ellipse4 → A240,
        /// 6 → A241, 8 → A242, 10 → A243, then 20 → A244 up to 30 → A249, so the step of two breaks
        /// between 10 and 20.
        /// </summary>
        private void ellipse4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT12, ref ellipse4);
            ResumeMonitor();
        }

        private void ellipse6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT12, ref ellipse6);
            ResumeMonitor();

        }

        private void ellipse8_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT12, ref ellipse8);
            ResumeMonitor();

        }

        private void ellipse10_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT12, ref ellipse10);
            ResumeMonitor();

        }

        private void ellipse20_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // ellipse20 follows ellipse10 in the BIT12 series, so A243 and A244 are adjacent
            // registers despite the gap in names.
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT12, ref ellipse20);
            ResumeMonitor();

        }

        private void ellipse22_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT12, ref ellipse22);
            ResumeMonitor();

        }

        private void ellipse24_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A246", BITS.BIT12, ref ellipse24);
            ResumeMonitor();

        }

        private void ellipse26_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A247", BITS.BIT12, ref ellipse26);
            ResumeMonitor();

        }

        private void ellipse28_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A248", BITS.BIT12, ref ellipse28);
            ResumeMonitor();

        }

        private void ellipse30_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Within the upper run, register = A244 + (n − 20) / 2; for ellipse30 that is 10 / 2 =
            // 5, giving A249, the last BIT12 register.
            msaManager.EnableRegisterCheckbox("A249", BITS.BIT12, ref ellipse30);
            ResumeMonitor();

        }

        /// <summary>
        /// The odd-numbered partner of an even ellipse drives BIT15 of the same register: ellipse3
        /// and ellipse4 both target A240, ellipse19 and ellipse20 both target A244; the BIT15
        /// handlers here run from A240 to A245.
        /// </summary>
        private void ellipse3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A240", BITS.BIT15, ref ellipse3);
            ResumeMonitor();
        }

        private void ellipse5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A241", BITS.BIT15, ref ellipse5);
            ResumeMonitor();
        }

        private void ellipse7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A242", BITS.BIT15, ref ellipse7);
            ResumeMonitor();
        }

        private void ellipse9_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A243", BITS.BIT15, ref ellipse9);
            ResumeMonitor();
        }

        /// <summary>
        /// The odd series jumps from 9 to 19 the same way the even series jumps from 10 to 20, so
        /// ellipse19 pairs with ellipse20 on A244.
        /// </summary>
        private void ellipse19_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A244", BITS.BIT15, ref ellipse19);
            ResumeMonitor();
        }

        /// <summary>
        /// Last handler: BIT15 of A245, partner of ellipse22 on BIT12; no BIT15 handler here
        /// targets A246 to A249, whose ellipses 24 to 30 act on BIT12 alone.
        /// </summary>
        private void ellipse21_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.EnableRegisterCheckbox("A245", BITS.BIT15, ref ellipse21);
            ResumeMonitor();
        }
    }
}
