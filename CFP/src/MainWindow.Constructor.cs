/*
 * Builds the main window's start-up state. It opens an append-mode log and writes a session
 * header, creates the device and LB connection managers, allocates measurement buffers and
 * delegates, and sets up three memory-map grids. Each grid has an address column, an editable hex
 * column, and read-only decimal, ASCII and description columns, with rows mapped to register
 * addresses by fixed offsets. Three CellValueChanged handlers keep a row's decimal and ASCII cells
 * in step with its hex cell, treating low rows as bytes and the rest as 16-bit words. The handlers
 * are attached only after the grids are filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using Microsoft.Win32;
using WinForms = System.Windows.Forms;
using CFP2APISharp;
using CFP2APISharp.Controls;
using CFP.MSA;
using CFP.CFPConnection;
using System.Globalization;

namespace CFP
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Cleared in Window_Closing.
        /// </summary>
        public bool softwareRunning = true;
        /// <summary>
        /// Count of open pauses: PauseMonitor adds an entry, ResumeMonitor removes one, and
        /// WaitExecution holds while any remain. The bool values themselves are never read.
        /// </summary>
        public List<bool> running = new List<bool>();

        /// <summary>
        /// Hosted grids: the main map, the ACO map with 3584 rows, and the LB map, which has the
        /// main map's layout.
        /// </summary>
        DataGridViewUserControl dgv_MemoryContent = new DataGridViewUserControl();
        DataGridViewUserControl dgv_MemoryContent_ACO = new DataGridViewUserControl();
        DataGridViewUserControl dgv_MemoryContent_LB = new DataGridViewUserControl();

        /// <summary>
        /// Serial number last read from the board; it stays empty when the firmware revision is 10
        /// or lower.
        /// </summary>
        private string SN = "";





        public MainWindow()
        {
            // Must run first, because named controls such as lb_DisplayStatus and the grid hosts
            // are null until it has.
            InitializeComponent();
            fwinfo = new FWInfo();


            MaxCurrent = 3.703f;

            // Detecting status
            isDetectHWdone = false;

            //!!! DeviceCount must be 0 if .Detect() wasn't called. Because no devices were detected.
            deviceCount = 0;

            // Opens CFP2Log.log relative to the current directory in append mode, so earlier
            // sessions are kept. FileShare.ReadWrite lets other programs open the file while it
            // stays open here.
            fs = new FileStream("CFP2Log.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            sw = new StreamWriter(fs, Encoding.ASCII);

            // The writer is handed to MSAManager by ref so both write to the same log, which is
            // why connection code flushes sw.
            msaManager = new MSAManager(DEVICETYPE.ML_CFP2, 0, ref sw);
            msaManager.cn.lb_MainWindow = this.lb_DisplayStatus;
            LBConnection = new LB_ConnectionManager(0);


            // Session header. The Flush below pushes it to disk at once, because StreamWriter
            // otherwise buffers.
            sw.WriteLine(DateTime.Now);
            sw.WriteLine(Environment.WorkingSet);
            sw.WriteLine(Environment.OSVersion.Platform);
            sw.WriteLine(Environment.OSVersion.VersionString);
            sw.WriteLine(Environment.CurrentDirectory);
            sw.WriteLine("CFP2 Host");
            sw.Flush();

            // Initial RadialGradientBrush
            Ellipse_On = new RadialGradientBrush(Colors.Lime, Colors.LightGray);
            Ellipse_Off = new RadialGradientBrush(Colors.Red, Colors.LightGray);
            Ellipse_Disabled = new RadialGradientBrush(Colors.Transparent, Colors.LightGray);

            //Initial A2D value
            NetworkAlarmWarning = new ushort[10];
            NetwrokFaultStatus = new ushort[10];
            FlagParameters = new object[2];
            ValParameters = new object[2];
            A2DBiasValue = new int[10];
            A2DInputPowerValue = new ushort[10];
            A2DOutputPowerValue = new ushort[10];
            A2DTemperatureValue = new int[10];


            //Define the delegates. Initial value
            SetActionChangeLedStatus = new SetActionDelegate(ChangeLedStatus);
            SetActionFlagAssertedLed = new SetActionDelegate(FlagAssertedLed);
            SetActionValMeasurement = new SetActionDelegate(ValMeasurement);
            SetActionThermalControl = new SetActionDelegate(ThermalControl);


            //Set memory map

            wfh_DataGridView.Child = dgv_MemoryContent;
            // Rows 0 to 639 hold bytes and rows 640 to 1151 hold 16-bit words;
            // DataGridView_CellValueChanged uses the same split at 640.
            dgv_MemoryContent.DataGridView.RowCount = 1152;
            dgv_MemoryContent.DataGridView.ColumnCount = 5;
            //Declare column header and sortMode
            foreach (DataGridViewColumn dgvC in dgv_MemoryContent.DataGridView.Columns) {
                // Sorting is off so that a row's index always equals its offset in the map, which
                // the handlers and address labels rely on.
                dgvC.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dgv_MemoryContent.DataGridView.Columns[0].HeaderText = "Address";
            dgv_MemoryContent.DataGridView.Columns[1].HeaderText = "Data(Hex)";
            dgv_MemoryContent.DataGridView.Columns[2].HeaderText = "Data(Dec.)";
            dgv_MemoryContent.DataGridView.Columns[3].HeaderText = "Data(Ascii)";
            dgv_MemoryContent.DataGridView.Columns[4].HeaderText = "MSA Description";



            //Declare read-only columns
            dgv_MemoryContent.DataGridView.Columns[0].ReadOnly = true;
            // Only the hex column stays editable; every other column is derived or fixed.
            dgv_MemoryContent.DataGridView.Columns[2].ReadOnly = true;
            dgv_MemoryContent.DataGridView.Columns[3].ReadOnly = true;
            dgv_MemoryContent.DataGridView.Columns[4].ReadOnly = true;

            //Add initial value for hex and dec
            for (int i = 1; i < 3; i++) {
                for (int j = 0; j < 640; j++) {
                    // The hex and decimal columns both start as zero text, two digits on byte rows
                    // and four on word rows.
                    dgv_MemoryContent.DataGridView[i, j].Value = 0x00.ToString("X2");
                }
                for (int j = 640; j < 1152; j++) {
                    dgv_MemoryContent.DataGridView[i, j].Value = 0x000.ToString("X4");
                }
            }


            for (int i = 0; i < 1152; i++) {
                // Descriptions are blanked here, before FillMSADescription runs, so that its text
                // is not overwritten; the read-only columns are shaded gray.
                dgv_MemoryContent.DataGridView[3, i].Value = "";
                dgv_MemoryContent.DataGridView[4, i].Value = "";
                dgv_MemoryContent.DataGridView[0, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent.DataGridView[2, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent.DataGridView[3, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent.DataGridView[4, i].Style.BackColor = System.Drawing.Color.LightGray;
            }
            FillMSADescription();
            //Customize things that the user cannot edit
            for (int i = 0; i < 128; i++) {
                // Each label shows the address in decimal, then hex, e.g. row 0 gives "CFP NVR 1
                // 32768(8000h)". Rows 0 to 383 map straight to 0x8000 to 0x817F.
                dgv_MemoryContent.DataGridView[0, i].Value = "CFP NVR 1  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 128; i < 256; i++) {
                dgv_MemoryContent.DataGridView[0, i].Value = "CFP NVR 2  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 256; i < 384; i++) {
                dgv_MemoryContent.DataGridView[0, i].Value = "CFP NVR 3  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 384; i < 512; i++) {
                // User NVR rows add 0x680, so row 384 maps to 0x8800 and row 639 to 0x88FF.
                dgv_MemoryContent.DataGridView[0, i].Value = "User NVR 1  " + (i + 0x8000 + 0x680).ToString() + "(" + (i + 0x8000 + 0x680).ToString("X4") + "h)";
            }
            for (int i = 512; i < 640; i++) {
                dgv_MemoryContent.DataGridView[0, i].Value = "User NVR 2  " + (i + 0x8000 + 0x680).ToString() + "(" + (i + 0x8000 + 0x680).ToString("X4") + "h)";
            }
            for (int i = 640; i < 768; i++) {
                // Module VR rows add 0x680 + 0x1700 = 0x1D80, so row 640 maps to 0xA000 and row
                // 767 to 0xA07F.
                dgv_MemoryContent.DataGridView[0, i].Value = "CFP Module VR 1  " + (i + 0x8000 + 0x680 + 0x1700).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700).ToString("X4") + "h)";
            }
            for (int i = 768; i < 896; i++) {
                // Network lane rows add a further 0x180: row 768 maps to 0xA200, and VR 2 runs
                // from row 896 at 0xA280 to row 1023 at 0xA2FF.
                dgv_MemoryContent.DataGridView[0, i].Value = "Network Lane VR 1  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString("X4") + "h)";
            }
            for (int i = 896; i < 1024; i++) {
                dgv_MemoryContent.DataGridView[0, i].Value = "Network Lane VR 2  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString("X4") + "h)";
            }
            for (int i = 1024; i < 1152; i++) {
                // Host lane rows add a further 0x100, so rows 1024 to 1151 map to 0xA400 to
                // 0xA47F.
                dgv_MemoryContent.DataGridView[0, i].Value = "Host Lane VR 1  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180 + 0x100).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180 + 0x100).ToString("X4") + "h)";
            }




            //DataGridView_ACO define here -------------------------------------------------------------


            wfh_DataGridView1.Child = dgv_MemoryContent_ACO;
            // Rows 0 to 1023 hold bytes and rows 1024 to 3583 hold words, matching the split at
            // 1024 in DataGridView_CellValueChangedACO.
            dgv_MemoryContent_ACO.DataGridView.RowCount = 3584;
            dgv_MemoryContent_ACO.DataGridView.ColumnCount = 5;
            //Declare column header and sortMode
            foreach (DataGridViewColumn dgvC in dgv_MemoryContent_ACO.DataGridView.Columns)
            {
                dgvC.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dgv_MemoryContent_ACO.DataGridView.Columns[0].HeaderText = "Address";
            dgv_MemoryContent_ACO.DataGridView.Columns[1].HeaderText = "Data(Hex)";
            dgv_MemoryContent_ACO.DataGridView.Columns[2].HeaderText = "Data(Dec.)";
            dgv_MemoryContent_ACO.DataGridView.Columns[3].HeaderText = "Data(Ascii)";
            dgv_MemoryContent_ACO.DataGridView.Columns[4].HeaderText = "MSA Description";



            //Declare read-only columns
            dgv_MemoryContent_ACO.DataGridView.Columns[0].ReadOnly = true;
            dgv_MemoryContent_ACO.DataGridView.Columns[2].ReadOnly = true;
            dgv_MemoryContent_ACO.DataGridView.Columns[3].ReadOnly = true;
            dgv_MemoryContent_ACO.DataGridView.Columns[4].ReadOnly = true;

            //Add initial value for hex and dec
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < 1024; j++)
                {
                    dgv_MemoryContent_ACO.DataGridView[i, j].Value = 0x00.ToString("X2");
                }
                for (int j = 1024; j < 3584; j++)
                {
                    dgv_MemoryContent_ACO.DataGridView[i, j].Value = 0x000.ToString("X4");
                }
            }


            for (int i = 0; i < 3584; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[3, i].Value = "";
                dgv_MemoryContent_ACO.DataGridView[4, i].Value = "";
                dgv_MemoryContent_ACO.DataGridView[0, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_ACO.DataGridView[2, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_ACO.DataGridView[3, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_ACO.DataGridView[4, i].Style.BackColor = System.Drawing.Color.LightGray;
            }


            FillMSADescription_ACO();



            //Customize things that the user cannot edit
            for (int i = 0; i < 128; i++)
            {
                // Rows 0 to 511, the four CFP NVR tables, map straight to 0x8000 to 0x81FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "CFP NVR 1  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 128; i < 256; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "CFP NVR 2  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 256; i < 384; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "CFP NVR 3  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 384; i < 512; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "CFP NVR 4  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 512; i < 640; i++)
            {
                // Vendor NVR rows add 512, so row 512 maps to 0x8400 and row 767 to 0x84FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Vendor NVR 1  " + (i + 512 + 0x8000).ToString() + "(" + (i + 512 + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 640; i < 768; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Vendor NVR 2  " + (i + 512 + 0x8000).ToString() + "(" + (i + 512 + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 768; i < 896; i++)
            {
                // User NVR rows add 768 + 512 = 0x500, so row 768 maps to 0x8800 and row 1023 to
                // 0x88FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "User NVR 1 " + (i + 768 + 512 + 0x8000).ToString() + "(" + (i + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 896; i < 1024; i++)
            {
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "User NVR 2  " + (i + 768 + 512 + 0x8000).ToString() + "(" + (i + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }


            //module VR1
            for (int i = 1024; i < 1152; i++)
            {
                // Module VR rows add 9984 + 768 + 512 = 0x2C00, so row 1024 maps to 0xB000 and row
                // 1151 to 0xB07F.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "CFP Module VR 1 Command/Setup/Controls/FAWS " + (i + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            //Network Lane VR1 (FAWS/Status)
            for (int i = 1152; i < 1536; i++)
            {
                // Lane tables add a further 256, giving 0x2D00 in all, so rows 1152 to 1535 map to
                // 0xB180 to 0xB2FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Network Lane VR 1 FAWS/Status " + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            //Network Lane VR2 (Control/Data)
            for (int i = 1536; i < 2176; i++)
            {
                // Rows 1536 to 2175 map to 0xB300 to 0xB57F.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Network Lane VR 2 Control/Data " + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            //Network Lane VR2 (OTN/FEC)
            for (int i = 2176; i < 2304; i++)
            {
                // Rows 2176 to 2303 map to 0xB580 to 0xB5FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Network Lane VR 2 OTN/FEC " + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            // Host Lane(FAWS/Control/Status)
            for (int i = 2304; i < 2560; i++)
            {
                // Rows 2304 to 2559 map to 0xB600 to 0xB6FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Host Lane VR 1 FAWS/Control/Status " + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }
            //Host Lane(OTN/FEC)
            for (int i = 2560; i < 2816; i++)
            {
                // Rows 2560 to 2815 map to 0xB700 to 0xB7FF.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Host Lane VR 1 OTN/FEC " + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }

            //Network Lane VR2(Modulation Format Dependant) 
            for (int i = 2816; i < 3584; i++)
            {
                // Adds a further 128, giving 0x2D80 in all, so rows 2816 to 3583 map to 0xB880 to
                // 0xBB7F.
                dgv_MemoryContent_ACO.DataGridView[0, i].Value = "Network Lane VR 2 Modulation Format Dependant" + (i + 128 + 256 + 9984 + 768 + 512 + 0x8000).ToString() + "(" + (i + 128 + 256 + 9984 + 768 + 512 + 0x8000).ToString("X4") + "h)";
            }



            // Define DataGridView_LB here
            //Set memory map
            WindowsFormsHost_CFPLB.Child = dgv_MemoryContent_LB;
            // Same layout, byte/word split at row 640 and address labels as the main grid.
            dgv_MemoryContent_LB.DataGridView.RowCount = 1152;
            dgv_MemoryContent_LB.DataGridView.ColumnCount = 5;
            //Declare column header and sortMode
            foreach (DataGridViewColumn dgvC in dgv_MemoryContent_LB.DataGridView.Columns)
            {
                dgvC.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dgv_MemoryContent_LB.DataGridView.Columns[0].HeaderText = "Address";
            dgv_MemoryContent_LB.DataGridView.Columns[1].HeaderText = "Data(Hex)";
            dgv_MemoryContent_LB.DataGridView.Columns[2].HeaderText = "Data(Dec.)";
            dgv_MemoryContent_LB.DataGridView.Columns[3].HeaderText = "Data(Ascii)";
            dgv_MemoryContent_LB.DataGridView.Columns[4].HeaderText = "MSA Description";



            //Declare read-only columns
            dgv_MemoryContent_LB.DataGridView.Columns[0].ReadOnly = true;
            dgv_MemoryContent_LB.DataGridView.Columns[2].ReadOnly = true;
            dgv_MemoryContent_LB.DataGridView.Columns[3].ReadOnly = true;
            dgv_MemoryContent_LB.DataGridView.Columns[4].ReadOnly = true;

            //Add initial value for hex and dec
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < 640; j++)
                {
                    dgv_MemoryContent_LB.DataGridView[i, j].Value = 0x00.ToString("X2");
                }
                for (int j = 640; j < 1152; j++)
                {
                    dgv_MemoryContent_LB.DataGridView[i, j].Value = 0x000.ToString("X4");
                }
            }


            for (int i = 0; i < 1152; i++)
            {
                dgv_MemoryContent_LB.DataGridView[3, i].Value = "";
                dgv_MemoryContent_LB.DataGridView[4, i].Value = "";
                dgv_MemoryContent_LB.DataGridView[0, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_LB.DataGridView[2, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_LB.DataGridView[3, i].Style.BackColor = System.Drawing.Color.LightGray;
                dgv_MemoryContent_LB.DataGridView[4, i].Style.BackColor = System.Drawing.Color.LightGray;
            }
            FillMSADescription_LB();
            //Customize things that the user cannot edit
            for (int i = 0; i < 128; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "CFP NVR 1  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 128; i < 256; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "CFP NVR 2  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 256; i < 384; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "CFP NVR 3  " + (i + 0x8000).ToString() + "(" + (i + 0x8000).ToString("X4") + "h)";
            }
            for (int i = 384; i < 512; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "User NVR 1  " + (i + 0x8000 + 0x680).ToString() + "(" + (i + 0x8000 + 0x680).ToString("X4") + "h)";
            }
            for (int i = 512; i < 640; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "User NVR 2  " + (i + 0x8000 + 0x680).ToString() + "(" + (i + 0x8000 + 0x680).ToString("X4") + "h)";
            }
            for (int i = 640; i < 768; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "CFP Module VR 1  " + (i + 0x8000 + 0x680 + 0x1700).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700).ToString("X4") + "h)";
            }
            for (int i = 768; i < 896; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "Network Lane VR 1  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString("X4") + "h)";
            }
            for (int i = 896; i < 1024; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "Network Lane VR 2  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180).ToString("X4") + "h)";
            }
            for (int i = 1024; i < 1152; i++)
            {
                dgv_MemoryContent_LB.DataGridView[0, i].Value = "Host Lane VR 1  " + (i + 0x8000 + 0x680 + 0x1700 + 0x180 + 0x100).ToString() + "(" + (i + 0x8000 + 0x680 + 0x1700 + 0x180 + 0x100).ToString("X4") + "h)";
            }




            //CellValueChanged Event
            dgv_MemoryContent.DataGridView.CellValueChanged += new WinForms.DataGridViewCellEventHandler(this.DataGridView_CellValueChanged);
            // Like the main grid's handler just above, these are subscribed only after every cell
            // has been filled, so the start-up writes do not pass through the handlers.
            dgv_MemoryContent_ACO.DataGridView.CellValueChanged += new WinForms.DataGridViewCellEventHandler(this.DataGridView_CellValueChangedACO);
            dgv_MemoryContent_LB.DataGridView.CellValueChanged += new WinForms.DataGridViewCellEventHandler(this.DataGridView_CellValueChanged_LB);
            // Set last, once every grid is built and wired.
            windowInitialized = true;
        }


        /// <summary>
        /// Normalizes an edited hex cell and refreshes the row's decimal and ASCII cells. Byte rows
        /// below 640 keep only the first two characters and word rows the first four, e.g. "1A3"
        /// becomes "1A". Text that then fails to parse as hex, including empty text, is replaced by
        /// zeros after a message. Only column 1 edits are acted on, so the handler's own writes to
        /// columns 2 and 3 are ignored, and any exception is swallowed.
        /// </summary>
        public void DataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    if (e.RowIndex < 640)
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 2)
                            hexText = hexText.Remove(2, hexText.Length - 2);
                        byte parsed = 0;
                        if (!byte.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "00";
                        }
                        dgv_MemoryContent.DataGridView[1, e.RowIndex].Value = hexText;
                    }
                    else
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 4)
                            hexText = hexText.Remove(4, hexText.Length - 4);
                        UInt16 parsed = 0;
                        if (!UInt16.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "0000";
                        }
                        dgv_MemoryContent.DataGridView[1, e.RowIndex].Value = hexText;
                    }

                    // The decimal value is stored as an int so that Convert.ToChar on the next
                    // line receives a number: "41" gives 65 and then "A", while a word such as
                    // "4142" gives a single UTF-16 character.
                    dgv_MemoryContent.DataGridView[2, e.RowIndex].Value = int.Parse(dgv_MemoryContent.DataGridView[1, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                    dgv_MemoryContent.DataGridView[3, e.RowIndex].Value = System.Convert.ToChar(dgv_MemoryContent.DataGridView[2, e.RowIndex].Value).ToString();
                }
            }
            catch { }
        }
        /// <summary>
        /// Same normalization as DataGridView_CellValueChanged, applied to the ACO grid with the
        /// byte/word split at row 1024 to match its layout.
        /// </summary>
        public void DataGridView_CellValueChangedACO(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    if (e.RowIndex < 1024)
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent_ACO.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 2)
                            hexText = hexText.Remove(2, hexText.Length - 2);
                        byte parsed = 0;
                        if (!byte.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "00";
                        }
                        dgv_MemoryContent_ACO.DataGridView[1, e.RowIndex].Value = hexText;
                    }
                    else
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent_ACO.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 4)
                            hexText = hexText.Remove(4, hexText.Length - 4);
                        UInt16 parsed = 0;
                        if (!UInt16.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "0000";
                        }
                        dgv_MemoryContent_ACO.DataGridView[1, e.RowIndex].Value = hexText;
                    }

                    dgv_MemoryContent_ACO.DataGridView[2, e.RowIndex].Value = int.Parse(dgv_MemoryContent_ACO.DataGridView[1, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                    dgv_MemoryContent_ACO.DataGridView[3, e.RowIndex].Value = System.Convert.ToChar(dgv_MemoryContent_ACO.DataGridView[2, e.RowIndex].Value).ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same normalization for the LB grid, with the split at row 640 like the main grid.
        /// </summary>
        public void DataGridView_CellValueChanged_LB(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    if (e.RowIndex < 640)
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent_LB.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 2)
                            hexText = hexText.Remove(2, hexText.Length - 2);
                        byte parsed = 0;
                        if (!byte.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "00";
                        }
                        dgv_MemoryContent_LB.DataGridView[1, e.RowIndex].Value = hexText;
                    }
                    else
                    {
                        string hexText = System.Convert.ToString(dgv_MemoryContent_LB.DataGridView[1, e.RowIndex].Value);
                        if (hexText.Length > 4)
                            hexText = hexText.Remove(4, hexText.Length - 4);
                        UInt16 parsed = 0;
                        if (!UInt16.TryParse(hexText, System.Globalization.NumberStyles.HexNumber, null, out parsed))
                        {
                            System.Windows.MessageBox.Show("Please Enter the Memory Content in the Correct Format");
                            hexText = "0000";
                        }
                        dgv_MemoryContent_LB.DataGridView[1, e.RowIndex].Value = hexText;
                    }

                    dgv_MemoryContent_LB.DataGridView[2, e.RowIndex].Value = int.Parse(dgv_MemoryContent_LB.DataGridView[1, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                    dgv_MemoryContent_LB.DataGridView[3, e.RowIndex].Value = System.Convert.ToChar(dgv_MemoryContent_LB.DataGridView[2, e.RowIndex].Value).ToString();
                }
            }
            catch { }
        }
    }
}
