/*
 * Drives an LB board over USB through an LBWrapper for one instance, covering port open and close,
 * port reads and writes, EEPROM words, temperature and PWM outputs. Each call runs the wrapper
 * first and counts as a success only when the wrapper returns MPUSB_SUCCESS and the link still
 * reports connected. Failures only return false, -1 or 0, and no message is posted anywhere.
 */
using CFP.CFPWrapper;
using CFP.CFPWrapper.Ennumerations;
using System.IO.Ports;
using System.Windows.Controls;

namespace CFP.CFPConnection
{
    public class LB_ConnectionManager
    {
        public LBWrapper LBWrapper;
        /// <summary>
        /// Shared by-reference buffer for every GetPort call; it starts at 0.
        /// </summary>
        byte portValue = 0;
        public LB_ConnectionManager(ushort instance=0)
        {
            LBWrapper = new LBWrapper(instance);
          
        }

        public bool Connect()
        {
            // An open port is closed first, and the result of that close is ignored.
            if (IsConnected()) Disconnect();
           
            if (LBWrapper.OpenUSBPort() != MPResult.MPUSB_SUCCESS) return false;
            return true; 
        }
        public bool Disconnect()
        {
            if (LBWrapper.CloseUSBPort() != MPResult.MPUSB_SUCCESS) return false;
            return true;
        }
        public bool IsConnected()
        {
            return LBWrapper.IsConnected;
        }
        public bool SetPort(int port, int value)
        {
            // The && operator is evaluated left to right, so the wrapper call happens before
            // IsConnected is tested; port and value keep only their low byte.
            if (LBWrapper.SetPort((byte)port, (byte)value) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }
        public int GetPort(int port)
        {
            // Returns -1 on failure; a successful byte read gives 0..255.
            if (LBWrapper.GetPort((byte)port, ref portValue) == MPResult.MPUSB_SUCCESS && IsConnected())
                return portValue;
            return -1;
        }
        public bool EEPROM_Write(ushort Address, ushort Data)
        {
            if (LBWrapper.EEPROMWrite(Address, Data) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }
        public bool EEPROM_Read(ushort Address, ref ushort Data)
        {
            if (LBWrapper.EEPROMRead(Address, ref Data) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }
        public bool Get_Temp(ref ushort Temperature)
        {
            if (LBWrapper.Get_Temp(ref Temperature) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }

        public bool Set_PWM_x(int Select, byte Data)
        {
            if (LBWrapper.Set_PWM_x((byte)Select, Data) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }

        /// <summary>
        /// Returns 0 both on failure and for a stored 0; EEPROM_Read reports success apart from the
        /// data. The address is cast to ushort, so 70000 becomes 4464.
        /// </summary>
        public ushort EEPROM_Read1(int Address)
        {
            ushort Data = 0;
            if (LBWrapper.EEPROMRead((ushort)Address, ref Data) == MPResult.MPUSB_SUCCESS && IsConnected())
                return Data;
            return 0;
        }
        public bool EEPROM_Write1(int Address, ushort Data)
        {
            if (LBWrapper.EEPROMWrite((ushort)Address, Data) == MPResult.MPUSB_SUCCESS && IsConnected())
                return true;
            return false;
        }

        
            

    }

}
