using System;
using System.Runtime.InteropServices;
using CFP.CFPWrapper.Ennumerations;

namespace CFP.CFPWrapper
{
    /// <summary>
    /// TypeCast the USBHID Dll (to C#)
    /// </summary>
    public class CFPWrapper
    {
        public bool[] isConnected;
        private static bool printAPIMessage = true;
        private string apiMsg;
        private uint lastDeviceCount = 0;

        public bool PrintAPIMessage
        {
            get { return printAPIMessage; }
            set { printAPIMessage = value; }
        }

        public string APIMsg
        {
            get { return apiMsg; }
            set { apiMsg = value; }
        }


        #region  Dll calls

        //Open Communication port identified by index number
        [DllImport("lib/CFPHost.dll", EntryPoint = "OpenUSBPort")]
        private static extern MPResult apiOpenUSBPort(ushort Instance);

        //Close Communication port 
        [DllImport("lib/CFPHost.dll", EntryPoint = "CloseUSBPort")]
        private static extern bool apiCloseUSBPort(ushort Instance);

        //Provide back the information about the dll
        [DllImport("lib/CFPHost.dll", EntryPoint = "About")]
        private static extern void apiAbout();

        [DllImport("lib/CFPHost.dll", EntryPoint = "GetAPIRev")]
        private static extern ushort apiGetAPIRev();

        //Count the number of devices connected in the PC
        [DllImport("lib/CFPHost.dll", EntryPoint = "GetDeviceCount")]
        private static extern uint apiGetDeviceCount();

        //Is it alive?
        [DllImport("lib/CFPHost.dll", EntryPoint = "Ping")]
        private static extern MPResult apiPing(ushort Instance, byte[] inBuff);

        // Reset the Micro Controller Unit
        [DllImport("lib/CFPHost.dll", EntryPoint = "Reset_MCU")]
        private static extern MPResult apiReset_MCU(ushort Instance);

        // Reset to Boot loader mode
        // * * * WARNING * * * ONLY AN ADVANCED USER SHOULD USE THIS COMMAND!
        // PUTTING THE BOARD INTO THIS MODE WILL REQUIRE SOFTWARE UPLOAD THROUGH BOOT LOADER
        [DllImport("lib/CFPHost.dll", EntryPoint = "Reset_MCU_Boot")]
        private static extern MPResult apiReset_MCU_Boot(ushort Instance);

        //Set device identification for real time monitoring
        [DllImport("lib/CFPHost.dll", EntryPoint = "SetDeviceID")]
        private static extern MPResult apiSetDeviceID(ushort Instance, byte D_ID);

        //Used to set the MPSSE Port registers
        [DllImport("lib/CFPHost.dll", EntryPoint = "SetPort")]
        private static extern MPResult apiSetPort(ushort Instance, byte t_Port, byte Val);

        //Used to get the MPSSE Port registers
        [DllImport("lib/CFPHost.dll", EntryPoint = "GetPort")]
        private static extern MPResult apiGetPort(ushort Instance, byte t_Port, ref byte inBuff);

        // Used to set MDIO for CFP2
        [DllImport("lib/CFPHost.dll", EntryPoint = "SetMDIO")]
        private static extern MPResult apiSetMDIO(ushort Instance, byte DeviceAddress, ushort RegisterAddress,
                                                  ushort Data);

        // Get MDIO for CFP2
        [DllImport("lib/CFPHost.dll", EntryPoint = "GetMDIO")]
        private static extern MPResult apiGetMDIO(ushort Instance, byte DeviceAddress, ushort RegisterAddress,
                                                  ref ushort Data);

        // Sets and locks bits 4, 5, 6, 7 high
        // Sets bit 0 to low to enable the PVDD power supply
        // * * * WARNING * * * Do NOT use this command when a CFP2 is connected
        // VENDOR FIXTURES ONLY!
        [DllImport("lib/CFPHost.dll", EntryPoint = "SetVendor_IO")]
        private static extern MPResult apiSetVendor_IO(ushort Instance, byte Val);

        // Read the current, useful for in circuit power
        // measurements
        [DllImport("lib/CFPHost.dll", EntryPoint = "Current_Monitor")]
        private static extern MPResult apiCurrent_Monitor(ushort Instance, ref ushort Val);

        #endregion

        #region Function without Parameter

        public CFPWrapper()
        {
            isConnected = new bool[1];
        }

        #endregion

        #region Functions

        //Initialize the communication
        //Parameters : Device index
        //Returns     : MPUSB_SUCCESS    or    MPUSB_FAIL

