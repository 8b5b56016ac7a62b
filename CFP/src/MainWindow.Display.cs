/*
 * Labels a memory-map grid and pushes measurement text, slider positions and LED colours onto WPF
 * controls from any thread. Each public wrapper packs a control and a value into an object array.
 * It passes the array through the window's Dispatcher to a SetActionDelegate field, so the
 * delegate runs on the UI thread while the caller waits. The object[] overloads (ValMeasurement,
 * ThermalControl, ChangeLedStatus, FlagAssertedLed) have the delegate's signature and do the
 * control updates. ChangeLedStatus can also append a trace line to the shared static writer when
 * autolog is set. FillMSADescription_LB only writes fixed text into column 4 of the hosted
 * DataGridView, then resizes its columns.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using Microsoft.Win32;
using CFP2APISharp;
using System.Reflection;
using System.Numerics;
using System.IO;

namespace CFP
{
    public partial class MainWindow : Window
    {
        #region Custom Delegate

        /* Custom Delegate - Change LED Status */
        private delegate void SetActionDelegate(object[] objects);
        /// <summary>
        /// These fields are what every Dispatcher.Invoke call below runs. Each must hold a method
        /// taking object[] before its wrapper is called, because Invoke is given whatever the field
        /// holds at that moment. The array reaches the delegate as its single object[] argument,
        /// because the three-argument Invoke overload is picked.
        /// </summary>
        private SetActionDelegate SetActionChangeLedStatus;
        /// <summary>
        /// Here this field is invoked only by FlagAsserted, while ChangeStatus goes through
        /// SetActionChangeLedStatus. Both LED paths send an Ellipse plus a value, but the value is
        /// a bool on this path and an int on the other, so each field needs a handler that unboxes
        /// the right type.
        /// </summary>
        private SetActionDelegate SetActionFlagAssertedLed;
        private SetActionDelegate SetActionValMeasurement;
        /// <summary>
        /// Invoked only by the ThermalControl wrapper, with a boxed int in element 1 and a Slider
        /// in element 0.
        /// </summary>
        private SetActionDelegate SetActionThermalControl;

        #endregion

        /// <summary>
        /// Gates the trace write in ChangeLedStatus. sw is used there with no null check, so sw
        /// must refer to an open writer before this is set to true.
        /// </summary>
        public bool autolog = false;

        /// <summary>
        /// Static, so one writer is shared by every MainWindow instance. ChangeLedStatus flushes it
        /// after each line, so logged entries are already in the file even if it is never closed.
        /// </summary>
        public static System.IO.StreamWriter sw;

        #region Read/Write Paint Color

        /* Color of LED */
        RadialGradientBrush Ellipse_On;
        /// <summary>
        /// Ellipse_On paints only an OK status. Ellipse_Off paints both a NotOK status in
        /// ChangeLedStatus and an asserted flag in FlagAssertedLed, so those two conditions look
        /// the same on screen.
        /// </summary>
        RadialGradientBrush Ellipse_Off;
        /// <summary>
        /// Fallback brush for any status other than OK or NotOK, and for a flag that is not
        /// asserted.
        /// </summary>
        RadialGradientBrush Ellipse_Disabled;

        /* Parameter for Delegate */
        object[] FlagParameters;
        /// <summary>
        /// FlagParameters and ValParameters are reused on every call to FlagAsserted and
        /// ValMeasurement rather than allocated per call. Each must already be an array of at least
        /// two elements before its wrapper first runs, or the index writes throw.
        /// </summary>
        object[] ValParameters;

        #endregion

        #region Variable


        /* Current Bias */
        float Current;

        /* LED Status (ChangeStatus) */
        internal enum status { nok, ok, disabled }



        #endregion

        #region MSA Unit Separate Display Function

        /* MSA Description */
        public void FillMSADescription_LB()
        { dgv_MemoryContent_LB.DataGridView[4, 0].Value = "Module Identifier";
          // Each assignment writes fixed text into column index 4, the fifth column, of one row.
          // Row 0 was set on the line above. The grid must already have at least five columns and
          // 1152 rows, because the DataGridView indexer throws ArgumentOutOfRangeException for a
          // cell that does not exist.
          dgv_MemoryContent_LB.DataGridView[4, 1].Value = "Extended Identifier";
          dgv_MemoryContent_LB.DataGridView[4, 2].Value = "Connector Type Code";
          dgv_MemoryContent_LB.DataGridView[4, 3].Value = "Ethernet Application Code";
          dgv_MemoryContent_LB.DataGridView[4, 4].Value = "Fiber Channel Application Code";
          dgv_MemoryContent_LB.DataGridView[4, 5].Value = "Copper Link Application Code";
          dgv_MemoryContent_LB.DataGridView[4, 6].Value = "SONET/SDH Application Code";
          dgv_MemoryContent_LB.DataGridView[4, 7].Value = "OTN Application Code";
          dgv_MemoryContent_LB.DataGridView[4, 8].Value = "Additional Capable Rates Supported";
          dgv_MemoryContent_LB.DataGridView[4, 9].Value = "Number of Lanes Supported";
          dgv_MemoryContent_LB.DataGridView[4, 10].Value = "Media Properties";
          dgv_MemoryContent_LB.DataGridView[4, 11].Value = "Maximum Network Lane Bit Rate";
          dgv_MemoryContent_LB.DataGridView[4, 12].Value = "Maximum Host Lane Bit Rate";
          dgv_MemoryContent_LB.DataGridView[4, 13].Value = "Maximum Single Mode Optical Fiber Length";
          dgv_MemoryContent_LB.DataGridView[4, 14].Value = "Maximum Multi-Mode Optical Fiber Length";
          dgv_MemoryContent_LB.DataGridView[4, 15].Value = "Maximum Copper Cable Length";
          dgv_MemoryContent_LB.DataGridView[4, 16].Value = "Transmitter Spectral Characteristics 1";
          dgv_MemoryContent_LB.DataGridView[4, 17].Value = "Transmitter Spectral Characteristics 2";
          // A field that spans several rows repeats the same label on each row it covers. For
          // example, rows 18 and 19 both read Minimum Wavelength per Active Fiber, and rows 20 and
          // 21 both read Maximum Wavelength per Active Fiber.
          dgv_MemoryContent_LB.DataGridView[4, 18].Value = "Minimum Wavelength per Active Fiber";
          dgv_MemoryContent_LB.DataGridView[4, 19].Value = "Minimum Wavelength per Active Fiber";
          dgv_MemoryContent_LB.DataGridView[4, 20].Value = "Maximum Wavelength per Active Fiber";
          dgv_MemoryContent_LB.DataGridView[4, 21].Value = "Maximum Wavelength per Active Fiber";
          dgv_MemoryContent_LB.DataGridView[4, 22].Value = "Maximum per Lane Optical Width";
          dgv_MemoryContent_LB.DataGridView[4, 23].Value = "Maximum per Lane Optical Width";
          dgv_MemoryContent_LB.DataGridView[4, 24].Value = "Device Technology 1";
          dgv_MemoryContent_LB.DataGridView[4, 25].Value = "Device Technology 2";
          dgv_MemoryContent_LB.DataGridView[4, 26].Value = "Signal Code";
          dgv_MemoryContent_LB.DataGridView[4, 27].Value = "Maximum Total Optical Output Power per Connector";
          dgv_MemoryContent_LB.DataGridView[4, 28].Value = "Maximum Optical Input Power per Network Lane";
          dgv_MemoryContent_LB.DataGridView[4, 29].Value = "Maximum Power Consumption";
          dgv_MemoryContent_LB.DataGridView[4, 30].Value = "Maximum Power Consumption in Low Power Mode";
          dgv_MemoryContent_LB.DataGridView[4, 31].Value = "Maximum Operating Case Temp Range";
          dgv_MemoryContent_LB.DataGridView[4, 32].Value = "Minimum Operating Case Temp Range";
          // The loop bound is exclusive, so i runs 33 to 48, giving 16 rows of Vendor Name. Row 49
          // starts the next field.
          for (int i = 33; i < 49; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Vendor Name";
          }
          // Rows 49, 50 and 51 all carry the Vendor OUI label, written one by one instead of in a
          // loop.
          dgv_MemoryContent_LB.DataGridView[4, 49].Value = "Vendor OUI";
          dgv_MemoryContent_LB.DataGridView[4, 50].Value = "Vendor OUI";
          dgv_MemoryContent_LB.DataGridView[4, 51].Value = "Vendor OUI";
          // The ranges are contiguous: each loop starts exactly where the previous field ended
          // (52, then 68, then 84, then the two Lot Code rows at 92 and 93). Moving one bound
          // means moving its neighbour too, or a row keeps stale text or is labelled twice.
          for (int i = 52; i < 68; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Vendor Part Number";
          }
          for (int i = 68; i < 84; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Vendor Serial Number";
          }
          for (int i = 84; i < 92; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Date Code";
          }
          dgv_MemoryContent_LB.DataGridView[4, 92].Value = "Lot Code";
          dgv_MemoryContent_LB.DataGridView[4, 93].Value = "Lot Code";
          // Rows 94 to 103 give ten rows of CLEI Code. Rows 104 to 127 then follow, one label per
          // row or per pair of rows.
          for (int i = 94; i < 104; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "CLEI Code";
          }
          dgv_MemoryContent_LB.DataGridView[4, 104].Value = "CFP MSA Hardware Specification Revision Number";
          dgv_MemoryContent_LB.DataGridView[4, 105].Value = "CFP MSA Management Interface Specification Revision Number";
          dgv_MemoryContent_LB.DataGridView[4, 106].Value = "Module Hardware Version Number";
          dgv_MemoryContent_LB.DataGridView[4, 107].Value = "Module Hardware Version Number";
          dgv_MemoryContent_LB.DataGridView[4, 108].Value = "Module Firmware Version Number";
          dgv_MemoryContent_LB.DataGridView[4, 109].Value = "Module Firmware Version Number";
          dgv_MemoryContent_LB.DataGridView[4, 110].Value = "Digital Diagnostic Monitoring Type";
          dgv_MemoryContent_LB.DataGridView[4, 111].Value = "Digital Diagnostic Monitoring Capability 1";
          dgv_MemoryContent_LB.DataGridView[4, 112].Value = "Digital Diagnostic Monitoring Capability 2";
          dgv_MemoryContent_LB.DataGridView[4, 113].Value = "Module Enhanced Options";
          dgv_MemoryContent_LB.DataGridView[4, 114].Value = "Maximum High-Power-up Time";
          dgv_MemoryContent_LB.DataGridView[4, 115].Value = "Maximum TX-Turn-on Time";
          dgv_MemoryContent_LB.DataGridView[4, 116].Value = "Host Lane Signal Spec";
          dgv_MemoryContent_LB.DataGridView[4, 117].Value = "Heat Sink Type";
          dgv_MemoryContent_LB.DataGridView[4, 118].Value = "Maximum TX-Turn-off Time";
          dgv_MemoryContent_LB.DataGridView[4, 119].Value = "Maximum High-Power-down Time";
          dgv_MemoryContent_LB.DataGridView[4, 120].Value = "Module Enhanced Options 2";
          dgv_MemoryContent_LB.DataGridView[4, 121].Value = "Transmitter Monitor Clock Options";
          dgv_MemoryContent_LB.DataGridView[4, 122].Value = "Receiver Monitor Clock Options";
          dgv_MemoryContent_LB.DataGridView[4, 123].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 124].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 125].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 126].Value = "Reserved";
          // Row 127 is the last row before the threshold labels. From 128, each threshold gets two
          // rows. Every monitored quantity lists high alarm, high warning, low warning and low
          // alarm in that order, so each quantity takes eight rows (temperature 128–135, VCC
          // 136–143, and so on up to 199).
          dgv_MemoryContent_LB.DataGridView[4, 127].Value = "CFP NVR 1 Checksum";
          dgv_MemoryContent_LB.DataGridView[4, 128].Value = "Transceiver Temp High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 129].Value = "Transceiver Temp High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 130].Value = "Transceiver Temp High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 131].Value = "Transceiver Temp High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 132].Value = "Transceiver Temp Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 133].Value = "Transceiver Temp Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 134].Value = "Transceiver Temp Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 135].Value = "Transceiver Temp Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 136].Value = "VCC High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 137].Value = "VCC High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 138].Value = "VCC High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 139].Value = "VCC High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 140].Value = "VCC Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 141].Value = "VCC Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 142].Value = "VCC Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 143].Value = "VCC Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 144].Value = "SOA Bias Current High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 145].Value = "SOA Bias Current High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 146].Value = "SOA Bias Current High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 147].Value = "SOA Bias Current High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 148].Value = "SOA Bias Current Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 149].Value = "SOA Bias Current Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 150].Value = "SOA Bias Current Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 151].Value = "SOA Bias Current Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 152].Value = "Auxiliary 1 Monitor High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 153].Value = "Auxiliary 1 Monitor High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 154].Value = "Auxiliary 1 Monitor High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 155].Value = "Auxiliary 1 Monitor High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 156].Value = "Auxiliary 1 Monitor Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 157].Value = "Auxiliary 1 Monitor Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 158].Value = "Auxiliary 1 Monitor Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 159].Value = "Auxiliary 1 Monitor Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 160].Value = "Auxiliary 2 Monitor High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 161].Value = "Auxiliary 2 Monitor High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 162].Value = "Auxiliary 2 Monitor High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 163].Value = "Auxiliary 2 Monitor High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 164].Value = "Auxiliary 2 Monitor Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 165].Value = "Auxiliary 2 Monitor Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 166].Value = "Auxiliary 2 Monitor Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 167].Value = "Auxiliary 2 Monitor Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 168].Value = "Laser Bias Current High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 169].Value = "Laser Bias Current High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 170].Value = "Laser Bias Current High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 171].Value = "Laser Bias Current High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 172].Value = "Laser Bias Current Low WarningThreshold";
          dgv_MemoryContent_LB.DataGridView[4, 173].Value = "Laser Bias Current Low WarningThreshold";
          dgv_MemoryContent_LB.DataGridView[4, 174].Value = "Laser Bias Current Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 175].Value = "Laser Bias Current Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 176].Value = "Laser Output Power High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 177].Value = "Laser Output Power High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 178].Value = "Laser Output Power High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 179].Value = "Laser Output Power High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 180].Value = "Laser Output Power Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 181].Value = "Laser Output Power Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 182].Value = "Laser Output Power Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 183].Value = "Laser Output Power Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 184].Value = "Laser Temperature High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 185].Value = "Laser Temperature High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 186].Value = "Laser Temperature High WarningThreshold";
          dgv_MemoryContent_LB.DataGridView[4, 187].Value = "Laser Temperature High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 188].Value = "Laser Temperature Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 189].Value = "Laser Temperature Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 190].Value = "Laser Temperature Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 191].Value = "Laser Temperature Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 192].Value = "Receive Optical Power High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 193].Value = "Receive Optical Power High Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 194].Value = "Receive Optical Power High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 195].Value = "Receive Optical Power High Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 196].Value = "Receive Optical Power Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 197].Value = "Receive Optical Power Low Warning Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 198].Value = "Receive Optical Power Low Alarm Threshold";
          dgv_MemoryContent_LB.DataGridView[4, 199].Value = "Receive Optical Power Low Alarm Threshold";
          // Rows 200 to 254 are all Reserved, which leaves row 255 for the second checksum label
          // and closes rows 0 to 255.
          for (int i = 200; i < 255; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Reserved";
          }
          dgv_MemoryContent_LB.DataGridView[4, 255].Value = "CFP NVR 2 Checksum";
          // Rows 256 to 383 form four per-lane tables of 32 rows each. The label text names lanes
          // 0 ~ 15, so each table spends 32 rows on 16 lanes, two rows per lane.
          for (int i = 256; i < 288; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "RX Sensitivity Spec for networklanes 0 ~ 15";
          }
          for (int i = 288; i < 320; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "TX Power Spec for network lanes 0 ~ 15";
          }
          for (int i = 320; i < 352; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Measured ER for network lanes 0 ~ 15";
          }
          for (int i = 352; i < 384; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Path Penalty for network lanes 0 ~ 15";
          }
          // Labelling resumes at 640 after ending at 383. Rows 384 to 639 get no text from this
          // method, so they keep whatever the grid already held there.
          dgv_MemoryContent_LB.DataGridView[4, 640].Value = "Vendor/User optional use, not specified by MSA";
          dgv_MemoryContent_LB.DataGridView[4, 641].Value = "Vendor/User optional use, not specified by MSA";
          dgv_MemoryContent_LB.DataGridView[4, 642].Value = "Vendor/User optional use, not specified by MSA";
          dgv_MemoryContent_LB.DataGridView[4, 643].Value = "Vendor/User optional use, not specified by MSA";
          dgv_MemoryContent_LB.DataGridView[4, 644].Value = "NVR Access Control";
          dgv_MemoryContent_LB.DataGridView[4, 645].Value = "PRG_CNTL3 Function Select";
          dgv_MemoryContent_LB.DataGridView[4, 646].Value = "PRG_CNTL2 Function Select";
          dgv_MemoryContent_LB.DataGridView[4, 647].Value = "PRG_CNTL1 Function Select";
          dgv_MemoryContent_LB.DataGridView[4, 648].Value = "PRG_ALRM3 Source Select";
          dgv_MemoryContent_LB.DataGridView[4, 649].Value = "PRG_ALRM2 Source Select";
          dgv_MemoryContent_LB.DataGridView[4, 650].Value = "PRG_ALRM1 Source Select";
          dgv_MemoryContent_LB.DataGridView[4, 651].Value = "Module Bi-/Uni-Directional Operating Mode Select";
          dgv_MemoryContent_LB.DataGridView[4, 652].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 653].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 654].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 655].Value = "Reserved";
          // Rows 656 to 684 are general control, state, status and alarm rows. Each status row
          // (for example 669 to 672) has a matching Latch row (675 to 678) and Enable row (681 to
          // 684) at fixed offsets, which are easy to shift out of step when editing.
          dgv_MemoryContent_LB.DataGridView[4, 656].Value = "Module General Control";
          dgv_MemoryContent_LB.DataGridView[4, 657].Value = "Network Lane TX Control";
          dgv_MemoryContent_LB.DataGridView[4, 658].Value = "Network Lane RX Control";
          dgv_MemoryContent_LB.DataGridView[4, 659].Value = "Individual Network Lane TX_DIS Control";
          dgv_MemoryContent_LB.DataGridView[4, 660].Value = "Host Lane Control";
          dgv_MemoryContent_LB.DataGridView[4, 661].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 662].Value = "Module State";
          dgv_MemoryContent_LB.DataGridView[4, 663].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 664].Value = "Global Alarm Summary";
          dgv_MemoryContent_LB.DataGridView[4, 665].Value = "Network Lane Alarm and Warning Summary";
          dgv_MemoryContent_LB.DataGridView[4, 666].Value = "Network Lane Fault and Status Summary";
          dgv_MemoryContent_LB.DataGridView[4, 667].Value = "Host Lane Fault and Status Summary";
          dgv_MemoryContent_LB.DataGridView[4, 668].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 669].Value = "Module General Status";
          dgv_MemoryContent_LB.DataGridView[4, 670].Value = "Module Fault Status";
          dgv_MemoryContent_LB.DataGridView[4, 671].Value = "Module Alarms and Warnings 1";
          dgv_MemoryContent_LB.DataGridView[4, 672].Value = "Module Alarms and Warnings 2";
          dgv_MemoryContent_LB.DataGridView[4, 673].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 674].Value = "Module State Latch";
          dgv_MemoryContent_LB.DataGridView[4, 675].Value = "Module General Status Latch";
          dgv_MemoryContent_LB.DataGridView[4, 676].Value = "Module Fault Status Latch";
          dgv_MemoryContent_LB.DataGridView[4, 677].Value = "Module Alarms and Warnings 1 Latch";
          dgv_MemoryContent_LB.DataGridView[4, 678].Value = "Module Alarms and Warnings 2 Latch";
          dgv_MemoryContent_LB.DataGridView[4, 679].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 680].Value = "Module State Enable";
          dgv_MemoryContent_LB.DataGridView[4, 681].Value = "Module General Status Enable";
          dgv_MemoryContent_LB.DataGridView[4, 682].Value = "Module Fault Status Enable";
          dgv_MemoryContent_LB.DataGridView[4, 683].Value = "Module Alarm and Warnings 1 Enable";
          dgv_MemoryContent_LB.DataGridView[4, 684].Value = "Module Alarms and Warnings 2 Enable";
          dgv_MemoryContent_LB.DataGridView[4, 685].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 686].Value = "Reserved";
          // Rows 687 to 691 label the single-row module A/D monitor values. The per-lane A/D
          // values are labelled much further down, at 928 to 991.
          dgv_MemoryContent_LB.DataGridView[4, 687].Value = "Module Temp Monitor A/D Value";
          dgv_MemoryContent_LB.DataGridView[4, 688].Value = "Module Power supply 3.3 V Monitor A/D Value";
          dgv_MemoryContent_LB.DataGridView[4, 689].Value = "SOA Bias Current A/D Value";
          dgv_MemoryContent_LB.DataGridView[4, 690].Value = "Module Auxiliary 1 Monitor A/D Value";
          dgv_MemoryContent_LB.DataGridView[4, 691].Value = "Module Auxiliary 2 Monitor A/D Value";
          dgv_MemoryContent_LB.DataGridView[4, 692].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 693].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 694].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 695].Value = "Reserved";
          dgv_MemoryContent_LB.DataGridView[4, 696].Value = "Network Lane PRBS Data Bit Count";
          dgv_MemoryContent_LB.DataGridView[4, 697].Value = "Host Lane PRBS Data Bit Count";
          // Rows 698 to 767 are Reserved, so the per-lane tables that follow start on row 768.
          for (int i = 698; i < 768; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Reserved";
          }
          // From 768, each network-lane table covers 16 rows. The tables come in the order status,
          // then latch, then enable, for alarm/warning and for fault/status, and end at 863. Rows
          // 864 to 895 are Reserved before the FEC table at 896.
          for (int i = 768; i < 784; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Alarm and Warning";
          }
          for (int i = 784; i < 800; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Fault and Status";
          }
          for (int i = 800; i < 816; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Alarm and Warning Latch";
          }
          for (int i = 816; i < 832; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Fault and Status Latch";
          }
          for (int i = 832; i < 848; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Alarm and Warning Enable";
          }
          for (int i = 848; i < 864; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Fault and Status Enable";
          }
          for (int i = 864; i < 896; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Reserved";
          }
          for (int i = 896; i < 912; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n FEC Controls";
          }
          for (int i = 912; i < 928; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n PRBS Rx Error Count";
          }
          for (int i = 928; i < 944; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Laser Bias Current monitor A/D value";
          }
          for (int i = 944; i < 960; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Laser Output Power monitor A/D value";
          }
          for (int i = 960; i < 976; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Laser Temp Monitor A/D value";
          }
          for (int i = 976; i < 992; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Network Lane n Receiver Input Power monitor A/D value";
          }
          for (int i = 992; i < 1024; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Reserved";
          }
          // The host-lane tables run from 1024 to 1103 at 16 rows each. Rows 1104 to 1151 are
          // Reserved, which makes 1151 the highest row this method writes.
          for (int i = 1024; i < 1040; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Host Lane m Fault and Status";
          }
          for (int i = 1040; i < 1056; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Host Lane m Fault and Status Latch";
          }
          for (int i = 1056; i < 1072; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Host Lane m Fault and Status Enable";
          }
          for (int i = 1072; i < 1088; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Host Lane m PRBS TX Error Count";
          }
          for (int i = 1088; i < 1104; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Host Lane m Control";
          }
          // After the last loop, the columns are auto-sized over all cells. That measures every
          // row, so it is done once at the end so the widths include the labels just written.
          for (int i = 1104; i < 1152; i++)
          {
              dgv_MemoryContent_LB.DataGridView[4, i].Value = "Reserved";
          }

          /* Auto Size */
          dgv_MemoryContent_LB.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        }

        #endregion

        #region Threading

        /* To Show Measurement Value */
        public void ValMeasurement(object[] objects)
        {
            ((System.Windows.Controls.TextBox)objects[0]).Text = (string)objects[1];
        }
        /// <summary>
        /// Callable from a worker thread. It stores the box and the text in the shared
        /// ValParameters array, and Dispatcher.Invoke runs SetActionValMeasurement on the UI thread
        /// with that array. The object[] overload above expects element 0 to be a TextBox and
        /// element 1 a string; other types make its casts throw InvalidCastException.
        /// </summary>
        public void ValMeasurement(System.Windows.Controls.TextBox tx, String text)
        {
            ValParameters[0] = tx;
            ValParameters[1] = text;
            // Invoke is synchronous and blocks until the UI thread has set the text. That is why
            // the same ValParameters array can be reused on the next call from this thread without
            // its contents being read after they change.
            this.Dispatcher.Invoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                SetActionValMeasurement,
                ValParameters);
        }

        /* To Show Thermal Control Value */
        public void ThermalControl(object[] objects)
        {
            ((System.Windows.Controls.Slider)objects[0]).Value = (int)objects[1];
        }
        /// <summary>
        /// Same pattern as ValMeasurement, but it builds a new two-element array per call.
        /// </summary>
        public void ThermalControl(System.Windows.Controls.Slider slider, int value)
        {
            object[] Parameters = new object[2];
            Parameters[0] = slider;
            // The value is boxed as int, which is what the object[] overload's (int) unbox needs;
            // a boxed double or long would throw InvalidCastException there. The int then widens
            // to double for Slider.Value, and the Slider clamps it to its own Minimum and Maximum.
            Parameters[1] = value;
            this.Dispatcher.Invoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                SetActionThermalControl,
                Parameters);
        }

        /* To Change LED Status */
        public void ChangeLedStatus(object[] objects)
        {
            // Element 0 must be an Ellipse and element 1 a boxed int, which is exactly what
            // ChangeStatus stores. The cast and the unbox throw on any other types.
            Ellipse el = (Ellipse)objects[0];
            int status = (int)objects[1];

            // The trace line holds the Ellipse's ToString text and the raw status integer, so a
            // later reader can match each recolour to the value that caused it.
            if (autolog == true)
            {
                MainWindow.sw.WriteLine("ChangeLedStatus(" + el + "," + status + ")");
                // Flushing after every line moves each entry out of the writer's buffer and into
                // the file immediately.
                MainWindow.sw.Flush();
            }

            // CommonDefinitions.Status.OK and NotOK are matched as int constants. Any other value,
            // including one out of range, falls to default and paints the disabled brush instead
            // of throwing.
            switch (status)
            {
                case CommonDefinitions.Status.OK:
                    el.Fill = Ellipse_On;
                    break;
                case CommonDefinitions.Status.NotOK:
                    el.Fill = Ellipse_Off;
                    break;
                default:
                    el.Fill = Ellipse_Disabled;
                    break;
            }
        }

        /* To Change Flg Assrted LEDs */
        public void FlagAssertedLed(object[] objects)
        {
            // Element 1 is unboxed as bool, so the value stored in FlagParameters must be a bool.
            // Asserted paints Ellipse_Off and not asserted paints Ellipse_Disabled; Ellipse_On is
            // never used on this path.
            Ellipse el = (Ellipse)objects[0];
            bool asserted = (bool)objects[1];

            if (asserted)
            { el.Fill = Ellipse_Off; }
            else { el.Fill = Ellipse_Disabled; }
        }

        /* To Change LED Status */
        public void ChangeStatus(ref Ellipse ellipse, int status)
        {
            // ChangeStatus allocates its own array on each call, unlike FlagAsserted, which reuses
            // FlagParameters. The ref parameter is only read. The array holds the same Ellipse
            // object the caller passed, so the handler recolours that control.
            object[] Parameters = new object[2];
            Parameters[0] = ellipse;
            Parameters[1] = status;

            // Because Invoke blocks until the UI thread has run the handler, the LED already shows
            // the new fill, and any trace line is written, when ChangeStatus returns.
            this.Dispatcher.Invoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                SetActionChangeLedStatus,
                Parameters);
        }

        /// <summary>
        /// Flag-LED counterpart of ChangeStatus. It writes into the shared FlagParameters array
        /// rather than a new one, and it boxes the bool into element 1 for FlagAssertedLed to
        /// unbox.
        /// </summary>
        public void FlagAsserted(ref Ellipse ellipse, bool status)
        {
            FlagParameters[0] = ellipse;
            FlagParameters[1] = status;
            // As with ValMeasurement, the synchronous Invoke makes the caller wait until the fill
            // is applied, before FlagParameters can be written again on the same thread.
            this.Dispatcher.Invoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                SetActionFlagAssertedLed,
                FlagParameters);
        }
        #endregion
    }
     
    }
