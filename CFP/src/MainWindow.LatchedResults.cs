/*
 * Refreshes the latched status indicators for lanes 0 to 3 and for the module-level words. Six
 * msaManager reads each fill a field or array, and a block runs only when its read returns true.
 * Within a block, each chosen bit is tested with IsBitSet16 and the result is passed to
 * FlagAsserted together with the matching control, by reference. Two of the reads target the same
 * NetworkAlarmWarning array, so the bits from the first read must all be tested before the second
 * read replaces them. When checkbox_DCO is ticked, btn_showResultsDCO_Click extends the same
 * refresh to lanes 4 to 7, and the refresh then finishes by stamping the time and restyling the
 * button and four group boxes.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// As a WPF click handler this runs on the UI thread, so every synchronous register read
        /// below holds the window until it returns. The six blocks are independent: a read that
        /// returns false skips only its own block, none of that block's controls reach FlagAsserted
        /// in this call, and the later blocks still run.
        /// </summary>
        private void btn_showResults_Click(object sender, RoutedEventArgs e)
        {
            // modGeneralStatus is a window member passed by ref, so the read overwrites it in
            // place and the value outlives this handler; only the BIT13, BIT10, BIT7, BIT5 and
            // BIT1 positions are examined, each feeding one control.
            if (msaManager.ReadModuleHW_GeneralStatusB023(ref modGeneralStatus))
            {
                // Each call pairs one control with the bool that IsBitSet16 returns for one bit
                // position; for example, a word where only the BIT13 position is set gives true
                // for elps_HWinterlock and false for the other four controls in this block.
                FlagAsserted(ref elps_HWinterlock, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT13));
                FlagAsserted(ref elps_lossOfRefClk, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT10));
                FlagAsserted(ref elps_txlosf, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT7));
                FlagAsserted(ref elps_rxlos, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT5));
                FlagAsserted(ref elps_hipwron, msaManager.IsBitSet16(modGeneralStatus, MSA.Ennumerations.BITS.BIT1));
            }

            // Mod_FaultStatus feeds three controls, from the BIT1, BIT5 and BIT6 positions; no
            // other position of this word is tested here.
            if (msaManager.ReadModuleFaultStatusB024(ref Mod_FaultStatus))
            {
                // All three tests read the same unchanged word, so the order of these calls does
                // not affect the result.
                FlagAsserted(ref elps_modCFPchecksum, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT1));
                FlagAsserted(ref elps_modPwrSupp, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT5));
                FlagAsserted(ref elps_modpld, msaManager.IsBitSet16(Mod_FaultStatus, MSA.Ennumerations.BITS.BIT6));
            }

            // NetwrokFaultStatus is filled in one read with one word per lane, and element N feeds
            // the controls whose names end in N. Every lane uses the same seven positions (BIT3,
            // BIT4, BIT6, BIT7, BIT13, BIT14, BIT15), so adding or moving a bit means editing all
            // four lane groups here and the four in btn_showResultsDCO_Click as well.
            if (msaManager.ReadNetworkLaneFaultStatusRegistersB1D(ref NetwrokFaultStatus))
            {
                // Lane 0 group; elements past index 3 are not looked at in this method, even if
                // the array holds more.
                FlagAsserted(ref elps_rxlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT3));
                FlagAsserted(ref elps_rxlos0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT4));
                FlagAsserted(ref elps_txlol0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT6));
                FlagAsserted(ref elps_txlosf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT7));
                FlagAsserted(ref elps_apdpf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT13));
                FlagAsserted(ref elps_wuf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT14));
                FlagAsserted(ref elps_tecf0, msaManager.IsBitSet16(NetwrokFaultStatus[0], MSA.Ennumerations.BITS.BIT15));
                // Lane 1 repeats the lane 0 layout on element 1; for example, a set BIT6 there
                // drives elps_txlol1.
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
                // Lane 3 is the last lane handled here. Lanes 4 to 7 are taken by
                // btn_showResultsDCO_Click from a fresh read of the register, not from the array
                // this call filled.
                FlagAsserted(ref elps_rxlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT3));
                FlagAsserted(ref elps_rxlos3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT4));
                FlagAsserted(ref elps_txlol3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT6));
                FlagAsserted(ref elps_txlosf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT7));
                FlagAsserted(ref elps_apdpf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT13));
                FlagAsserted(ref elps_wuf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT14));
                FlagAsserted(ref elps_tecf3, msaManager.IsBitSet16(NetwrokFaultStatus[3], MSA.Ennumerations.BITS.BIT15));
            }



            // Fills NetworkAlarmWarning with one word per lane, in which all sixteen positions are
            // used in four groups of four consecutive bits. Within each group, the control name
            // suffixes run la, lw, hw, ha from the lowest bit upward, followed by the lane number.
            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB1B0(ref NetworkAlarmWarning))
            {
                // For lane 0, bits 0 to 3 feed the rxpwr controls, bits 4 to 7 the lt controls,
                // bits 8 to 11 the txpwr controls, and bits 12 to 15 the b controls.
                FlagAsserted(ref elps_rxpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                FlagAsserted(ref elps_rxpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                FlagAsserted(ref elps_rxpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                FlagAsserted(ref elps_rxpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                FlagAsserted(ref elps_ltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                FlagAsserted(ref elps_ltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                FlagAsserted(ref elps_lthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                FlagAsserted(ref elps_ltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                // Third group of lane 0: BIT8 to BIT11 map in order to txpwrla0, txpwrlw0,
                // txpwrhw0 and txpwrha0.
                FlagAsserted(ref elps_txpwrla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT8));
                FlagAsserted(ref elps_txpwrlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT9));
                FlagAsserted(ref elps_txpwrhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT10));
                FlagAsserted(ref elps_txpwrha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT11));
                FlagAsserted(ref elps_bla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT12));
                FlagAsserted(ref elps_blw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT13));
                FlagAsserted(ref elps_bhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT14));
                FlagAsserted(ref elps_bha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT15));
                // Lane 1 repeats the lane 0 mapping on element 1; for example, a set BIT9 in that
                // element drives elps_txpwrlw1.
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
                // Lane 2 uses element 2 with the same sixteen-bit split; a set BIT4 there drives
                // elps_ltla2.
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
                // Lane 3 closes this mapping. After this block the words from this read are no
                // longer needed, which is what lets the next read reuse the same array.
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


            // The target is again NetworkAlarmWarning, so the words from the previous read are
            // replaced. The previous block must finish its bit tests first; swapping the two
            // blocks would feed these words to the rxpwr, lt, txpwr and b controls. If this read
            // returns false, none of the controls below reach FlagAsserted in this call, even when
            // the previous read succeeded.
            if (msaManager.ReadNetworkLaneAlarmWarningRegistersB1C0(ref NetworkAlarmWarning))
            {
                // This read uses the same four-by-four layout with different control stems: bits 0
                // to 3 go to txmb, 4 to 7 to rxlt, 8 to 11 to rxlout and 12 to 15 to rxlbc, each
                // with the suffixes la, lw, hw, ha plus the lane number.
                FlagAsserted(ref elps_txmbla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT0));
                FlagAsserted(ref elps_txmblw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT1));
                FlagAsserted(ref elps_txmbhw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT2));
                FlagAsserted(ref elps_txmbha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT3));
                FlagAsserted(ref elps_rxltla0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT4));
                FlagAsserted(ref elps_rxltlw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT5));
                FlagAsserted(ref elps_rxlthw0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT6));
                FlagAsserted(ref elps_rxltha0, msaManager.IsBitSet16(NetworkAlarmWarning[0], MSA.Ennumerations.BITS.BIT7));
                // Third group of lane 0: BIT8 to BIT11 map in order to the rxlout controls with
                // suffixes la, lw, hw, ha.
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
                // Lane 2 uses element 2; for example, BIT12 set there drives elps_rxlbcla2.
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
                // Lane 3 is the last element this handler reads from this array.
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


            // ModAlarmWarning is a single word, not one per lane. Bits 0 to 11 map in three groups
            // of four, to the modsoa, modvcc and modt stems with suffixes la, lw, hw, ha; bits 12
            // to 15 are not tested.
            if (msaManager.ReadModuleAlarmsWarnings1B025(ref ModAlarmWarning))
            {
                FlagAsserted(ref elps_modsoala, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT0));
                FlagAsserted(ref elps_modsoalw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT1));
                FlagAsserted(ref elps_modsoahw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT2));
                FlagAsserted(ref elps_modsoaha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT3));
                FlagAsserted(ref elps_modvccla, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT4));
                FlagAsserted(ref elps_modvcclw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT5));
                FlagAsserted(ref elps_modvcchw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT6));
                FlagAsserted(ref elps_modvccha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT7));
                // Bits 8 to 11 map to the modt stem; for example, a set BIT10 drives elps_modthw.
                FlagAsserted(ref elps_modtla, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT8));
                FlagAsserted(ref elps_modtlw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT9));
                FlagAsserted(ref elps_modthw, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT10));
                FlagAsserted(ref elps_modtha, msaManager.IsBitSet16(ModAlarmWarning, MSA.Ennumerations.BITS.BIT11));
            }

            // IsChecked is a nullable bool, so comparing it with true treats an unchecked box and
            // an indeterminate one alike, and both skip lanes 4 to 7. The extra lanes are read
            // before the timestamp below, so the time shown covers those reads too.
            if (checkbox_DCO.IsChecked == true)
            {
                // Passes this handler's own sender and e through; the DCO handler reads neither of
                // them.
                btn_showResultsDCO_Click(sender, e);
            }

            // timeNow is a window member, so the moment of the last refresh stays available after
            // this handler returns. DateTime.Now gives local time.
            timeNow = DateTime.Now;
            // This runs whatever the reads above returned, so the time label appears and updates
            // even when every read returned false.
            label_timeNow.Visibility = System.Windows.Visibility.Visible;
            // In this format, HH is the hour on the 24-hour clock and tt appends the current
            // culture's AM/PM designator.
            label_timeNow.Content = timeNow.ToString("HH:mm:ss tt");
            // The text is set on every click; after the first click it already holds this value,
            // so later assignments change nothing visible.
            btn_showResults.Content = "Refresh Results";
            // BrushConverter parses the ARGB hex string and returns a SolidColorBrush, hence the
            // cast. Each line builds its own converter and brush, so the four group boxes do not
            // share one brush instance.
            groupBox52.Foreground = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
            // These assignments repeat on every refresh, not only the first, so any other
            // foreground given to these boxes elsewhere is overwritten here.
            groupBox53.Foreground = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
            groupBox54.Foreground = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");
            groupBox55.Foreground = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF042271");


        }


    }
}