        /// <summary>
        ///  This method opens the given communication port.
        /// </summary>
        /// <param name="ClassInstance">
        /// This is the index of the device
        /// </param>
        /// <returns> 
        /// Returns whether the io is successful or not.
        /// </returns>
        public MPResult OpenUSBPort(ushort ClassInstance)
        {
            MPResult status = apiOpenUSBPort(ClassInstance);
            if (status == MPResult.MPUSB_SUCCESS) isConnected[ClassInstance] = true;

            return status;
        }

        //Close the communication
        //Parameters : Device index
        //Returns     : MPUSB_SUCCESS    or    MPUSB_FAIL
        public MPResult CloseUSBPort(ushort ClassInstance)
        {
            bool status = apiCloseUSBPort(ClassInstance);
            isConnected[ClassInstance] = !status && isConnected[ClassInstance];
            if (!status) return MPResult.MPUSB_FAIL;

            return MPResult.MPUSB_SUCCESS;
        }

        // Get device counts
        // Parameters: None
        // Returns   : Number of devices connected
        public uint GetDeviceCount()
        {
            try
            {
                uint deviceCount = apiGetDeviceCount();
                if (deviceCount != this.lastDeviceCount)
                {
                    Array.Resize(ref this.isConnected, (int)deviceCount);
                    this.lastDeviceCount = deviceCount;
                }
                return deviceCount;
            }
            catch (Exception)
            {
                return 0; // there no usb port pipe
            }
        }

        // Is device alive?
        // Parameters: Device index, reference to firmware info struct
        // Returns   : MPUSB_SUCCESS    or    MPUSB_FAIL
        public MPResult Ping(ushort ClassInstance, ref FWInfo PingInfo)
        {
            var status = MPResult.MPUSB_FAIL;
            try
            {
                var ping = new byte[20];
                status = apiPing(ClassInstance, ping);

                if (status == MPResult.MPUSB_SUCCESS)
                {
                    //format: DD            - Device ID
                    //        RR            - Firmware Revision
                    //        DD-MM-YYYY    - Date of firmware release
                    //        HH:MM:SS      - Time of firmware release
                    PingInfo.FWDeviceID = ping[0];
                    PingInfo.FWRev = ping[1];

                    //it is just better to hardcode the index value rather than deduct it
                    for (var i = 2; i <= 19; i++)
                        PingInfo.DateAndTime += (char) ping[i];
                }
            }
            catch
            {
            }

            return status;
        }

        //Reset the Micro Controller Unit
        //Parameters: Device index
        //Returns   : MPUSB_SUCCESS    or    MPUSB_FAIL
        public MPResult Reset_MCU(ushort ClassInstance)
        {
            return apiReset_MCU(ClassInstance);
        }

        // Reset to Boot loader mode
        // Parameters and Return Types: same as Reset_MCU
        public MPResult Reset_MCU_Boot(ushort ClassInstance)
        {
            return apiReset_MCU_Boot(ClassInstance);
        }

        //Set device identification for real time monitoring
        //Parameters: A 8 bit Device ID
        //Returns   : MPUSB_SUCCESS    or    MPUSB_FAIL
        public MPResult SetDeviceID(ushort ClassInstance, byte D_ID)
        {
            return apiSetDeviceID(ClassInstance, D_ID);
        }

        //Used to set the MPSSE Port registers
        //Usage     : To change the direction and drive value of the MPSSE pins
        //Parameters: (Port number, Value to be updated as per CMD & Direction)
        //Returns   : MPUSB_SUCCESS    or    MPUSB_FAIL
        public MPResult SetPort(ushort ClassInstance, byte t_Port, byte port_value)
        {
            return apiSetPort(ClassInstance, t_Port, port_value);
        }

        //Used to get the MPSSE Port registers
        public MPResult GetPort(ushort ClassInstance, byte t_Port, ref byte val)
        {
            return apiGetPort(ClassInstance, t_Port, ref val);
        }

        public MPResult SetMDIO(ushort ClassInstance, byte deviceAddress, ushort register, ushort data)
        {
            return apiSetMDIO(ClassInstance, deviceAddress, register, data);
        }

        public MPResult GetMDIO(ushort ClassInstance, byte deviceAddress, ushort register, ref ushort data)
        {
            return apiGetMDIO(ClassInstance, deviceAddress, register, ref data);
        }

        public MPResult SetVendor_IO(ushort ClassInstance, byte Val)
        {
            return apiSetVendor_IO(ClassInstance, Val);
        }

        public MPResult Current_Monitor(ushort ClassInstance, ref ushort Val)
        {
            return apiCurrent_Monitor(ClassInstance, ref Val);
        }

        #endregion
    }
}
