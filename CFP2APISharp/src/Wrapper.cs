/*
 * Wraps a native CFP2 device library behind a managed class by forwarding calls to its exported
 * stdcall functions. The constructor gets an opaque handle from the library, and each instance
 * method passes that handle plus its own arguments to one native entry point, returning the native
 * success flag. The static EnumerateDevices lists attached devices before any instance exists.
 * Connect and Disconnect also keep the IsConnected flag, which no other method checks. Ping and
 * Get_SN unpack fixed-size byte buffers filled by the library into managed fields and strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace CFP2APISharp
{
    /// <summary>
    /// Passed straight to the native enumerate and create functions as an int, so the explicit
    /// numeric values are what the library receives.
    /// </summary>
    public enum DEVICETYPE
    {
        ML_CFP2 = 0,
        ML_CFP2_FTDI = 1,
    }

    /// <summary>
    /// Filled by Ping from its 20-byte buffer: byte 0 becomes FWDeviceID, byte 1 becomes FWRev, and
    /// bytes 2 to 19 become DateAndTime.
    /// </summary>
    public struct FWInfo
    {
        public int          FWDeviceID;
        public int          FWRev;
        public string       DateAndTime;
    }

    /// <summary>
    /// The explicit values do not follow the order of the rates in the names (for example _10K_ is
    /// 2), so pick a member by name rather than by numeric comparison.
    /// </summary>
    enum I2CRate
    {
        _100K_ = 0, _400K_=1, _10K_=2,_50K_=3, _200K_=4, _300K_=5,
    }


    public class Wrapper
    {

        /// <summary>
        /// Opaque native handle that every api call takes as its first argument. The constructor
        /// replaces this initial zero pointer.
        /// </summary>
        private IntPtr	Instance=new IntPtr ();
        private bool isConnected_;
        /// <summary>
        /// Only Connect and Disconnect set this within the class, but the setter is public, so
        /// changing it does not touch the device.
        /// </summary>
        public bool IsConnected { 
            get { return this.isConnected_; } 
            set { this.isConnected_ = value; } 
        }

        /// <summary>
        /// The runtime resolves this name on the first native call, which is the constructor or
        /// EnumerateDevices. A missing library then surfaces there as DllNotFoundException.
        /// </summary>
        private const string DLLPath = "CFP2API.dll";

        /// <summary>
        /// ushort[] and byte[] are blittable, so they are pinned rather than copied, and values
        /// written by the library show up in the caller's arrays. The int return is used as the
        /// count of filled entries.
        /// </summary>
        [DllImport(DLLPath, EntryPoint = "mlcfp2_enumerateDevices", CallingConvention=CallingConvention.StdCall)]
        private static extern int apiEnumerateDevices(DEVICETYPE type, ushort[] Instances, byte[] serialNum);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_createInstance", CallingConvention=CallingConvention.StdCall)]
        private static extern IntPtr apiCreateCFP2Wrapper(DEVICETYPE type, ushort instNum);
	
        /// <summary>
        /// apiConnect and apiDisconnect have no I1 return attribute, so their result is marshalled
        /// as a 4-byte BOOL, whereas the attributed imports read a 1-byte bool.
        /// </summary>
        [DllImport(DLLPath, EntryPoint = "mlcfp2_connect", CallingConvention=CallingConvention.StdCall)]
        private static extern bool   apiConnect(IntPtr Instance);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_disconnect", CallingConvention=CallingConvention.StdCall)]
        private static extern bool   apiDisconnect(IntPtr Instance);
        
        /// <summary>
        /// The caller supplies the buffer, and Ping allocates 20 bytes for it.
        /// </summary>
        [DllImport(DLLPath, EntryPoint = "mlcfp2_ping", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiPing(IntPtr Instance, [In, Out] byte[] inBuff);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_eepromRead", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiReadEEPROM(IntPtr Instance, uint address, ref byte Value);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_eepromWrite", CallingConvention=CallingConvention.StdCall)]  [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiWriteEEPROM(IntPtr Instance, uint address, byte Value);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_resetMCU", CallingConvention=CallingConvention.StdCall)]  [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiResetMCU(IntPtr Instance);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_resetMCUBoot", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiResetMCUBoot(IntPtr Instance);
  
        [DllImport(DLLPath, EntryPoint = "mlcfp2_setPort", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiSetPort(IntPtr Instance, byte t_Port, byte Value);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_getPort", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiGetPort(IntPtr Instance, byte t_Port, ref byte Value);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_setVendorIO", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiSetVendorIO(IntPtr Instance, byte Value);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_enableCurrentSense", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiEnableCurrentSense(IntPtr Instance, ushort threshold, ushort delay);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_getCurrentSense", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiGetCurrentSense(IntPtr Instance, ushort RegisterAddress, ref byte Data);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_currentMonitor", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiCurrentMonitor(IntPtr Instance, ref ushort Data);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_setMDIO", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiSetMDIO(IntPtr Instance, byte DeviceAddress, ushort RegisterAddress, ushort Data);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_getMDIO", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiGetMDIO(IntPtr Instance, byte DeviceAddress, ushort RegisterAddress, ref ushort Data);
        
        [DllImport(DLLPath, EntryPoint = "mlcfp2_getVCC", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern  bool   apiGetVCC(IntPtr Instance, ref double Data);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_getTemperature", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool   apiGetTemperature(IntPtr Instance, int select, ref double Data);
        
        /// <summary>
        /// isEnabled has no MarshalAs attribute, so it goes out as a 4-byte BOOL.
        /// </summary>
        [DllImport(DLLPath, EntryPoint = "mlcfp2_p3v3_FTDIEnable", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool apiFTDIEnable(IntPtr Instance, bool isEnabled);
	
        [DllImport(DLLPath, EntryPoint = "mlcfp2_setPower", CallingConvention=CallingConvention.StdCall)] [return: MarshalAsAttribute(UnmanagedType.I1)]
        private static extern bool apiSetPower(IntPtr Instance, byte rate);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_getSN", CallingConvention=CallingConvention.StdCall)]
        private static extern bool apiGet_SN(IntPtr Instance, [In,Out] byte[] SN);

        [DllImport(DLLPath, EntryPoint = "mlcfp2_setSN", CallingConvention = CallingConvention.StdCall)]
        private static extern bool apiSet_SN(IntPtr Instance, [In] byte[] SN, int SNsize);

        /// <summary>
        /// Only creates the native handle. Opening the link is a separate Connect call.
        /// </summary>
        public Wrapper(DEVICETYPE devType, ushort instNum)
        {
            this.Instance = apiCreateCFP2Wrapper(devType, instNum);
        }

        /// <summary>
        /// Keys are instance numbers and values are the matching serial bytes, paired by index. If
        /// the library returns 2, the result is {instances[0]: serials[0], instances[1]:
        /// serials[1]}. A return of zero or less gives an empty dictionary. A repeated instance
        /// number makes Add throw ArgumentException.
        /// </summary>
        public static Dictionary<ushort, byte> EnumerateDevices(DEVICETYPE devType)
        {
            Dictionary<ushort, byte> foundDevices = new Dictionary<ushort, byte>();
            // Both arrays hold 32 entries, and the loop reads as many entries as the native count
            // says.
            ushort[] instances = new ushort[32];
            byte[] serials = new byte[32];
            int result = 0;

            result = apiEnumerateDevices(devType, instances, serials);
            for (int i = 0; i < result; i++)
            {
                foundDevices.Add(instances[i], serials[i]);
            }
            return foundDevices;
        }

        public bool Connect()
        {
            this.IsConnected = apiConnect(Instance);
            return this.IsConnected;
        }

        public bool Disconnect()
        {
            // A true return from apiDisconnect sets IsConnected to false, and the method then
            // returns true. A failed disconnect leaves IsConnected true and returns false.
            this.IsConnected = !apiDisconnect(Instance);
            return !this.IsConnected;
        }
        

        /// <summary>
        /// Any exception is swallowed. If it happens before apiPing returns, result stays false and
        /// PingInfo is left untouched.
        /// </summary>
        public bool Ping(ref FWInfo PingInfo)
        {
            bool result=false;
            try{
                byte[] inBuff = new byte[20];
                result=apiPing(Instance, inBuff);
                if (result){
                    PingInfo.FWDeviceID=inBuff[0];
                    PingInfo.FWRev=inBuff[1];  
                    PingInfo.DateAndTime="";
                    // Indices 2 through 19 inclusive give 18 characters. Each byte is cast
                    // straight to a char, and nothing is trimmed, so trailing zero bytes stay in
                    // the string as '\0'.
                    for (int index=2;index<=19;index++){
                        PingInfo.DateAndTime+=((Char)inBuff[index]).ToString(); 
                    }
                }
            }catch{}
            return result;
        }

        /// <summary>
        /// This and the methods below are direct pass-throughs. The ref parameters are written by
        /// the native call, and the bool is the library's own success flag.
        /// </summary>
        public bool ReadEEPROM(uint address, ref byte Value)
        {
            return apiReadEEPROM(Instance, address, ref Value);
        }

        public bool WriteEEPROM(uint address, byte Value)
        {
            return apiWriteEEPROM(Instance, address, Value);
        }

        /// <summary>
        /// Neither reset changes IsConnected.
        /// </summary>
        public bool Reset_MCU()
        {
            return apiResetMCU(Instance);
        }

        public bool Reset_MCU_Boot()
        {
            return apiResetMCUBoot(Instance);
        }

        public bool SetPort(byte t_Port, byte port_value)
        {
            return apiSetPort(Instance, t_Port, port_value);
        }

        public bool GetPort(byte t_Port, ref byte value)
        {
            return apiGetPort(Instance, t_Port, ref value);
        }

        public bool SetVendor_IO(byte Value)
        {
            return apiSetVendorIO(Instance, Value);
        }

        /// <summary>
        /// Value receives one 16-bit reading from the library, with no scaling applied here.
        /// </summary>
        public bool Current_Monitor(ref ushort Value)
        {
            return apiCurrentMonitor(Instance, ref Value);
        }

        public bool Set_MDIO(byte deviceAddress, ushort register, ushort data)
        {
            return apiSetMDIO(Instance, deviceAddress, register, data);
        }

        public bool Get_MDIO(byte deviceAddress, ushort register, ref ushort data)
        {
            return apiGetMDIO(Instance, deviceAddress, register,ref data);
        }

        public bool Get_VCC(ref double Data)
        {
            return apiGetVCC(Instance, ref Data);
        }

        /// <summary>
        /// select is passed unchanged to the library as an int, so its valid range is defined
        /// there.
        /// </summary>
        public bool Get_Temperature(int select, ref double Data)
        {
            return apiGetTemperature(Instance, select, ref Data);
        }

        public bool FTDI_Enable(bool Enable)
        {
            return apiFTDIEnable(Instance, Enable);
        }

        /// <summary>
        /// rate is forwarded as one byte. The I2CRate enum is not used by this method.
        /// </summary>
        public bool Set_Power(byte rate)
        {
            return apiSetPower(Instance, rate);
        }

        /// <summary>
        /// The 8 buffer bytes are cast to chars and appended to whatever serialNum holds on entry;
        /// a null input behaves like an empty string under concatenation. Trailing '\0' characters
        /// are then stripped, so a serial of "AB" followed by six zero bytes yields "AB". The
        /// string is built even when result is false.
        /// </summary>
        public bool Get_SN(ref string serialNum)
        {

            bool result = false;
            byte[] serialNumBuff = new byte[8];
            result = apiGet_SN(Instance, serialNumBuff);
            for (int i=0;i<8;i++)
            {
                serialNum = serialNum + ((Char)serialNumBuff[i]).ToString();
            }
            serialNum = serialNum.TrimEnd(new char[] { '\0' });
            return result;
        }

        /// <summary>
        /// A null serialNum throws at Length. ASCII.GetBytes turns each non-ASCII char into '?',
        /// one byte per char, so serialSize matches the buffer length.
        /// </summary>
        public bool Set_SN(string serialNum)
        {
            byte[] serialNumBuff;
            int serialSize = serialNum.Length;
            serialNumBuff = System.Text.Encoding.ASCII.GetBytes(serialNum);
            return apiSet_SN(Instance, serialNumBuff, serialSize);
        }
    }   
}
