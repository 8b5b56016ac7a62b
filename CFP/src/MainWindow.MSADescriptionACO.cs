/*
 * Puts a fixed text label into column index 4 of the ACO memory-content grid for each row it
 * knows, so that a reader of the grid can see which field a row belongs to. One method does all
 * the work. It writes labels by row index in rising order: single rows get one assignment each,
 * and runs of rows that share a label are filled by a for loop over a half-open range. When a
 * field spans several rows, every one of those rows gets the same text. After the labels are
 * written, it turns on automatic column sizing so the widths fit the text. It never reads the grid
 * and never writes any column other than 4, so the grid's rows and columns must already exist
 * before the call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using System.Threading;
using System.Windows.Threading;
using System.IO.Ports;


using System.IO;

using System.Windows.Forms;

namespace CFP
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Writes the description label for every row listed below, then sets AutoSizeColumnsMode
        /// to AllCells, so the widths are measured with all descriptions in place. It takes no
        /// input and returns nothing, and each call writes the same strings, so calling it again
        /// only rewrites them. Nothing checks the grid's size first. The highest row written is
        /// 3440, so the grid needs at least 3441 rows, and index 4 means at least five columns. If
        /// the grid is smaller, the DataGridView indexer throws ArgumentOutOfRangeException partway
        /// through: earlier rows keep their new labels, later rows stay untouched, and auto-sizing
        /// is never set. Like any Windows Forms control access, it must run on the thread that owns
        /// the grid.
        /// </summary>
        public void FillMSADescription_ACO()
        {
            // The DataGridView indexer takes the column first and the row second. So the 4 stays
            // fixed on every line while the second number walks down the rows. Swapping the two
            // arguments would write across row 4 instead of down column 4.
            dgv_MemoryContent_ACO.DataGridView[4, 0].Value = "Module Identifier";
            dgv_MemoryContent_ACO.DataGridView[4, 1].Value = "Extended Identifier";
            dgv_MemoryContent_ACO.DataGridView[4, 2].Value = "Connector Type Code";
            dgv_MemoryContent_ACO.DataGridView[4, 3].Value = "Ethernet Application Code";
            dgv_MemoryContent_ACO.DataGridView[4, 4].Value = "Fiber Channel Application Code";
            dgv_MemoryContent_ACO.DataGridView[4, 5].Value = "Copper Link Application Code";
            dgv_MemoryContent_ACO.DataGridView[4, 6].Value = "SONET/SDH Application Code";
            dgv_MemoryContent_ACO.DataGridView[4, 7].Value = "OTN Application Code";
            dgv_MemoryContent_ACO.DataGridView[4, 8].Value = "Additional Capable Rates Supported";
            // Rows 0 to 32 each hold one field, so each gets a single assignment rather than a
            // loop.
            dgv_MemoryContent_ACO.DataGridView[4, 9].Value = "Number of Lanes Supported";
            dgv_MemoryContent_ACO.DataGridView[4, 10].Value = "Media Properties";
            dgv_MemoryContent_ACO.DataGridView[4, 11].Value = "Maximum Network Lane Bit Rate";
            dgv_MemoryContent_ACO.DataGridView[4, 12].Value = "Maximum Host Lane Bit Rate";
            dgv_MemoryContent_ACO.DataGridView[4, 13].Value = "Maximum Single Mode Optical Fiber Length";
            dgv_MemoryContent_ACO.DataGridView[4, 14].Value = "Maximum Multi-Mode Optical Fiber Length";
            dgv_MemoryContent_ACO.DataGridView[4, 15].Value = "Maximum Copper Cable Length";
            dgv_MemoryContent_ACO.DataGridView[4, 16].Value = "Transmitter Spectral Characteristics 1";
            dgv_MemoryContent_ACO.DataGridView[4, 17].Value = "Transmitter Spectral Characteristics 2";
            // A field that spans two rows gets the same label on both. The minimum wavelength
            // covers rows 18 and 19, and the pattern repeats for the maximum wavelength (20 and
            // 21) and the optical width (22 and 23).
            dgv_MemoryContent_ACO.DataGridView[4, 18].Value = "Minimum Wavelength per Active Fiber";
            dgv_MemoryContent_ACO.DataGridView[4, 19].Value = "Minimum Wavelength per Active Fiber";
            dgv_MemoryContent_ACO.DataGridView[4, 20].Value = "Maximum Wavelength per Active Fiber";
            dgv_MemoryContent_ACO.DataGridView[4, 21].Value = "Maximum Wavelength per Active Fiber";
            dgv_MemoryContent_ACO.DataGridView[4, 22].Value = "Maximum per Lane Optical Width";
            dgv_MemoryContent_ACO.DataGridView[4, 23].Value = "Maximum per Lane Optical Width";
            dgv_MemoryContent_ACO.DataGridView[4, 24].Value = "Device Technology 1";
            dgv_MemoryContent_ACO.DataGridView[4, 25].Value = "Device Technology 2";
            dgv_MemoryContent_ACO.DataGridView[4, 26].Value = "Signal Code";
            dgv_MemoryContent_ACO.DataGridView[4, 27].Value = "Maximum Total Optical Output Power per Connector";
            dgv_MemoryContent_ACO.DataGridView[4, 28].Value = "Maximum Optical Input Power per Network Lane";
            dgv_MemoryContent_ACO.DataGridView[4, 29].Value = "Maximum Power Consumption";
            dgv_MemoryContent_ACO.DataGridView[4, 30].Value = "Maximum Power Consumption in Low Power Mode";
            // The labels follow row order, not the order of the names: the maximum case
            // temperature is on row 31, before the minimum on row 32.
            dgv_MemoryContent_ACO.DataGridView[4, 31].Value = "Maximum Operating Case Temp Range";
            dgv_MemoryContent_ACO.DataGridView[4, 32].Value = "Minimum Operating Case Temp Range";

            // Each loop's upper bound is the first row of the next field, so the ranges meet with
            // no gap and no overlap. Here i runs from 33 to 48, which is 16 Vendor Name rows, and
            // row 49 is the first Vendor OUI row.
            for (int i = 33; i < (49); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Vendor Name";
            }
            // The three Vendor OUI rows, 49 to 51, are written one at a time instead of in a loop.
            // The result is the same.
            dgv_MemoryContent_ACO.DataGridView[4, 49].Value = "Vendor OUI";
            dgv_MemoryContent_ACO.DataGridView[4, 50].Value = "Vendor OUI";
            dgv_MemoryContent_ACO.DataGridView[4, 51].Value = "Vendor OUI";

            // Rows 52 to 67 form a 16-row part number, and the next loop covers rows 68 to 83,
            // another 16 rows, for the serial number.
            for (int i = 52; i < (68); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Vendor Part Number";
            }
            for (int i = 68; i < (84); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Vendor Serial Number";
            }
            // The bounds 84 and 92 give 8 Date Code rows. Rows 92 and 93 then carry Lot Code, and
            // the loop after them gives CLEI Code rows 94 to 103, which is ten rows.
            for (int i = 84; i < (92); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Date Code";
            }
            dgv_MemoryContent_ACO.DataGridView[4, 92].Value = "Lot Code";
            dgv_MemoryContent_ACO.DataGridView[4, 93].Value = "Lot Code";

            for (int i = 94; i < (104); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "CLEI Code";
            }
            // Rows 104 to 122 are mostly one row per field. The hardware and firmware version
            // numbers are the exception: each spans two rows (106 and 107, then 108 and 109).
            dgv_MemoryContent_ACO.DataGridView[4, 104].Value = "CFP MSA Hardware Specification Revision Number";
            dgv_MemoryContent_ACO.DataGridView[4, 105].Value = "CFP MSA Management Interface Specification Revision Number";
            dgv_MemoryContent_ACO.DataGridView[4, 106].Value = "Module Hardware Version Number";
            dgv_MemoryContent_ACO.DataGridView[4, 107].Value = "Module Hardware Version Number";
            dgv_MemoryContent_ACO.DataGridView[4, 108].Value = "Module Firmware Version Number";
            dgv_MemoryContent_ACO.DataGridView[4, 109].Value = "Module Firmware Version Number";
            dgv_MemoryContent_ACO.DataGridView[4, 110].Value = "Digital Diagnostic Monitoring Type";
            dgv_MemoryContent_ACO.DataGridView[4, 111].Value = "Digital Diagnostic Monitoring Capability 1";
            dgv_MemoryContent_ACO.DataGridView[4, 112].Value = "Digital Diagnostic Monitoring Capability 2";
            dgv_MemoryContent_ACO.DataGridView[4, 113].Value = "Module Enhanced Options";
            dgv_MemoryContent_ACO.DataGridView[4, 114].Value = "Maximum High-Power-up Time";
            dgv_MemoryContent_ACO.DataGridView[4, 115].Value = "Maximum TX-Turn-on Time";
            dgv_MemoryContent_ACO.DataGridView[4, 116].Value = "Host Lane Signal Spec";
            dgv_MemoryContent_ACO.DataGridView[4, 117].Value = "Heat Sink Type";
            dgv_MemoryContent_ACO.DataGridView[4, 118].Value = "Maximum TX-Turn-off Time";
            dgv_MemoryContent_ACO.DataGridView[4, 119].Value = "Maximum High-Power-down Time";
            dgv_MemoryContent_ACO.DataGridView[4, 120].Value = "Module Enhanced Options 2";
            dgv_MemoryContent_ACO.DataGridView[4, 121].Value = "Transmitter Monitor Clock Options";
            dgv_MemoryContent_ACO.DataGridView[4, 122].Value = "Receiver Monitor Clock Options";
            // Rows 123 to 126 are reserved. Row 127, the first checksum, closes the range that
            // began at row 0, so 128 rows in all.
            dgv_MemoryContent_ACO.DataGridView[4, 123].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 124].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 125].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 126].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 127].Value = "CFP NVR 1 Checksum";
            // From row 128 each monitored quantity has four thresholds in a fixed order: high
            // alarm, high warning, low warning, low alarm. Each threshold takes two rows, so each
            // quantity spans 8 rows. Transceiver temperature therefore fills rows 128 to 135.
            dgv_MemoryContent_ACO.DataGridView[4, 128].Value = "Transceiver Temp High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 129].Value = "Transceiver Temp High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 130].Value = "Transceiver Temp High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 131].Value = "Transceiver Temp High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 132].Value = "Transceiver Temp Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 133].Value = "Transceiver Temp Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 134].Value = "Transceiver Temp Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 135].Value = "Transceiver Temp Low Alarm Threshold";

            // VCC thresholds fill rows 136 to 143 in the same four-by-two order. The SOA bias
            // current group follows at rows 144 to 151.
            dgv_MemoryContent_ACO.DataGridView[4, 136].Value = "VCC High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 137].Value = "VCC High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 138].Value = "VCC High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 139].Value = "VCC High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 140].Value = "VCC Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 141].Value = "VCC Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 142].Value = "VCC Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 143].Value = "VCC Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 144].Value = "SOA Bias Current High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 145].Value = "SOA Bias Current High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 146].Value = "SOA Bias Current High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 147].Value = "SOA Bias Current High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 148].Value = "SOA Bias Current Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 149].Value = "SOA Bias Current Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 150].Value = "SOA Bias Current Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 151].Value = "SOA Bias Current Low Alarm Threshold";

            // Auxiliary monitor 1 fills rows 152 to 159, and auxiliary monitor 2 follows at rows
            // 160 to 167, both in the same 8-row layout.
            dgv_MemoryContent_ACO.DataGridView[4, 152].Value = "Auxiliary 1 Monitor High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 153].Value = "Auxiliary 1 Monitor High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 154].Value = "Auxiliary 1 Monitor High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 155].Value = "Auxiliary 1 Monitor High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 156].Value = "Auxiliary 1 Monitor Low Warning Threshold"; 
            dgv_MemoryContent_ACO.DataGridView[4, 157].Value = "Auxiliary 1 Monitor Low Warning Threshold"; 
            dgv_MemoryContent_ACO.DataGridView[4, 158].Value = "Auxiliary 1 Monitor Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 159].Value = "Auxiliary 1 Monitor Low Alarm Threshold";

            dgv_MemoryContent_ACO.DataGridView[4, 160].Value = "Auxiliary 2 Monitor High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 161].Value = "Auxiliary 2 Monitor High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 162].Value = "Auxiliary 2 Monitor High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 163].Value = "Auxiliary 2 Monitor High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 164].Value = "Auxiliary 2 Monitor Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 165].Value = "Auxiliary 2 Monitor Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 166].Value = "Auxiliary 2 Monitor Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 167].Value = "Auxiliary 2 Monitor Low Alarm Threshold";

            // The four laser and receive groups keep the 8-row step: bias current at 168, output
            // power at 176, laser temperature at 184, and receive optical power at 192. The last
            // of them ends at row 199.
            dgv_MemoryContent_ACO.DataGridView[4, 168].Value = "Laser Bias Current High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 169].Value = "Laser Bias Current High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 170].Value = "Laser Bias Current High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 171].Value = "Laser Bias Current High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 172].Value = "Laser Bias Current Low WarningThreshold";
            dgv_MemoryContent_ACO.DataGridView[4, 173].Value = "Laser Bias Current Low WarningThreshold";
            dgv_MemoryContent_ACO.DataGridView[4, 174].Value = "Laser Bias Current Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 175].Value = "Laser Bias Current Low Alarm Threshold";

            dgv_MemoryContent_ACO.DataGridView[4, 176].Value = "Laser Output Power High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 177].Value = "Laser Output Power High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 178].Value = "Laser Output Power High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 179].Value = "Laser Output Power High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 180].Value = "Laser Output Power Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 181].Value = "Laser Output Power Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 182].Value = "Laser Output Power Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 183].Value = "Laser Output Power Low Alarm Threshold";

            dgv_MemoryContent_ACO.DataGridView[4, 184].Value = "Laser Temperature High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 185].Value = "Laser Temperature High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 186].Value = "Laser Temperature High WarningThreshold";
            dgv_MemoryContent_ACO.DataGridView[4, 187].Value = "Laser Temperature High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 188].Value = "Laser Temperature Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 189].Value = "Laser Temperature Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 190].Value = "Laser Temperature Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 191].Value = "Laser Temperature Low Alarm Threshold";

            dgv_MemoryContent_ACO.DataGridView[4, 192].Value = "Receive Optical Power High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 193].Value = "Receive Optical Power High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 194].Value = "Receive Optical Power High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 195].Value = "Receive Optical Power High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 196].Value = "Receive Optical Power Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 197].Value = "Receive Optical Power Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 198].Value = "Receive Optical Power Low Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 199].Value = "Receive Optical Power Low Alarm Threshold";
            // The loop stops before 255, so it fills the 55 rows from 200 to 254. Row 255 is
            // written next as the second checksum, which closes the range that began at row 128.
            for (int i = 200; i < (255); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }
            dgv_MemoryContent_ACO.DataGridView[4, 255].Value = "CFP NVR 2 Checksum";

            // Each of the four tables from row 256 takes 32 rows (256 to 287, 288 to 319, 320 to
            // 351, 352 to 383). Each label names lanes 0 ~ 15, so 32 rows share the text for 16
            // lane numbers.
            for (int i = 256; i < (288); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "RX Sensitivity Spec for networklanes 0 ~ 15";
            }
            for (int i = 288; i < (320); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Power Spec for network lanes 0 ~ 15";
            }
            for (int i = 320; i < (352); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Measured ER for network lanes 0 ~ 15";
            }
            // This is the last loop before row 1024. Rows 384 to 1023 are never written here, so
            // column 4 of those rows keeps whatever it held before the call.
            for (int i = 352; i < (384); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Path Penalty for network lanes 0 ~ 15";
            }
           
            // Row 1024 starts the next group. Password entry and password change each span two
            // rows (1024 and 1025, then 1026 and 1027).
            dgv_MemoryContent_ACO.DataGridView[4, 1024].Value = "Password Entry (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 1025].Value = "Password Entry (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 1026].Value = "Password Change (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 1027].Value = "Password Change (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 1028].Value = "NVR Access Control";
            // The numbered function selects count down as the rows count up. PRG_CNTL3 is on row
            // 1029 and PRG_CNTL1 on row 1031, and the alarm source selects follow the same pattern
            // on rows 1032 to 1034.
            dgv_MemoryContent_ACO.DataGridView[4, 1029].Value = "PRG_CNTL3 Function Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1030].Value = "PRG_CNTL2 Function Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1031].Value = "PRG_CNTL1 Function Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1032].Value = "PRG_ALRM3 Source Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1033].Value = "PRG_ALRM2 Source Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1034].Value = "PRG_ALRM1 Source Select";
            dgv_MemoryContent_ACO.DataGridView[4, 1035].Value = "Module Operating Control";
            // The four command error fields sit on consecutive single rows, 1036 to 1039, in the
            // order address, data, data mask, status.
            dgv_MemoryContent_ACO.DataGridView[4, 1036].Value = "Command Error Address";
            dgv_MemoryContent_ACO.DataGridView[4, 1037].Value = "Command Error Data";
            dgv_MemoryContent_ACO.DataGridView[4, 1038].Value = "Command Error Data Mask";
            dgv_MemoryContent_ACO.DataGridView[4, 1039].Value = "Command Error Status";

            // Rows 1040 to 1045 hold the general, network lane, host lane and second general
            // controls, one row each.
            dgv_MemoryContent_ACO.DataGridView[4, 1040].Value = "Module General Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1041].Value = "Network Lane TX Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1042].Value = "Network Lane RX Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1043].Value = "Individual Network Lane TX_DIS Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1044].Value = "Host Lane Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1045].Value = "Module General Control 2";

            // Rows 1046 to 1057 hold the module state, four summary rows, one reserved row (1052),
            // and then the five status rows from 1053 to 1057.
            dgv_MemoryContent_ACO.DataGridView[4, 1046].Value = "Module State";
            dgv_MemoryContent_ACO.DataGridView[4, 1047].Value = "Network/Host Alarm Status Summary";
            dgv_MemoryContent_ACO.DataGridView[4, 1048].Value = "Global Alarm Summary";
            dgv_MemoryContent_ACO.DataGridView[4, 1049].Value = "Network Lane Alarm and Warning 1 Summary";
            dgv_MemoryContent_ACO.DataGridView[4, 1050].Value = "Network Lane Fault and Status Summary";
            dgv_MemoryContent_ACO.DataGridView[4, 1051].Value = "Host Lane Fault and Status Summary";
            dgv_MemoryContent_ACO.DataGridView[4, 1052].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1053].Value = "Module General Status";
            dgv_MemoryContent_ACO.DataGridView[4, 1054].Value = "Module Fault Status";
            dgv_MemoryContent_ACO.DataGridView[4, 1055].Value = "Module Alarm and Warning 1";
            dgv_MemoryContent_ACO.DataGridView[4, 1056].Value = "Module Alarm and Warning 2";
            dgv_MemoryContent_ACO.DataGridView[4, 1057].Value = "Vendor Specific FAWS";

            // The latch rows and the enable rows list the same six items in the same order. So an
            // item's enable row is its latch row plus 6. For example, Module Fault Status Latch is
            // on row 1060 and Module Fault Status Enable on row 1066.
            dgv_MemoryContent_ACO.DataGridView[4, 1058].Value = "Module State Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1059].Value = "Module General Status Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1060].Value = "Module Fault Status Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1061].Value = "Module Alarm and Warning 1 Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1062].Value = "Module Alarm and Warning 2 Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1063].Value = "Vendor Specific FAWS Latch";

            dgv_MemoryContent_ACO.DataGridView[4, 1064].Value = "Module State Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1065].Value = "Module General Status Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1066].Value = "Module Fault Status Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1067].Value = "Module Alarm and Warning 1 Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1068].Value = "Module Alarm and Warning 2 Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1069].Value = "Vendor Specific FAWS Enable";

            // Row 1070 is reserved, the five module A/D values fill rows 1071 to 1075, and rows
            // 1076 to 1079 are reserved.
            dgv_MemoryContent_ACO.DataGridView[4, 1070].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1071].Value = "Module Temp Monitor A/D Value";
            dgv_MemoryContent_ACO.DataGridView[4, 1072].Value = "Module Power supply A/D Value";
            dgv_MemoryContent_ACO.DataGridView[4, 1073].Value = "SOA Bias Current A/D Value";
            dgv_MemoryContent_ACO.DataGridView[4, 1074].Value = "Module Auxiliary 1 Monitor A/D Value";
            dgv_MemoryContent_ACO.DataGridView[4, 1075].Value = "Module Auxiliary 2 Monitor A/D Value";
            dgv_MemoryContent_ACO.DataGridView[4, 1076].Value = "Reserved";

            dgv_MemoryContent_ACO.DataGridView[4, 1077].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1078].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1079].Value = "Reserved";

            // The real-time second clock spans two rows (1082 and 1083). By contrast, each
            // host-configured receive power threshold on rows 1084 to 1087 takes one row, while
            // the receive power thresholds at rows 192 to 199 take two rows each.
            dgv_MemoryContent_ACO.DataGridView[4, 1080].Value = "Network Lane PRBS Data Bit Count";
            dgv_MemoryContent_ACO.DataGridView[4, 1081].Value = "Host Lane PRBS Data Bit Count";
            dgv_MemoryContent_ACO.DataGridView[4, 1082].Value = "Real-Time Second Clock";
            dgv_MemoryContent_ACO.DataGridView[4, 1083].Value = "Real-Time Second Clock";
            dgv_MemoryContent_ACO.DataGridView[4, 1084].Value = "Host Configured Receive Optical Power High Alarm Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 1085].Value = "Host Configured Receive Optical Power High Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 1086].Value = "Host Configured Receive Optical Power Low Warning Threshold";
            dgv_MemoryContent_ACO.DataGridView[4, 1087].Value = "Host Configured Receive Optical Power Low Alarm Threshold";
            // Ten reserved rows, 1088 to 1097, come before the upload and upgrade rows.
            for (int i = 1088; i < (1098); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }
            // Rows 1098 to 1113 mix single-row fields with reserved rows. The extended functions
            // status, latch and enable fields land on rows 1104, 1108 and 1111, and upgrade status
            // is on row 1105.
            dgv_MemoryContent_ACO.DataGridView[4, 1098].Value = "Upload Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1099].Value = "Upload Data";
            dgv_MemoryContent_ACO.DataGridView[4, 1100].Value = "Module Upgrade Data";
            dgv_MemoryContent_ACO.DataGridView[4, 1101].Value = "Module Upgrade Control";
            dgv_MemoryContent_ACO.DataGridView[4, 1102].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1103].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1104].Value = "Module Extended Functions Status";
            dgv_MemoryContent_ACO.DataGridView[4, 1105].Value = "Module Upgrade Status";
            dgv_MemoryContent_ACO.DataGridView[4, 1106].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1107].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1108].Value = "Module Extended Functions Latch";
            dgv_MemoryContent_ACO.DataGridView[4, 1109].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1110].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1111].Value = "Module Extended Functions Enable";
            dgv_MemoryContent_ACO.DataGridView[4, 1112].Value = "Reserved";
            dgv_MemoryContent_ACO.DataGridView[4, 1113].Value = "Reserved";

            // The two auxiliary interface instances take one row per direction, on rows 1114 to
            // 1117.
            dgv_MemoryContent_ACO.DataGridView[4, 1114].Value = "Host-to-Module Auxiliary Interface Instance 1";
            dgv_MemoryContent_ACO.DataGridView[4, 1115].Value = "Module-to-Host Auxiliary Interface Instance 1";
            dgv_MemoryContent_ACO.DataGridView[4, 1116].Value = "Host-to-Module Auxiliary Interface Instance 2";
            dgv_MemoryContent_ACO.DataGridView[4, 1117].Value = "Module-to-Host Auxiliary Interface Instance 2";
            // The bounds 1118 and 1152 give 34 reserved rows, so the per-lane blocks can start
            // exactly at row 1152.
            for (int i = 1118; i < (1152); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }

            // From row 1152 every block is 16 rows. The label keeps the literal letter n, so
            // inside a block only the row's position tells the rows apart; the text in column 4 is
            // the same for all 16.
            for (int i = 1152; i < (1168); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 1";
            }
            for (int i = 1168; i < (1184); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 2";
            }
            for (int i = 1184; i < (1200); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Fault and Status";
            }
            // The three latch blocks repeat the three status blocks 48 rows later, and the three
            // enable blocks come 96 rows later. For example, Alarm and Warning 1 starts at row
            // 1152, its latch at row 1200, and its enable at row 1248.
            for (int i = 1200; i < (1216); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 1 Latch";
            }
            for (int i = 1216; i < (1232); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 2 Latch";
            }
            for (int i = 1232; i < (1248); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Fault and Status Latch";
            }
            for (int i = 1248; i < (1264); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 1 Enable";
            }
            for (int i = 1264; i < (1280); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Alarm and Warning 2 Enable";
            }
            for (int i = 1280; i < (1296); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n Fault and Status Enable";
            }
            // TX alignment takes four 16-row blocks from row 1296: status, latch, enable, then PM
            // interval. RX alignment repeats the same four blocks from row 1360 to row 1423.
            for (int i = 1296; i < (1312); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane TX Alignment Status";
            }
            for (int i = 1312; i < (1328); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane TX Alignment Status Latch";
            }
            for (int i = 1328; i < (1344); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane TX Alignment Status Enable";
            }
            for (int i = 1344; i < (1360); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane TX Alignment Status PM Interval";
            }
            for (int i = 1360; i < (1376); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX Alignment Status";
            }
            for (int i = 1376; i < (1392); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX Alignment Status Latch";
            }
            for (int i = 1392; i < (1408); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX Alignment Status Enable";
            }
            for (int i = 1408; i < (1424); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX Alignment Status PM Interval";
            }
            // The bounds give 112 reserved rows, 1424 to 1535, so the FEC controls start at row
            // 1536.
            for (int i = 1424; i < (1536); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }
            for (int i = 1536; i < (1552); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n FEC Controls";
            }
            for (int i = 1552; i < (1568); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n PRBS Rx Error Count";
            }

            // Each A/D monitor block from row 1568 is 16 rows. The TX and RX monitor blocks run
            // through row 1695.
            for (int i = 1568; i < (1584); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n TX Laser Bias Current monitor A/D value";
            }
            for (int i = 1584; i < (1600); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n TX Laser Output Power monitor A/D value";
            }
            for (int i = 1600; i < (1616); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n TX Laser Temp Monitor A/D value";
            }
           
            for (int i = 1616; i < (1632); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n RX Input Power monitor A/D value";
            }
            for (int i = 1632; i < (1648); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n TX Laser Bias Current monitor A/D value";
            }
            for (int i = 1648; i < (1664); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n RX Laser Bias Current monitor A/D values";
            }
            for (int i = 1664; i < (1680); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n RX Laser Temp Monitor A/D value";
            }
            for (int i = 1680; i < (1696); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane n RX Laser Output Power Monitor A/D value";
            }
            // The six modulator bias monitor blocks take 16 rows each, covering rows 1696 to 1791.
            for (int i = 1696; i < (1712); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias X/I Monitor A/D value";
            }
            for (int i = 1712; i < (1728); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias X/Q Monitor A/D value";
            }
            for (int i = 1728; i < (1744); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias Y/I Monitor A/D value";
            }
            for (int i = 1744; i < (1760); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias Y/Q Monitor A/D value";
            }
            for (int i = 1760; i < (1776); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias X_Phase Monitor A/D value";
            }
            for (int i = 1776; i < (1792); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Modulator Bias Y_Phase Monitor A/D value";
            }
            // The channel control, output power, fine tune and frequency blocks fill rows 1792 to
            // 1935 at 16 rows each. Rows 1936 to 1951 follow as reserved.
            for (int i = 1792; i < (1808); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Channel Control";
            }
            for (int i = 1808; i < (1824); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Output Power";
            }
            for (int i = 1824; i < (1840); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "RX Channel Control";
            }
            for (int i = 1840; i < (1856); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Fine Tune Frequency (Optional)";
            }
            for (int i = 1856; i < (1872); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "RX Fine Tune Frequency (Optional)";
            }
            for (int i = 1872; i < (1888); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Frequency 1";
            }
            for (int i = 1888; i < (1904); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "TX Frequency 2";
            }
            for (int i = 1904; i < (1920); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "RX Frequency 1";
            }
            for (int i = 1920; i < (1936); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "RX Frequency 2";
            }
            for (int i = 1936; i < (1952); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }

            // Output power comes first, with current, average, minimum and maximum blocks from row
            // 1952. Input power follows in the same order from row 2016, ending at row 2079.
            for (int i = 1952; i < (1968); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Current Output Power";
            }
            for (int i = 1968; i < (1984); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Average Output Power over PM Interval";
            }
            for (int i = 1984; i < (2000); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Minimum Output Power over PM Interval";
            }
            for (int i = 2000; i < (2016); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Maximum Output Power over PM Interval";
            }
            for (int i = 2016; i < (2032); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Current Input Power";
            }
            for (int i = 2032; i < (2048); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Average Input Power over PM interval";
            }
            for (int i = 2048; i < (2064); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Minimum Input Power over PM interval";
            }
            for (int i = 2064; i < (2080); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Maximum Input Power over PM interval";
            }
            // The bounds give 96 reserved rows, 2080 to 2175.
            for (int i = 2080; i < (2176); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }

            // The RX OTN status takes four 16-row blocks, from row 2176 to row 2239: status,
            // latch, enable, then PM interval.
            for (int i = 2176; i < (2192); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX OTN Status";
            }
            for (int i = 2192; i < (2208); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX OTN Status Latch";
            }
            for (int i = 2208; i < (2224); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX OTN Status Enable";
            }
            for (int i = 2224; i < (2240); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Network Lane RX OTN Status PM Interval";
            }

            // Each counter spreads its words over consecutive rows, with the most significant word
            // on the lowest row. FEC corrected bits takes three rows (2240 to 2242), and the
            // uncorrectable codeword count takes two (2243 and 2244).
            dgv_MemoryContent_ACO.DataGridView[4, 2240].Value = "FEC Corrected Bits count over PM interval, most significant word";
            dgv_MemoryContent_ACO.DataGridView[4, 2241].Value = "FEC Corrected Bits count over PM interval, middle word";
            dgv_MemoryContent_ACO.DataGridView[4, 2242].Value = "FEC Corrected Bits count over PM interval, least significant word";

            dgv_MemoryContent_ACO.DataGridView[4, 2243].Value = "FEC Uncorrectable Codeword count over PM interval, most significant word";
            dgv_MemoryContent_ACO.DataGridView[4, 2244].Value = "FEC Uncorrectable Codeword count over PM interval, least significant word";

            // The two OTN counters take two rows each, most significant word first, on rows 2245
            // to 2248.
            dgv_MemoryContent_ACO.DataGridView[4, 2245].Value = "OTN SM BIP-8 error count over PM interval, most significant word";
            dgv_MemoryContent_ACO.DataGridView[4, 2246].Value = "OTN SM BIP-8 error count over PM interval, least significant word";
            dgv_MemoryContent_ACO.DataGridView[4, 2247].Value = "OTN SM BEI count over PM interval, most significant word";
            dgv_MemoryContent_ACO.DataGridView[4, 2248].Value = "OTN SM BEI count over PM interval, least significant word";
            // The range starts right after the last counter row and stops before 2304, which gives
            // 55 reserved rows.
            for (int i = 2249; i < (2304); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }
            // The host lane blocks from row 2304 use the literal letter m where the network blocks
            // use n. Each is 16 rows: fault and status, its latch and enable, the PRBS TX error
            // count, and control.
            for (int i = 2304; i < (2320); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane m Fault and Status";
            }
            for (int i = 2320; i < (2336); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane m Fault and Status Latch";
            }
            for (int i = 2336; i < (2352); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane m Fault and Status Enable";
            }
            for (int i = 2352; i < (2368); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane m PRBS TX Error Count";
            }
            for (int i = 2368; i < (2384); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane m Control";
            }
            // Host TX alignment and host RX alignment each take four 16-row blocks (status, latch,
            // enable, PM interval), from row 2384 to row 2511.
            for (int i = 2384; i < (2400); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX Alignment Status";
            }
            for (int i = 2400; i < (2416); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX Alignment Status Latch";
            }
            for (int i = 2416; i < (2432); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX Alignment Status Enable";
            }
            for (int i = 2432; i < (2448); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX Alignment Status PM Interval";
            }
            for (int i = 2448; i < (2464); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane RX Alignment Status";
            }
            for (int i = 2464; i < (2480); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane RX Alignment Status Latch";
            }
            for (int i = 2480; i < (2496); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane RX Alignment Status Enable";
            }
            for (int i = 2496; i < (2512); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane RX Alignment Status PM Interval";
            }
            // 48 reserved rows, 2512 to 2559, come before the host TX OTN blocks.
            for (int i = 2512; i < (2560); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }

            // The host TX OTN status takes four 16-row blocks, from row 2560 to row 2623, in the
            // same order as the RX OTN blocks.
            for (int i = 2560; i < (2576); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX OTN Status";
            }
            for (int i = 2576; i < (2592); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX OTN Status Latch";
            }
            for (int i = 2592; i < (2608); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX OTN Status Enable";
            }
            for (int i = 2608; i < (2624); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Host Lane TX OTN Status PM Interval";
            }

            // These four optional counter rows, 2624 to 2627, keep the most-significant-word-first
            // order used at rows 2245 to 2248.
            dgv_MemoryContent_ACO.DataGridView[4, 2624].Value = "OTN SM BIP-8 error count over PM interval, most significant word (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2625].Value = "OTN SM BIP-8 error count over PM interval, least significant word (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2626].Value = "OTN SM BEI count over PM interval, most significant word (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2627].Value = "OTN SM BEI count over PM interval, least significant word (Optional)";

            // The bounds give 188 reserved rows, 2628 to 2815.
            for (int i = 2628; i < (2816); i++)
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }
            // From row 2816 the row number steps by 16 on each line, through 3248, giving 28
            // labels. Only the first row of each step gets text. For example, rows 2817 to 2831
            // are never written and keep their earlier column 4 content.
            dgv_MemoryContent_ACO.DataGridView[4, 2816].Value = "Current Differential Group Delay (DGD) (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2832].Value = "Average Differential Group Delay over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2848].Value = "Minimum Differential Group Delay over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2864].Value = "Maximum Differential Group Delay over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2880].Value = "Current SOPMD (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2896].Value = "Average SOPMD over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2912].Value = "Minimum SOPMD over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2928].Value = "Maximum SOPMD over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2944].Value = "Current State of Polarization (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2960].Value = "Average State of Polarization over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2976].Value = "Minimum State of Polarization over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 2992].Value = "Maximum State of Polarization over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3008].Value = "Current Polarization Dependent Loss (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3024].Value = "Average Polarization Dependent Loss over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3040].Value = "Minimum Polarization Dependent Loss over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3056].Value = "Maximum Polarization Dependent Loss over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3072].Value = "Current Q (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3088].Value = "Average Q over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3104].Value = "Minimum Q over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3120].Value = "Maximum Q over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3136].Value = "Current Carrier Frequency Offset (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3152].Value = "Average Carrier Frequency Offset over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3168].Value = "Minimum Carrier Frequency Offset over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3184].Value = "Maximum Carrier Frequency Offset over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3200].Value = "Current SNR (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3216].Value = "Average SNR over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3232].Value = "Minimum SNR over PM interval (Optional)";
            dgv_MemoryContent_ACO.DataGridView[4, 3248].Value = "Maximum SNR over PM interval (Optional)";
            // This loop starts right after row 3248 and fills 192 rows up to 3440. Row 3440 is the
            // highest row the method touches, which is why the grid needs at least 3441 rows.
            for (int i = 3249; i < (3441); i++) 
            {
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "Reserved";
            }

            //调整内容宽度    
            dgv_MemoryContent_ACO.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        }

      

    }
}
