/*
 * Wraps functions exported by the native library lib/CFP_LB_ML.dll for one adapter, chosen by the
 * instance number given to the constructor. Every call passes that number as its first argument.
 * OpenUSBPort and CloseUSBPort keep the IsConnected flag. The other wrappers forward straight to
 * the library and return its MPResult without checking IsConnected. PrintAPIMessage is backed by a
 * static field, so all instances share it.
 */
using System;
using System.Runtime.InteropServices;
using CFP.CFPWrapper.Ennumerations;

namespace CFP.CFPWrapper
{


    public class LBWrapper
    {
        /// <summary>
        /// Static, so setting PrintAPIMessage through any instance changes it for every instance.
        /// </summary>
        private static bool printAPIMessage = true;

        public bool PrintAPIMessage
        {
            get { return printAPIMessage; }
            set { printAPIMessage = value; }
        }
        /// <summary>
        /// Stored as ushort, the instance type the native entry points take.
        /// </summary>
        private ushort ClassInstance;
        private bool isConnected;
        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
        }
        private string apiMsg;
        public string APIMsg
        {
            set
            {
                apiMsg = value;
            }
            get
            {
                return apiMsg;
            }
        }


        /// <summary>
        /// MPResult has an int base, so the native return is marshalled as a 32-bit integer and
        /// mapped onto its members.
        /// </summary>
        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "OpenUSBPort")]
        private static extern MPResult apiOpenUSBPort(ushort Instance);

        /// <summary>
        /// By default a bool return is marshalled from a 4-byte Win32 BOOL, where any nonzero value
        /// means true.
        /// </summary>
        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "CloseUSBPort")]
        private static extern bool apiCloseUSBPort(ushort Instance);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "About")]
        private static extern void apiAbout();

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "GetAPIRev")]
        private static extern ushort apiGetAPIRev();

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "GetDeviceCount")]
        private static extern uint apiGetDeviceCount();

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "Ping")]
        private static extern MPResult apiPing(ushort Instance, Byte[] inBuff);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "Reset_MCU")]
        private static extern MPResult apiReset_MCU(ushort Instance);


        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "Reset_MCU_Boot")]
        private static extern MPResult apiReset_MCU_Boot(ushort Instance);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "SetDeviceID")]
        private static extern MPResult apiSetDeviceID(ushort Instance, byte D_ID);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "SetPort")]
        private static extern MPResult apiSetPort(ushort Instance, byte t_Port, byte Val);

        /// <summary>
        /// The native side writes the port value through the byte pointer passed by ref.
        /// </summary>
        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "GetPort")]
        private static extern MPResult apiGetPort(ushort Instance, byte t_Port, ref byte inBuff);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "EEPROM_Write")]
        private static extern MPResult apiEEPROM_Write(ushort Instance, ushort Address, ushort Data);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "EEPROM_Read")]
        private static extern MPResult apiEEPROM_Read(ushort Instance, ushort Address, ref ushort Data);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "Get_Temp")]
        private static extern MPResult apiGet_Temp(ushort Instance, ref ushort Data);

        [DllImport("lib/CFP_LB_ML.dll", EntryPoint = "Set_PWM_x")]
        private static extern MPResult apiSet_PWM_x(ushort Instance, byte Select, byte Data);

        public LBWrapper(uint instance)
        {
            // An unchecked cast keeps only the low 16 bits. For example, 65537 becomes 1. No port
            // is opened here.
            ClassInstance = (ushort)instance;
            isConnected = false;
        }
        public MPResult OpenUSBPort()
        {
            MPResult apiResult = apiOpenUSBPort(ClassInstance);
            // Only MPUSB_SUCCESS sets the flag. MPUSB_SUCCESS_LESS_DATA and MPUSB_FAIL leave
            // isConnected at its previous value.
            switch (apiResult)
            {
                case MPResult.MPUSB_SUCCESS:
                    isConnected = true;
                    break;
            }

            return apiResult;
        }



        public MPResult CloseUSBPort()
        {
            bool apiResult = apiCloseUSBPort(ClassInstance);
            // On a successful close the flag becomes false. On a failed close it keeps its prior
            // value, so a failed close of an open port still reports connected.
            isConnected = !apiResult && isConnected;

            if (apiResult != true)
            {
                return MPResult.MPUSB_FAIL;
            }
            else
            {
                return MPResult.MPUSB_SUCCESS;
            }

        }

      

        /// <summary>
        /// The native call takes no instance number, so the count does not depend on this object's
        /// instance.
        /// </summary>
        public System.UInt32 GetDeviceCount()
        {
            System.UInt32 deviceCount;
            deviceCount = apiGetDeviceCount();
            return deviceCount;
        }

   
   

        public MPResult SetDeviceID(byte D_ID)
        {

            return apiSetDeviceID(ClassInstance, D_ID);
        }

        public MPResult SetPort(byte t_Port, byte port_value)
        {
               return apiSetPort(ClassInstance, t_Port, port_value);
        }

        /// <summary>
        /// The value read is written into val through the ref parameter. Read val only after
        /// checking the result.
        /// </summary>
        public MPResult GetPort(byte t_Port, ref byte val)
        {
            return apiGetPort(ClassInstance, t_Port, ref val);
        }
        public MPResult EEPROMWrite(ushort Address, ushort Data)
        {
            return apiEEPROM_Write(ClassInstance, Address, Data);
        }
        /// <summary>
        /// Data receives the word read from the given EEPROM address. Check the result before
        /// relying on it.
        /// </summary>
        public MPResult EEPROMRead(ushort Address, ref ushort Data)
        {
            return apiEEPROM_Read(ClassInstance, Address, ref Data);
        }

        /// <summary>
        /// The raw 16-bit reading is passed back unchanged. No scaling or unit conversion happens
        /// here.
        /// </summary>
        public MPResult Get_Temp(ref ushort Temperature)
        {
            return apiGet_Temp(ClassInstance, ref Temperature);
        }

        public MPResult Set_PWM_x(byte Select, byte Data)
        {
            return apiSet_PWM_x(ClassInstance, Select, Data);
        }

    }





}
