using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
using CFP;
using System.IO;

namespace CFP
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public bool latch_CheckBox = false; //latch checkbox
        public DateTime timeNow = new DateTime();
        uint deviceCount = 0; //device counter
        bool isDetectHWdone = false; 
        bool[] enableMonitor = new bool[100]; //enable monitoring (32 max expected)
        bool windowInitialized = false;


        public bool threadIsSleep = false;      //incase roaming need to sleep thread
        MSA.MSAManager msaManager;      //read the msa csv file

        CFPConnection.LB_ConnectionManager LBConnection;

        public bool checkboxACO = false;
        public bool checkboxDCO = false;

        private FileStream fs = null;


        // Set true to enable closing of the app
        private bool initialized = false;

        #region Control Tab declaretion
        private int modGeneralStatus; // module general status word (B01D, latched B023)

        int mb = 0; // Measument Bank (MB)
        #endregion


        //************ Variables for Monitor Tab ************
        ushort[] NetworkAlarmWarning = new ushort[3]; // 0 alarm1, 1 alarm2, 2 warning1
        ushort[] NetwrokFaultStatus = new ushort[2]; // 0 fault1, 1 fault2 

        int[] A2DBiasValue = new int[10]; // 1 byte
        int[] BiasValue = new int[10]; // mA

        double[] lanePowers = { 0.48828125, 8 / 65535.0,
               100 / 65535.0, 100 / 65535.0, 100 / 65535.0, 1 / 256.0, 0.1,
               0.000001, 0.1 };
        int[] laneValues = { 2, 0, 0, 0, 0, 8, 6, 256, 2 };

        // Power Values
        ushort[] A2DOutputPowerValue = new ushort[10];
        ushort[] A2DInputPowerValue = new ushort[10];
        int[] A2DTemperatureValue = new int[4];
        int A2DModTemp;
        ushort A2DModVcc;
        int A2DModBias;
        //************ End Variables for Monitor Tab ************

        //************ Variables for Interrupts Tab ************
        ushort ModAlarmWarning;
        byte GLB_ALRM;
        ushort A2DCurrent;
        float MaxCurrent;
        bool Mod_HWInterlock;
        ushort Mod_FaultStatus;
        ushort PRG_ALRM;
        ushort ModuleStates;
        int mdioWriteResult;
        byte temp_VND_IO_port;
        bool VND_IO_Refresh = true;

        FileStream fGrid = null;
        public static StreamWriter sGrid = null;
        public static StreamReader sr = null;

        /// <summary>
        /// Checksum Value in
        /// </summary>
        public int GlbChecksum;
        //************ End Variables for Interrupts Tab ************


        CFP2APISharp.FWInfo fwinfo;

        int usbConTimesLost;

        private bool isBypassEnabled = false;




    }
}
