/*
 * Wraps a CFP2 host Wrapper made for one device type and instance. It opens and closes the link
 * and passes port, MDIO, vendor-IO, current-monitor and serial-number calls through to the
 * wrapper. Every pass-through checks IsConnected first. Any failure, whether there is no link or
 * the wrapper returns false, stages an Error on ConErr, turns it into text with CatchError and
 * inserts that text at the top of lb_MainWindow. Reads return -1 on failure, and the other calls
 * return a bool.
 */
using System.Windows.Controls;
using System.IO.Ports;
using CFP.CFPWrapper;
using CFP2APISharp;
using CFP.CFPWrapper.Ennumerations;
using CFP.MSA.Ennumerations;







   

namespace CFP.CFPConnection
{
    class ConnectionManager
    {
        /// <summary>
        /// Created in the constructor from the given device type and instance; every device access
        /// in this class goes through it.
        /// </summary>
        public Wrapper cfp2Wrapper;
        /// <summary>
        /// Built with a log length of 0, so its LogError never stores anything; here only TempError
        /// and CatchError are used, giving one message per failure.
        /// </summary>
        public FenlaTo.ErrorProvider.ErrorProvider ConErr;

        private byte slaveAddress;
        public byte SlaveAddress
        {
            get { return slaveAddress; }
            set { slaveAddress = value; }
        }

        /// <summary>
        /// The constructor does not set this; each failure message is inserted at index 0, so the
        /// newest one is listed first.
        /// </summary>
        public ListBox lb_MainWindow;

        /// <summary>
        /// Receives GetPort's by-reference read; being a field, it is shared by all GetPort calls
        /// on this instance.
        /// </summary>
        byte portValue = 0xa0;
        byte[] ReadBuff = new byte[32];
       

        public ConnectionManager(DEVICETYPE type, ushort instNum)
        {
            cfp2Wrapper = new Wrapper(type, instNum);
            ConErr = new FenlaTo.ErrorProvider.ErrorProvider(0);
           
        }

        public bool Connect()
        {
            // An open link is closed before reconnecting; if that Disconnect fails it posts its
            // own message, and the connect attempt still goes ahead.
            if (cfp2Wrapper.IsConnected) this.Disconnect();

            if (!cfp2Wrapper.Connect())
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "Connect";
                ConErr.TempError.caller = "Connect to CFP2 Host";
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.Connect_Err;
                // The try covers both building the message and inserting it, so a null
                // lb_MainWindow or an exception from CatchError is swallowed and the method still
                // returns false.
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }
                return false;
            }
            return true;
        }

        public bool Disconnect()
        {
            if (!cfp2Wrapper.Disconnect())
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "Disconnect";
                ConErr.TempError.caller = "Disconnect from CFP2 Host";
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.Disconnect_Err;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }

                return false;
            }
            return true;
        }

        public bool IsConnected()
        {
            return cfp2Wrapper.IsConnected;
        }

        /// <summary>
        /// Sets the port on the device.
        /// Param 1: Port address ((IO_PA - (IO_PE | IO_ADC).
        /// Param 2: The value to be written to the port (0x00 - 0xFF).
        /// Returns success.
        /// </summary>
        public bool SetPort(int port, int value)
        {
            // IsConnected is tested first, so the wrapper is not called without a link; both casts
            // keep only the low byte, so a value of 0x1FF is sent as 0xFF.
            if (IsConnected() && (cfp2Wrapper.SetPort((byte)port, (byte)value)))
            {
                return true;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "SetPort";
                ConErr.TempError.caller = "Set Port " + port;
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.SetPort_Err;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }

                return false;
            }
        }

        /// <summary>
        /// Reads the port from the device.
        /// Param 1: Port address ((IO_PA - (IO_PE | IO_ADC).
        /// Return the value of the port.
        /// </summary>
        public int GetPort(int port)
        {
            // On success the byte is widened to 0..255, so the -1 from the else branch cannot be
            // taken for a port value.
            if (IsConnected() && (cfp2Wrapper.GetPort((byte)port, ref portValue)))
            {
                return portValue;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "GetPort";
                ConErr.TempError.caller = "Get Port " + port;
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.GetPort_Err;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }
                return -1;
            }
        }

        public bool WriteMDIO(ushort deviceAddress, ushort register, ushort data)
        {
            if (IsConnected() && (cfp2Wrapper.Set_MDIO((byte)deviceAddress, register, data)))
            {
                return true;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "WriteMDIO";
                // Gives caller text such as "MDIO write 1/A016": the register is hex with at least
                // two digits and the address is decimal, while the address actually sent is cast
                // to byte, so 0x101 goes out as 1.
                ConErr.TempError.caller = "MDIO write " + deviceAddress + "/" + register.ToString("X2");
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.MDIO_W_Err;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }

                return false;
            }
        }

        public int ReadMDIO(ushort deviceAdress, ushort register)
        {
            // The int return widens the 16-bit word to 0..65535, which leaves -1 free to mean
            // failure.
            ushort data = 0;
            if (IsConnected() && (cfp2Wrapper.Get_MDIO((byte)deviceAdress, register, ref data)))
            {
                return data;

            }
            else
            {

                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "ReadMDIO";
                ConErr.TempError.caller = "MDIO read " + deviceAdress + "/" + register.ToString("X2");
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.MDIO_R_Err;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }

                return -1;
            }
        }

        public bool SetVendor_IO(byte Val)
        {
            if (IsConnected() && (cfp2Wrapper.SetVendor_IO(Val)))
            {
                return true;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "SetVendor_IO";
                ConErr.TempError.caller = "Set Vendor IO pins ";
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.GeneralError;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }
                return false;
            }
               
           
        }
        /// <summary>
        /// Val goes to the wrapper by reference; only the return value tells whether it holds a new
        /// reading.
        /// </summary>
        public bool Current_Monitor(ref ushort Val)
        {
            if (IsConnected() && (cfp2Wrapper.Current_Monitor(ref Val)))
            {
                return true;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "Current_Monitor";
                ConErr.TempError.caller = "Current Monitor ";
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.GeneralError;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }
                return false;
            }


        }
        /// <summary>
        /// serialNum is filled by the wrapper by reference; rely on it only when this returns true.
        /// </summary>
        public bool Get_SN(ref string serialNum)
        {
            if (IsConnected() && (cfp2Wrapper.Get_SN(ref serialNum)))
            {
                return true;
            }
            else
            {
                ConErr.TempError = new FenlaTo.ErrorProvider.Error();
                ConErr.TempError.errorSource = "Get_SN";
                ConErr.TempError.caller = "SN Read ";
                ConErr.TempError.error = FenlaTo.ErrorProvider.ErrorList.GeneralError;
                try { lb_MainWindow.Items.Insert(0, ConErr.CatchError()); }
                catch { }
                return false;
            }
        }
    }
}
