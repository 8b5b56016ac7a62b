/*
 * Reads a module's 128-byte identification block from the device and decodes it into text fields,
 * mirrors pairs of sliders and text boxes, and writes temperature and supply-voltage thresholds
 * back to the device. The read handler pauses the monitor, copies registers 0x8000 to 0x807F into
 * a local buffer, resumes the monitor and then decodes the copy byte by byte with lookup switches,
 * bit masks, scale factors and ASCII assembly. The threshold handlers parse the text boxes, scale
 * each value to an integer and split it into high and low byte register writes, also between
 * PauseMonitor and ResumeMonitor. Each slider and its text box update one another, so the user may
 * edit either.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using CFP.MSA;
using System.Windows.Threading;
using BITS = CFP.MSA.Ennumerations.BITS;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs only while msaManager reports a connection; otherwise it just posts a status
        /// message. Every ID field is filled from the single buffered read below, so the values
        /// shown always come from one pass over the block.
        /// </summary>
        void button18_Click(object sender, RoutedEventArgs e)
        {
            // One entry per register, indexed by offset from 0x8000, so mdio_data[0x1F] holds the
            // value of register 0x801F.
            int[] mdio_data = new int[128];
            int counter, temp;
            string str;
			// Worst case is 127 bytes of 0xFF, 32385 in total, which fits easily in an int.
			int checksum = 0;

            if (msaManager.IsConnected())
            {
                // The 128 reads are bracketed by PauseMonitor/ResumeMonitor so the monitor does
                // not access the device in between; the monitor resumes as soon as the raw data is
                // buffered, because decoding works only on the local copy.
                PauseMonitor();
                for (counter = 0; counter < 128; counter++)
                {
                    mdio_data[counter] = msaManager.ReadMDIO(0x8000 + counter);
                }
                ResumeMonitor();
                // Only the low byte of each register is used, so every later switch, shift and
                // Convert.ToChar sees a value from 0 to 255.
                for (counter = 0; counter < 128; counter++)
                {
                    mdio_data[counter] &= 0xFF;
                }
                // Sums bytes 0x00 to 0x7E only; byte 0x7F holds the stored checksum that is shown
                // at the end of this method for comparison.
                for (counter = 0; counter < 127; counter++ )
                    checksum += mdio_data[counter];
                // The low byte of the sum is kept in the shared GlbChecksum field and button41 is
                // enabled only after this calculation has run.
                GlbChecksum = checksum & 0xFF;
                button41.IsEnabled = true;
                // Shows the full sum and its low byte, for example a sum of 0x1A3C is shown as
                // "0x1A3C => 0x3C".
                ID_CalculatedChecksum.Text = "0x" + checksum.ToString("X4") + " => 0x" + (checksum & 0xFF).ToString("X2");
                // Byte 0 selects the module identifier; any code without a case, such as 0x13 or
                // anything above 0x14, falls to "N/A".
                switch (mdio_data[0])
                {
                    case 0x00:
                        str = "Unknown or unspecified";
                        break;
                    case 0x01:
                        str = "GBIC";
                        break;

                    case 0x02:
                        str = "Module/connector soldered to motherboard";
                        break;

                    case 0x03:
                        str = "SFP";
                        break;
                    case 0x04:
                        str = "300 pin XSBI";
                        break;

                    case 0x05:
                        str = "XENPAK";
                        break;

                    case 0x06:
                        str = "XFP";
                        break;

                    case 0x07:
                        str = "XFF";
                        break;

                    case 0x08:
                        str = "XFP-E";
                        break;
                    case 0x09:
                        str = "XPAK";
                        break;
                    case 0x0A:
                        str = "X2";
                        break;
                    case 0x0B:
                        str = "DWDM-SFP";
                        break;
                    case 0x0C:
                        str = "QSFP";
                        break;

                    case 0x0D:
                        str = "QSFP+";
                        break;
                    case 0x0E:
                        str = "CFP";
                        break;
                    case 0x0F:
                        str = "CXP (TBD)";
                        break;
                    case 0x10:
                        str = "168-pin 5”x7” MSA-100GLH";
                        break;
                    case 0x11:
                        str = "CFP2";
                        break;
                    case 0x12:
                        str = "CFP4";
                        break;
                    case 0x14:
                        str = "CFP2-ACO";
                        break;
                    default:
                        str = "N/A";
                        break;

                }
                ID_ModuleIdentifier.Text = str;
                // Byte 1 packs four fields: bit 0 is the CLEI flag, bits 3:1 the WDM type, bits
                // 5:4 the lane ratio and bits 7:6 the power class.
                if (msaManager.IsBitSet(mdio_data[0x01], BITS.BIT0))
                    ID_CLEI.Text = "CLEI code present";
                else
                    ID_CLEI.Text = "NO CLEI code present";
                // Bits 3:1 give 0 to 7 and every value has a case, so the default is never
                // reached. Example: byte 0x0A gives (0x0A & 0x0E) >> 1 = 5, "DWDM on 50G-grid".
                temp = (mdio_data[0x01] & 0x0E) >> 1;
                switch(temp)
                {
                    case 0x0:
                        str = "Non-WDM"; break;
                    case 0x1:
                        str = "CWDM"; break;
                    case 0x2:
                        str = "LANWDM"; break;
                    case 0x3:
                        str = "DWDM on 200G-grid"; break;
                    case 0x4:
                        str = "DWDM on 100G-grid"; break;
                    case 0x5:
                        str = "DWDM on 50G-grid"; break;
                    case 0x6:
                        str = "DWDM on 25G-grid"; break;
                    case 0x7:
                        str = "Other type WDM"; break;
                    default:
                        str = "N/A";  break;
                }
                ID_WDMType.Text = str;
                // Two bits give 0 to 3, but only 0 to 2 are named, so 3 shows "N/A".
                temp = (mdio_data[0x01] & 0x30) >> 4;
                switch(temp)
                {
                    case 0x0:
                        str = "Host lane=1:n Mux type\u0016"; break;
                    case 0x1:
                        str = "Host lane=n:m Gear Box type\u0081"; break;
                    case 0x2:
                        str = "Host lane=n:n Parallel type\u0081"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_LaneRatioType.Text = str;
                // Example: byte 1 = 0x80 gives (0x80 & 0xC0) >> 6 = 2, shown as Power Class 3.
                temp = (mdio_data[0x01] & 0xC0) >> 6;
                switch(temp)
                {
                    case 0x00:
                        str = "Power Class 1 Module(≤8W max)"; break;
                    case 0x01:
                        str = "Power Class 2 Module(≤16W max)"; break;
                    case 0x02:
                        str = "Power Class 3 Module(≤24W max)"; break;
                    case 0x03:
                        str = "Power Class 4 Module(≤32W max)"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_PowerClass.Text = str;
                // Byte 2 is the connector type; only the listed codes are named and all others
                // show "N/A".
                switch(mdio_data[0x02])
                {
                    case 0x00:
                        str = "Undefined"; break;
                    case 0x01:
                        str = "SC"; break;
                    case 0x07:
                        str = "LC"; break;
                    case 0x08:
                        str = "MT-RJ"; break;
                    case 0x09:
                        str = "MPO"; break;
                    case 0x0D:
                        str = "Angled LC"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_ConnectorType.Text = str;
                // Byte 3 is the Ethernet application code, decoded the same way.
                switch(mdio_data[0x03])
                {
                    case 0x00:
                        str = "Undefined Type"; break;
                    case 0x01:
                        str = "100GE SMF 10km, 100GE-LR4"; break;
                    case 0x02:
                        str = "100GE SMF 40km, 100GE-ER4\u0011"; break;
                    case 0x03:
                        str = "100GE MMF 100GBASE-SR10\u0011"; break;
                    case 0x04:
                        str = "100GE MMF 100GBASE-SR4"; break;
                    case 0x05:
                        str = "40GE SMF 10km, 40GE-LR4"; break;
                    case 0x07:
                        str = "40GE MMF 40GBASE-SR4"; break;
                    case 0x0D:
                        str = "40GE-CR4 Copper\u001E"; break;
                    case 0x0E:
                        str = "100GE-CR10 Copper"; break;
                    case 0x0F:
                        str = "40G BASE-FR"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_EthernetApplication.Text = str;
                // Bytes 4 and 5 name only code 0x00; every other value shows "N/A".
                switch(mdio_data[0x04])
                {
                    case 0x00:
                        str = "Undefined type"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_FiberChannel.Text = str;
                switch(mdio_data[0x05])
                {
                    case 0x00:
                        str = "Undefined type"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_CopperLink.Text = str;
                switch(mdio_data[0x06])
                {
                    case 0x00:
                        str = "Undefined type"; break;
                    case 0x01:
                        str = "VSR2000-3R2"; break;
                    case 0x02:
                        str = "VSR2000-3R3"; break;
                    case 0x03:
                        str = "VSR2000-3R5"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_SONET.Text = str;
                switch(mdio_data[0x07])
                {
                    case 0x00:
                        str = "Undefined type"; break;
                    case 0x01:
                        str = "VSR2000-3R2F"; break;
                    case 0x02:
                        str = "VSR2000-3R3F"; break;
                    case 0x03:
                        str = "VSR2000-3R5F"; break;
                    case 0x04:
                        str = "VSR2000-3L2F"; break;
                    case 0x05:
                        str = "VSR2000-3L3F"; break;
                    case 0x06:
                        str = "VSR2000-3L5F"; break;
                    case 0x07:
                        str = "C4S1-2D1 (OTL3.4)"; break;
                    case 0x08:
                        str = "4I1-9D1F (OTL4.4)"; break;
                    case 0x09:
                        str = "P1I1-3D1 (NRZ 40G 1300nm, 10km)"; break;
                    case 0x0A:
                        str = "4L1-9C1F (ITU OTU-4,40km,OTL4.4)"; break;
                    case 0x0B:
                        str = "C4S1-2D1 of G.695"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_OTNApplication.Text = str;
                temp = mdio_data[0x8];
                if (temp == 0xFF)
                    str = "N/A";
                else
                {
                    str = "";
                    if (msaManager.IsBitSet(temp, BITS.BIT0))
                        str = "39.8 Gbps ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT1))
                        str += "43 Gbps ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT2))
                        str += "41.25 Gbps ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT3))
                        str += "103.125 Gbps ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT4))
                        str += "111.8 Gbps ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT5))
                        str += "OTU3 with Enhanced FEC ; ";
                    if (msaManager.IsBitSet(temp, BITS.BIT6))
                        str += "OTU4 with Enhanced FEC ; ";
                }
                ID_CapableRates.Text = str;
                // Byte 9 holds two lane counts; the low nibble is host lanes and any count above
                // 10 (11 to 15) shows "N/A".
                temp = (mdio_data[0x09]) & 0x0F;
                if (temp <= 10)
                    ID_NbrHostLanes.Text = temp.ToString();
                else
                    ID_NbrHostLanes.Text = "N/A";
                // The high nibble is shifted down and checked against the same limit, for example
                // 0x4A gives 10 host and 4 network lanes.
                temp = ((mdio_data[0x09]) & 0xF0) >> 4;
                if (temp <= 10)
                    ID_NbrNetLanes.Text = temp.ToString();
                else
                    ID_NbrNetLanes.Text = "N/A";
                // The low nibble of byte 0x0A names only counts 0, 1, 4, 10 and 12, and code 0
                // stands for 16 lanes each way.
                temp = (mdio_data[0x0A]) & 0x0F;
                switch(temp)
                {
                    case 0x00:
                        str = "16 TX Lanes and 16 RX Lanes"; break;
                    case 0x01:
                        str = "1 TX Lane and 1 RX Lane"; break;
                    case 0x04:
                        str = "4 TX Lanes and 4 RX Lanes"; break;
                    case 0x0A:
                        str = "10 TX Lanes and 10 RX Lanes"; break;
                    case 0x0C:
                        str = "12 TX Lanes and 12 RX Lanes"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_ActiveFiber.Text = str;
                // A single bit can only be 0 or 1, so the default here is never reached.
                temp = ((mdio_data[0x0A]) & 0x10) >> 4;
                switch(temp)
                {
                    case 0x0:
                        str = "Without optical MUX/DEMUX"; break;
                    case 0x1:
                        str = "With optical MUX/DEMUX"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_OptMuxDemux.Text = str;
                temp = ((mdio_data[0x0A]) & 0x20) >> 5;
                switch(temp)
                {
                    case 0x0:
                        str = "Noraml"; break;
                    case 0x1:
                        str = "BiDi"; break;
                }
                ID_Directionality.Text = str;
                // Bits 7:6 of byte 0x0A select the media type from four values, all of which have
                // a case.
                temp = ((mdio_data[0x0A]) & 0xC0) >> 6;
                switch(temp)
                {
                    case 0x00:
                        str = "SMF"; break;
                    case 0x01:
                        str = "MMF(OM3)"; break;
                    case 0x02:
                        str = "Reserved"; break;
                    case 0x03:
                        str = "Copper"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_MediaType.Text = str;
                // Bytes 0x0B and 0x0C are in 0.2 Gbps steps, for example 50 becomes 10 Gbps.
                str = (mdio_data[0x0B] * 0.2).ToString() + " Gbps";
                ID_MaxNetLaneBR.Text = str;
                str = (mdio_data[0x0C] * 0.2).ToString() + " Gbps";
                ID_MaxHostLaneBR.Text = str;
                // Byte 0x0D is shown in km as stored, byte 0x0E is scaled by 10 into metres and
                // byte 0x0F is metres as stored.
                str = (mdio_data[0x0D]).ToString() + " Km";
                ID_MaxSMFiberLength.Text = str;
                temp = (mdio_data[0x0E]) * 10;
                str = temp.ToString() + " m";
                ID_MaxMMFiberLength.Text = str;
                str = mdio_data[0x0F].ToString() + " m";
                ID_MaxCopperLength.Text = str;
                // Only the low five bits of bytes 0x10 and 0x11 are used, giving counts from 0 to
                // 31.
                temp = mdio_data[0x10] & 0x1F;
                ID_NbActiveTransFiber.Text = temp.ToString();
                temp = mdio_data[0x11] & 0x1F;
                ID_NbActiveRecFiber.Text = temp.ToString();
                // Bytes 0x12 and 0x13 form a big-endian 16-bit value in 0.025 nm steps, for
                // example 0xF2 and 0x30 give 62000, shown as 1550 nm.
                temp = mdio_data[0x12] << 8;
                temp |= mdio_data[0x13];
                str = (temp * 0.025).ToString() + " nm";
                ID_MinWavelengthPerFiber.Text = str;
                // Same layout for the maximum wavelength in bytes 0x14 and 0x15.
                temp = mdio_data[0x14] << 8;
                temp |= mdio_data[0x15];
                str = (temp * 0.025).ToString() + " nm";
                ID_MaxWavelengthPerFiber.Text = str;
                // Bytes 0x16 and 0x17 form a big-endian value shown directly in pm, with no
                // scaling.
                temp = mdio_data[0x16] << 8;
                temp |= mdio_data[0x17];
                str = temp.ToString() + " pm";
                ID_MaxOpticalWidth.Text = str;
                // Byte 0x18 holds the laser source in its low nibble and the modulation technique
                // in its high nibble.
                temp = mdio_data[0x18] & 0x0F;
                switch(temp)
                {
                    case 0x00:
                        str = "VCSEL"; break;
                    case 0x01:
                        str = "FP"; break;
                    case 0x02:
                        str = "DFB"; break;
                    case 0x03:
                        str = "DBR"; break;
                    case 0x04:
                        str = "Copper"; break;
                    case 0x05:
                        str = "External Cavity"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_LaserSourceTech.Text = str;
                temp = (mdio_data[0x18] & 0xF0) >> 4;
                switch(temp)
                {
                    case 0x00:
                        str = "DML"; break;
                    case 0x01:
                        str = "EML"; break;
                    case 0x02:
                        str = "InP-MZ"; break;
                    case 0x03:
                        str = "LN-MZ"; break;
                    case 0x04:
                        str = "Copper"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_TransmitterModulationTech.Text = str;
                // Byte 0x19 is read as flags from bit 1 upward; bit 0 is not decoded here.
                if (msaManager.IsBitSet(mdio_data[0x19], BITS.BIT1))
                    str = "CDR with EDC";
                else
                    str = "CDR Without EDC";
                ID_CDREDC.Text = str;
                // Bits 3:2 give 0 to 3, all named, for the detector type.
                temp = (mdio_data[0x19] & 0xC) >> 2;
                switch(temp)
                {
                    case 0x00:
                        str = "Undefined"; break;
                    case 0x01:
                        str = "PIN detector"; break;
                    case 0x02:
                        str = "APD detector"; break;
                    case 0x03:
                        str = "Optical Amplifier + PIN detector"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_DetectorType.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x19], BITS.BIT4))
                    str = "Detector side VOA implement";
                else
                    str = "Detector side VOA not implement";
                ID_VOAImplemented.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x19], BITS.BIT5))
                    str = "Transmitter Tunable";
                else
                    str = "Transmitter not Tunable";
                ID_Tunability.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x19], BITS.BIT6))
                    str = "Cooled or Semi-cooled transmitter";
                else
                    str = "Un-cooled transmitter device";
                ID_CooledTrans.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x19], BITS.BIT7))
                    str = "Active wavelength control";
                else
                    str = "No wavelength control";
                ID_WavelengthControl.Text = str;
                // Bits 5:2 of byte 0x1A give 0 to 15; codes 6 to 10, 14 and 15 show "N/A", and
                // bits 1:0 are not used. Example: 0x4C gives (0x4C & 0x3C) >> 2 = 3, "QPSK", and
                // bits 7:6 = 1 give "NRZ" below.
                temp = (mdio_data[0x1A] & 0x3C) >> 2;
                switch(temp)
                {
                    case 0x00:
                        str = "Non-PSK"; break;
                    case 0x01:
                        str = "ODB"; break;
                    case 0x02:
                        str = "DPSK"; break;
                    case 0x03:
                        str = "QPSK"; break;
                    case 0x04:
                        str = "DQPSK"; break;
                    case 0x05:
                        str = "DPQPSK"; break;
                    case 0x0B:
                        str = "16QAM"; break;
                    case 0x0C:
                        str = "64QAM"; break;
                    case 0x0D:
                        str = "256QAM"; break;
                    default:
                        str = "N/A"; break;

                }
                ID_SignalCoding.Text = str;
                temp = (mdio_data[0x1A] & 0xC0) >> 6;
                switch(temp)
                {
                    case 0x00:
                        str = "Undefined"; break;
                    case 0x01:
                        str = "NRZ"; break;
                    case 0x02:
                        str = "RZ"; break;
                    default:
                        str = "N/A"; break;
                }
                ID_Modulation.Text = str;
                // Bytes 0x1B and 0x1C are in 100 uW steps, for example 25 is shown as 2500 uW.
                temp = (mdio_data[0x1B]) * 100;
                str = temp.ToString() + " uW";
                ID_MaxOptOutPwr.Text = str;
                temp = (mdio_data[0x1C]) * 100;
                str = temp.ToString() + " uW";
                ID_MaxInPwrPerLane.Text = str;
                // Byte 0x1D is in 200 mW steps and byte 0x1E below in 20 mW steps, for example 60
                // is shown as 12000 mW.
                temp = (mdio_data[0x1D]) * 200;
                str = temp.ToString() + " mW";
                ID_MaxPwrCons.Text = str;
                temp = (mdio_data[0x1E]) * 20;
                str = temp.ToString() + " mW";
                ID_MaxPwrConsLowPwr.Text = str;
                // 0x80 is treated as "not defined"; any other byte in 0x1F and 0x20 is converted
                // by msaManager.Calculate2sComplement8 and shown in degrees C. The byte cast loses
                // nothing because the buffer was masked to 8 bits.
                if (mdio_data[0x1F] == 0x80)
                    str = "Undefined";
                else
                {
                    temp = msaManager.Calculate2sComplement8((byte)mdio_data[0x1F]);
                    str = temp.ToString() + " C";
                }
                ID_MaxOpCaseTemp.Text = str;
                if (mdio_data[0x20] == 0x80)
                    str = "Undefined";
                else
                {
                    temp = msaManager.Calculate2sComplement8((byte)mdio_data[0x20]);
                    str = temp.ToString() + " C";
                }
                ID_MinOpCaseTemp.Text = str;
                str = "";
                // Bytes 0x21 to 0x30 become 16 characters, one per byte; there is no all-zero
                // check here, so zero bytes stay in the text as NUL characters.
                for (counter = 0x21; counter < 0x31; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                }
                ID_VendorName.Text = str;
                str = "";
                temp = 0;
                // The byte sum doubles as an emptiness test: each byte is 0 to 255, so the sum is
                // zero only if every byte is zero, which shows "Unspecified". The same pattern
                // covers part number (16 bytes), serial (16), date code (8), lot code (2) and CLEI
                // (10).
                for (counter = 0x31; counter < 0x34; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_VendorOUI.Text = str;
                str = "";
                temp = 0;
                for (counter = 0x34; counter < 0x44; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_VendorPN.Text = str;
                str = "";
                temp = 0;
                for (counter = 0x44; counter < 0x54; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_VendorSN.Text = str;
                str = "";
                temp = 0;
                for (counter = 0x54; counter < 0x5C; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_VendorDateCode.Text = str;
                str = "";
                temp = 0;
                for (counter = 0x5C; counter < 0x5E; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_VendorLotCode.Text = str;
                str = "";
                temp = 0;
                for (counter = 0x5E; counter < 0x68; counter++)
                {
                    str += Convert.ToChar(mdio_data[counter]);
                    temp += mdio_data[counter];
                }
                if (temp == 0)
                    str = "Unspecified";
                ID_CLEICode.Text = str;
                // Bytes 0x68 and 0x69 are in tenths, for example 14 is shown as "1.4".
                str = (mdio_data[0x68] / 10.0f).ToString("F1");
                ID_MSAHW.Text = str;
                str = (mdio_data[0x69] / 10.0f).ToString("F1");
                ID_MSAMI.Text = str;
                // Bytes 0x6A and 0x6B are joined as major.minor, for example 2 and 5 give "2.5";
                // when both are zero the field shows "Unspecified", and the firmware version in
                // 0x6C and 0x6D follows the same rule.
                str = mdio_data[0x6A].ToString() + "." + mdio_data[0x6B].ToString() ;
                if ((mdio_data[0x6A] == 0) && (mdio_data[0x6B] == 0))
                    str = "Unspecified";
                ID_ModuleHWVersion.Text = str;
                str = mdio_data[0x6c].ToString() + "." + mdio_data[0x6d].ToString() ;
                if ((mdio_data[0x6c] == 0) && (mdio_data[0x6d] == 0))
                    str = "Unspecified";
                ID_ModuleFWVersion.Text = str;
                // Bits 2 and 3 of byte 0x6E choose between average power (bit set) and OMA (bit
                // clear) for TX and RX power readings.
                if (msaManager.IsBitSet(mdio_data[0x6E], BITS.BIT2))
                    str = "Average Power";
                else
                    str = "OMA";
                ID_TXPwrMeasType.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x6E], BITS.BIT3))
                    str = "Average Power";
                else
                    str = "OMA";
                ID_RXPwrMeasType.Text = str;
                // Bytes 0x6F (bits 0 to 2), 0x70 (bits 0 to 3) and 0x71 (bits 0 to 7) are support
                // flags, each shown as Supported or Not supported.
                if (msaManager.IsBitSet(mdio_data[0x6F], BITS.BIT0))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_TempMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x6F], BITS.BIT1))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_VccMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x6F], BITS.BIT2))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_SOABiasCurrentMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x70], BITS.BIT0))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_LaserTempMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x70], BITS.BIT1))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_NetLaneLaserCurrentMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x70], BITS.BIT2))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_NetLaneTXPwrMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x70], BITS.BIT3))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_NetLaneRXPwrMonitor.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT0))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_Unidirectional.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT1))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_PhaseControl.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT2))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_TresholdVCC.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT3))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_NetLanePRBS.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT4))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_NetLaneLoopBack.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT5))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_HostLaneEmphasis.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT6))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_HostLanePRBS.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x71], BITS.BIT7))
                    str = "Supported";
                else
                    str = "Not supported";
                ID_HostLaneLoopBack.Text = str;
                // Bytes 0x72 and 0x73 are in seconds, and a stored 0 is shown as 1 sec rather than
                // 0 sec.
                str = mdio_data[0x72].ToString() + " sec";
                if (mdio_data[0x72] == 0)
                    str = "1 sec";
                ID_MaxHighPwrUpTime.Text = str;
                str = mdio_data[0x73] + " sec";
                if (mdio_data[0x73] == 0)
                    str = "1 sec";
                ID_MaxTXTurnOnTime.Text = str;
                // Byte 0x74 names codes 0x00 to 0x0F and 0xFF; every other code shows "N/A".
                switch(mdio_data[0x74])
                {
                    case 0x00:
                        str = "Unspecified"; break;
                    case 0x01:
                        str = "CAUI"; break;
                    case 0x02:
                        str = "XLAUI"; break;
                    case 0x03:
                        str = "SFI5.2"; break;
                    case 0x04:
                        str = "SFI-S"; break;
                    case 0x05:
                        str = "OTL3.4"; break;
                    case 0x06:
                        str = "OTL4.10"; break;
                    case 0x07:
                        str = "OTL4.4"; break;
                    case 0x08:
                        str = "STL256.4"; break;
                    case 0x09:
                        str = "CPPI"; break;
                    case 0x0A:
                        str = "CAUI-4"; break;
                    case 0x0B:
                        str = "CAUI-4f"; break;
                    case 0x0C:
                        str = "CEI-28G VSR"; break;
                    case 0x0D:
                        str = "MLG1.0"; break;
                    case 0x0E:
                        str = "MLG1.1"; break;
                    case 0x0F:
                        str = "MLG2.0"; break;
                    case 0xFF:
                        str = "Multiple Modes Supported"; break;
                    default:
                        str = "N/A"; break;

                }
                ID_HostLaneSignalSpec.Text = str;
                if (msaManager.IsBitSet(mdio_data[0x75], BITS.BIT0))
                    str = "Integrated heat sink";
                else
                    str = "Flat top";
                ID_HeatSinkType.Text = str;
                // The stored checksum in byte 0x7F is shown in decimal and hex, so it can be
                // checked against the low byte shown in ID_CalculatedChecksum.
                str = mdio_data[0x7F].ToString();
                ID_CFPNVR1CheckSum.Text = str + " (0x" + mdio_data[0x7F].ToString("X2") + ")";


            }
            else
            {
                
                // Only the status list changes here; the ID fields keep whatever text an earlier
                // read left in them.
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Error reading Base ID registers");
            }

        }

        /// <summary>
        /// slider2 and textBox42 hold the temperature high alarm that button20 writes.
        /// </summary>
        void slider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox42.Text = slider2.Value.ToString();
        }
        
        /// <summary>
        /// TryParse skips text that is not yet a number, such as a lone "-", so typing does not
        /// throw. Setting slider2.Value lets the slider apply its own range, and its ValueChanged
        /// handler then writes the resulting value back into the text box.
        /// </summary>
        void textBox42_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox42.Text, out Value))
                slider2.Value = Value;
        }
        /// <summary>
        /// textBox43 drives slider3, the temperature high warning.
        /// </summary>
        void textBox43_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox43.Text, out Value))
                slider3.Value = Value;
        }

        /// <summary>
        /// textBox44 drives slider7, the temperature low alarm.
        /// </summary>
        void textBox44_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox44.Text, out Value))
                slider7.Value = Value;
        }

        /// <summary>
        /// textBox45 drives slider8, the temperature low warning.
        /// </summary>
        void textBox45_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox45.Text, out Value))
                slider8.Value = Value;
        }
        void slider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox43.Text = slider3.Value.ToString();
        }

        void slider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox44.Text = slider7.Value.ToString();
        }

        void slider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox45.Text = slider8.Value.ToString();
        }

        /// <summary>
        /// Writes the four temperature thresholds from textBox42 to textBox45 to the device, with
        /// the monitor paused for the whole sequence.
        /// </summary>
        void button20_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                // Scaling by 256 turns degrees into a 16-bit value with 8 fraction bits, for
                // example 70.5 gives 18048 = 0x4680. The alarm values go through short first, so a
                // negative input such as -5 gives -1280 and is stored as 0xFB00.
                ushort tempHiAlarmValue = (ushort)(short)(double.Parse(textBox42.Text) * 256.0);
                ushort tempLoAlarmValue = (ushort)(short)(double.Parse(textBox44.Text) * 256.0);
                ushort tempHiWarningValue = (ushort)(double.Parse(textBox43.Text) * 256.0);
                ushort tempLoWarningValue = (ushort)(double.Parse(textBox45.Text) * 256.0);
                // Each threshold is written three times: high byte to an even register, low byte
                // to the next one and the full word to 0x8410 to 0x8413. The order is high alarm,
                // high warning, low warning, low alarm; for 0x4680, 0x46 goes to 8080, 0x80 to
                // 8081 and 0x4680 to 8410.
                msaManager.WriteMDIO("8080", (ushort)((tempHiAlarmValue & 0xff00) >> 8));
                msaManager.WriteMDIO("8081", (ushort)(tempHiAlarmValue & 0x00ff));
                msaManager.WriteMDIO("8410", tempHiAlarmValue);
                msaManager.WriteMDIO("8082", (ushort)((tempHiWarningValue & 0xff00) >> 8));
                msaManager.WriteMDIO("8083", (ushort)(tempHiWarningValue & 0x00ff));
                msaManager.WriteMDIO("8411", tempHiWarningValue);
                msaManager.WriteMDIO("8084", (ushort)((tempLoWarningValue & 0xff00) >> 8));
                msaManager.WriteMDIO("8085", (ushort)(tempLoWarningValue & 0x00ff));
                msaManager.WriteMDIO("8412", tempLoWarningValue);
                msaManager.WriteMDIO("8086", (ushort)((tempLoAlarmValue & 0xff00) >> 8));
                msaManager.WriteMDIO("8087", (ushort)(tempLoAlarmValue & 0x00ff));
                msaManager.WriteMDIO("8413", tempLoAlarmValue);
            }
            catch
            {
                // A text box that does not parse makes double.Parse throw before any write; an
                // exception raised during the writes leaves the earlier registers already changed.
                // The message goes to the top of the status list.
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }
            // The catch takes every exception without rethrowing, so the monitor is always resumed
            // here.
            ResumeMonitor();

        }

        /// <summary>
        /// textBox46 to textBox49 and slider9 to slider12 hold the supply-voltage thresholds
        /// written by button21: high alarm, high warning, low alarm and low warning in that order.
        /// </summary>
        private void textBox46_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox46.Text, out Value))
                slider9.Value = Value;
        }

        private void textBox47_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox47.Text, out Value))
                slider10.Value = Value;
        }

        private void textBox48_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox48.Text, out Value))
                slider11.Value = Value;
        }

        private void textBox49_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox49.Text, out Value))
                slider12.Value = Value;
        }

        /// <summary>
        /// Each slider writes its value back into its paired text box, closing the two-way link set
        /// up by the TextChanged handlers above.
        /// </summary>
        private void slider9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox46.Text = slider9.Value.ToString();
        }

        private void slider10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox47.Text = slider10.Value.ToString();
        }

        private void slider11_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox48.Text = slider11.Value.ToString();
        }

        private void slider12_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox49.Text = slider12.Value.ToString();
        }

        /// <summary>
        /// Writes the four supply-voltage thresholds from textBox46 to textBox49, with the monitor
        /// paused for the whole sequence.
        /// </summary>
        private void button21_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            try
            {
                // Scaling by 10 and casting to ushort drops any fraction, for example 3.5 gives 35
                // = 0x0023, and 3.57 also gives 35.
                ushort vccHiAlarmValue = (ushort)(double.Parse(textBox46.Text) * 10.0);
                ushort vccLoAlarmValue = (ushort)(double.Parse(textBox48.Text) * 10.0);
                ushort vccHiWarningValue = (ushort)(double.Parse(textBox47.Text) * 10.0);
                ushort vccLoWarningValue = (ushort)(double.Parse(textBox49.Text) * 10.0);
                // Only byte pairs are written here, with no 16-bit copies: high alarm to
                // 8088/8089, high warning to 808A/808B, low warning to 808C/808D and low alarm to
                // 808E/808F. For 0x0023, 0x00 goes to 8088 and 0x23 to 8089.
                msaManager.WriteMDIO("8088", (ushort)((vccHiAlarmValue & 0xff00) >> 8));
                msaManager.WriteMDIO("8089", (ushort)(vccHiAlarmValue & 0x00ff));
                msaManager.WriteMDIO("808A", (ushort)((vccHiWarningValue & 0xff00) >> 8));
                msaManager.WriteMDIO("808B", (ushort)(vccHiWarningValue & 0x00ff));
                msaManager.WriteMDIO("808C", (ushort)((vccLoWarningValue & 0xff00) >> 8));
                msaManager.WriteMDIO("808D", (ushort)(vccLoWarningValue & 0x00ff));
                msaManager.WriteMDIO("808E", (ushort)((vccLoAlarmValue & 0xff00) >> 8));
                msaManager.WriteMDIO("808F", (ushort)(vccLoAlarmValue & 0x00ff));
            }
            catch
            {
                // Same handling as the temperature writes: a parse failure stops before any write,
                // and the monitor is resumed after the catch.
                lb_DisplayStatus.Items.Insert(0, "Error updating Threshold registers");
            }	
            ResumeMonitor();
        }

        /// <summary>
        /// textBox50 to textBox53 mirror slider13 to slider16 in the same way; neither button20 nor
        /// button21 reads these values.
        /// </summary>
        private void textBox50_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox50.Text, out Value))
                slider13.Value = Value;
        }

        private void textBox51_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox51.Text, out Value))
                slider14.Value = Value;
        }

        private void textBox52_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox52.Text, out Value))
                slider15.Value = Value;
        }

        private void textBox53_TextChanged(object sender, TextChangedEventArgs e)
        {
            double Value;

            if (double.TryParse(textBox53.Text, out Value))
                slider16.Value = Value;
        }

        /// <summary>
        /// Slider-to-text direction for slider13 to slider16, matching the text handlers above.
        /// </summary>
        private void slider13_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox50.Text = slider13.Value.ToString();
        }

        private void slider14_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox51.Text = slider14.Value.ToString();
        }

        private void slider15_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox52.Text = slider15.Value.ToString();
        }

        private void slider16_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            textBox53.Text = slider16.Value.ToString();
        }  	
	}
}
