using System;
using System.IO;
using System.Numerics;
using System.Windows.Controls;
using CFP.CFPConnection;
using CFP.MSA.Ennumerations;
using CFP2APISharp;

namespace CFP.MSA
{
    /// <summary>
    /// CFP MSA module access: MDIO registers (A-block of the CFP MSA, B-block of CFP2-ACO/DCO
    /// modules) and the host-board pins, all through ConnectionManager so that errors reach
    /// the status list.
    /// </summary>
    class MSAManager
    {
        #region Constants
        // Host-board ports and pins
        private const int STATUS_PORT = 1;
        private const int CONTROL_PORT = 4;
        private const int PIN_MOD_ABS = 0x01;       // port 1, high = module absent
        private const int PIN_GLB_ALRM = 0x20;      // port 1, low = global alarm
        private const int PIN_MOD_LOPWR = 0x08;     // port 4, high = low power
        private const int PIN_TX_DIS = 0x10;        // port 4, high = transmitter disabled
        private const int PIN_MOD_RSTN = 0x20;      // port 4, low = module held in reset

        // Register fields
        private const int RATE_SELECT = 0x000E;     // bits 3..1
        private const int MCLK_SELECT = 0x00E0;     // bits 7..5
        private const int RX_PRBS_SELECT = 0x0060;  // bits 6..5
        private const int TX_PRBS_SELECT = 0x3000;  // bits 13..12
        private const int SELECT_CODE = 0x00FF;     // A005-A00B code, bits 7..0
        private const int PRG_CNTL1 = 0xA007;       // PRG_CNTL2 at A006, PRG_CNTL3 at A005
        private const int PRG_ALRM1 = 0xA00A;       // PRG_ALRM2 at A009, PRG_ALRM3 at A008
        private const int OPERATING_MODE = 0xA00B;

        // Lanes read per block
        private const int A_LANES = 10;
        private const int B_LANES = 8;

        // A/D weights of the CFP MSA monitor registers, also used by the B-block copies
        private const double LSB_PER_DEGC = 256.0;  // temperatures: signed, 1/256 degC (thresholds are written x256)
        private const double LSB_PER_MV = 10.0;     // supply voltage: unsigned, 0.1 mV (Vcc thresholds x10 of mV)
        private const double LSB_PER_UW = 10.0;     // optical power: unsigned, 0.1 uW (power thresholds x10000 of mW)
        private const int UA_PER_LSB = 2;           // laser and SOA bias current: unsigned, 2 uA
        // A/D weights of the CFP2-ACO/DCO B-block monitors
        private const double LSB_PER_DBM = 100.0;   // laser output powers: signed, 0.01 dBm
        private const int MV_PER_LSB = 1;           // TX modulator bias voltages: signed, 1 mV
        #endregion

        #region Construction and connection
        public readonly ConnectionManager cn;
        private readonly StreamWriter sw;

        /// <summary>
        /// When set, each MDIO access is written to the log given to the constructor.
        /// </summary>
        public bool autolog;

        /// <summary>
        /// USB instance of the host board.
        /// </summary>
        public ushort MSAUsbInstance { get; }

        /// <summary>
        /// MDIO device address used by every register access.
        /// </summary>
        public ushort DeviceAddress { get; set; } = 1;

        public MSAManager(DEVICETYPE type, ushort instNum, ref StreamWriter sw)
        {
            cn = new ConnectionManager(type, instNum);
            MSAUsbInstance = instNum;
            this.sw = sw;
        }

        public bool Connect()
        {
            return cn.Connect();
        }

        public bool Disconnect()
        {
            return cn.Disconnect();
        }

        public bool IsConnected()
        {
            return cn.IsConnected();
        }
        #endregion

        #region MDIO access
        /// <summary>
        /// Reads a register given as 4 hex digits ("A016"). Returns the word, or -1.
        /// </summary>
        public int ReadMDIO(string hexReg)
        {
            return ReadMDIO(ToRegister(hexReg));
        }

        /// <summary>
        /// Reads a register. Returns the word, or -1.
        /// </summary>
        public int ReadMDIO(int reg)
        {
            int data = cn.ReadMDIO(DeviceAddress, (ushort)reg);
            if (autolog)
            {
                sw.WriteLine("ReadMDIO(" + reg.ToString("X4") + ") = " + (data == -1 ? "failed" : data.ToString("X4")));
                sw.Flush();
            }
            return data;
        }

        /// <summary>
        /// Writes a register given as 4 hex digits. Returns success.
        /// </summary>
        public bool WriteMDIO(string hexReg, ushort data)
        {
            return WriteMDIO_WS(ToRegister(hexReg), data);
        }

        /// <summary>
        /// Writes a register given by its address. Returns success.
        /// </summary>
        public bool WriteMDIO_WS(int reg, ushort data)
        {
            bool ok = cn.WriteMDIO(DeviceAddress, (ushort)reg, data);
            if (autolog)
            {
                sw.WriteLine("WriteMDIO(" + reg.ToString("X4") + ", " + data.ToString("X4") + ") = " + (ok ? "ok" : "failed"));
                sw.Flush();
            }
            return ok;
        }

        /// <summary>
        /// Reads a register into value; value is left unchanged when the read fails.
        /// </summary>
        public bool ReadMDIORegister(string hexReg, ref ushort value)
        {
            return ReadWord(ToRegister(hexReg), ref value, Word);
        }
        #endregion

        #region Host-board ports
        public bool SetPort(int port, int value)
        {
            return cn.SetPort(port, value);
        }

        /// <summary>
        /// Returns the port value, or -1.
        /// </summary>
        public int GetPort(int port)
        {
            return cn.GetPort(port);
        }

        /// <summary>
        /// True when MOD_ABS is low.
        /// </summary>
        public bool IsModulePresent()
        {
            int status = cn.GetPort(STATUS_PORT);
            return status != -1 && (status & PIN_MOD_ABS) == 0;
        }

        /// <summary>
        /// True when GLB_ALRM is high, i.e. no global alarm.
        /// </summary>
        public bool GLB_ALRM()
        {
            int status = cn.GetPort(STATUS_PORT);
            return status != -1 && (status & PIN_GLB_ALRM) != 0;
        }

        /// <summary>
        /// Status port value: bits 1..3 are PRG_ALRM1..3.
        /// </summary>
        public bool ReadPRG_ALRM(ref ushort value)
        {
            int status = cn.GetPort(STATUS_PORT);
            if (status == -1)
            {
                return false;
            }
            value = (ushort)status;
            return true;
        }

        /// <summary>
        /// true holds the module in reset (MOD_RSTn is active low).
        /// </summary>
        public void MOD_RSTn(bool reset)
        {
            SetControlPin(PIN_MOD_RSTN, !reset);
        }

        public void MOD_LOPWR(bool lowPower)
        {
            SetControlPin(PIN_MOD_LOPWR, lowPower);
        }

        public void TX_DIS(bool disable)
        {
            SetControlPin(PIN_TX_DIS, disable);
        }
        #endregion

        #region Bit tests
        public bool IsBitSet16(int value, BITS bit)
        {
            return (value & (int)bit) != 0;
        }

        public bool IsBitSet(int value, BITS bit)
        {
            return IsBitSet16(value, bit);
        }

        /// <summary>
        /// Signed value (-128..127) of an 8-bit two's-complement byte.
        /// </summary>
        public int Calculate2sComplement8(byte value)
        {
            return (sbyte)value;
        }
        #endregion

        #region Register field writers
        /// <summary>
        /// Sets or clears one register bit as the check box shows.
        /// </summary>
        public void EnableRegisterCheckbox(string hexReg, BITS bit, ref CheckBox box)
        {
            WriteField(ToRegister(hexReg), (int)bit, box.IsChecked == true ? 1 : 0);
        }

        /// <summary>
        /// Sets one register bit from a combo box index: 0 clears, above 0 sets.
        /// </summary>
        public void GeneralControl(string hexReg, BITS bit, int value)
        {
            WriteField(ToRegister(hexReg), (int)bit, Math.Min(value, 1));
        }

        public void RateSelect(string hexReg, int value)
        {
            WriteField(ToRegister(hexReg), RATE_SELECT, value);
        }

        public void RateSelect_ACO(string hexReg, int value)
        {
            RateSelect(hexReg, value);
        }

        public void TX_MCLK(int value)
        {
            WriteField(0xA011, MCLK_SELECT, value);
        }

        public void TX_RX_MCLK(string hexReg, int value)
        {
            WriteField(ToRegister(hexReg), MCLK_SELECT, value);
        }

        public void TX_PRBS(string hexReg, int value)
        {
            WriteField(ToRegister(hexReg), TX_PRBS_SELECT, value);
        }

        public void TX_PRBS_A014(int value)
        {
            TX_PRBS("A014", value);
        }

        public void RX_PRBS(string hexReg, int value)
        {
            WriteField(ToRegister(hexReg), RX_PRBS_SELECT, value);
        }

        public void RX_PRBS_A014(int value)
        {
            RX_PRBS("A014", value);
        }
        #endregion

        #region PRG_CNTL, PRG_ALRM and operating mode selects
        /// <summary>
        /// Function code of PRG_CNTL pin 1..3.
        /// </summary>
        public void PRG_CNTLFunctionSelect(int pin, int function)
        {
            WriteField(PRG_CNTL1 + 1 - pin, SELECT_CODE, function);
        }

        /// <summary>
        /// Source code of PRG_ALRM pin 1..3.
        /// </summary>
        public void PRG_ALRMSourceSelect(int alarm, int source)
        {
            WriteField(PRG_ALRM1 + 1 - alarm, SELECT_CODE, source);
        }

        public void OperatingModeSelect(int mode)
        {
            WriteField(OPERATING_MODE, SELECT_CODE, mode);
        }

        public void GetPRG_CNTL(int pin, ref RadioButton f0, ref RadioButton f1, ref RadioButton f2, ref RadioButton f3)
        {
            CheckRadio(PRG_CNTL1 + 1 - pin, f0, f1, f2, f3);
        }

        public void GetPRG_ALRM(int alarm, ref RadioButton s0, ref RadioButton s1, ref RadioButton s2, ref RadioButton s3, ref RadioButton s4,
            ref RadioButton s5, ref RadioButton s6, ref RadioButton s7, ref RadioButton s8, ref RadioButton s9)
        {
            CheckRadio(PRG_ALRM1 + 1 - alarm, s0, s1, s2, s3, s4, s5, s6, s7, s8, s9);
        }

        public void GetOperationMode(ref RadioButton m0, ref RadioButton m1, ref RadioButton m2, ref RadioButton m3)
        {
            CheckRadio(OPERATING_MODE, m0, m1, m2, m3);
        }
        #endregion

        #region Status readers
        public bool ReadNetworkLaneAlarmWarningRegistersA20(ref ushort[] words)
        {
            return ReadLanes(0xA200, A_LANES, words, Word);
        }

        public bool ReadNetworkLaneFaultStatusRegistersA21(ref ushort[] words)
        {
            return ReadLanes(0xA210, A_LANES, words, Word);
        }

        public bool ReadNetworkLaneAlarmWarningRegistersB180(ref ushort[] words)
        {
            return ReadLanes(0xB180, B_LANES, words, Word);
        }

        public bool ReadNetworkLaneAlarmWarningRegistersB190(ref ushort[] words)
        {
            return ReadLanes(0xB190, B_LANES, words, Word);
        }

        public bool ReadNetworkLaneFaultStatusRegistersB1A(ref ushort[] words)
        {
            return ReadLanes(0xB1A0, B_LANES, words, Word);
        }

        public bool ReadNetworkLaneAlarmWarningRegistersB1B0(ref ushort[] words)
        {
            return ReadLanes(0xB1B0, B_LANES, words, Word);
        }

        public bool ReadNetworkLaneAlarmWarningRegistersB1C0(ref ushort[] words)
        {
            return ReadLanes(0xB1C0, B_LANES, words, Word);
        }

        public bool ReadNetworkLaneFaultStatusRegistersB1D(ref ushort[] words)
        {
            return ReadLanes(0xB1D0, B_LANES, words, Word);
        }

        public bool ReadModuleAlarmsWarnings1A01F(ref ushort value)
        {
            return ReadWord(0xA01F, ref value, Word);
        }

        public bool ReadModuleAlarmsWarnings1B01F(ref ushort value)
        {
            return ReadWord(0xB01F, ref value, Word);
        }

        public bool ReadModuleAlarmsWarnings1B025(ref ushort value)
        {
            return ReadWord(0xB025, ref value, Word);
        }

        public bool ReadModuleFaultStatus(ref ushort value)
        {
            return ReadWord(0xA01E, ref value, Word);
        }

        public bool ReadModuleFaultStatusB01E(ref ushort value)
        {
            return ReadWord(0xB01E, ref value, Word);
        }

        public bool ReadModuleFaultStatusB024(ref ushort value)
        {
            return ReadWord(0xB024, ref value, Word);
        }

        public bool ReadModuleHW_GeneralStatusB01D(ref int value)
        {
            return ReadWord(0xB01D, ref value, raw => raw);
        }

        public bool ReadModuleHW_GeneralStatusB023(ref int value)
        {
            return ReadWord(0xB023, ref value, raw => raw);
        }

        /// <summary>
        /// HW interlock flag, bit 13 of the module general status A01D.
        /// </summary>
        public bool ReadModuleHW_InterlockStatus(ref bool asserted)
        {
            return ReadWord(0xA01D, ref asserted, raw => IsBitSet16(raw, BITS.BIT13));
        }
        #endregion

        #region Measurements
        /// <summary>
        /// Laser bias current per lane, uA.
        /// </summary>
        public bool MeasureA2DBias(ref int[] values)
        {
            return ReadLanes(0xA2A0, A_LANES, values, Microamps);
        }

        /// <summary>
        /// Laser output power per lane, uW.
        /// </summary>
        public bool MeasureOutputPower(ref ushort[] values)
        {
            return ReadLanes(0xA2B0, A_LANES, values, Microwatts);
        }

        /// <summary>
        /// Laser temperature per lane, degC.
        /// </summary>
        public bool MeasureTemp(ref int[] values)
        {
            return ReadLanes(0xA2C0, A_LANES, values, Celsius);
        }

        /// <summary>
        /// Receiver input power per lane, uW.
        /// </summary>
        public bool MeasureInputPower(ref ushort[] values)
        {
            return ReadLanes(0xA2D0, A_LANES, values, Microwatts);
        }

        /// <summary>
        /// Module temperature, degC.
        /// </summary>
        public bool MeasureModTemp(ref int value)
        {
            return ReadWord(0xA02F, ref value, Celsius);
        }

        /// <summary>
        /// Module supply voltage, mV.
        /// </summary>
        public bool MeasureModVcc(ref ushort value)
        {
            return ReadWord(0xA030, ref value, Millivolts);
        }

        /// <summary>
        /// SOA bias current, uA.
        /// </summary>
        public bool MeasureModSOABiasCurrent(ref int value)
        {
            return ReadWord(0xA031, ref value, Microamps);
        }

        public bool B02FMeasuredModTemp(ref int value)
        {
            return ReadWord(0xB02F, ref value, Celsius);
        }

        public bool B030MeasuredModVcc(ref ushort value)
        {
            return ReadWord(0xB030, ref value, Millivolts);
        }

        public bool B031MeasuredModSOA(ref int value)
        {
            return ReadWord(0xB031, ref value, Microamps);
        }

        /// <summary>
        /// TX laser output power per lane, dBm.
        /// </summary>
        public bool B33TxLsrOutPwr(ref double[] values)
        {
            return ReadLanes(0xB330, B_LANES, values, Dbm);
        }

        /// <summary>
        /// TX laser temperature per lane, degC.
        /// </summary>
        public bool B34TxLaserTemp(ref int[] values)
        {
            return ReadLanes(0xB340, B_LANES, values, Celsius);
        }

        /// <summary>
        /// RX input power per lane, uW.
        /// </summary>
        public bool B35RxInputPower(ref double[] values)
        {
            return ReadLanes(0xB350, B_LANES, values, raw => raw / LSB_PER_UW);
        }

        /// <summary>
        /// TX laser bias current per lane, uA.
        /// </summary>
        public bool B36TxLsrBiasCurr(ref int[] values)
        {
            return ReadLanes(0xB360, B_LANES, values, Microamps);
        }

        /// <summary>
        /// RX laser bias current per lane, uA.
        /// </summary>
        public bool B37RxLsrBiasCurr(ref int[] values)
        {
            return ReadLanes(0xB370, B_LANES, values, Microamps);
        }

        /// <summary>
        /// RX laser temperature per lane, degC.
        /// </summary>
        public bool B38RxLsrTemp(ref int[] values)
        {
            return ReadLanes(0xB380, B_LANES, values, Celsius);
        }

        /// <summary>
        /// RX laser output power per lane, dBm.
        /// </summary>
        public bool B390RxLsrOutPwr(ref double[] values)
        {
            return ReadLanes(0xB390, B_LANES, values, Dbm);
        }

        // TX modulator bias per lane, mV: X/I, X/Q, Y/I, Y/Q, X phase, Y phase
        public bool B3AMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3A0, B_LANES, values, ModulatorMillivolts);
        }

        public bool B3BMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3B0, B_LANES, values, ModulatorMillivolts);
        }

        public bool B3CMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3C0, B_LANES, values, ModulatorMillivolts);
        }

        public bool B3DMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3D0, B_LANES, values, ModulatorMillivolts);
        }

        public bool B3EMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3E0, B_LANES, values, ModulatorMillivolts);
        }

        public bool B3FMeasureModBias(ref int[] values)
        {
            return ReadLanes(0xB3F0, B_LANES, values, ModulatorMillivolts);
        }
        #endregion

        #region Helpers
        private static ushort ToRegister(string hexReg)
        {
            return Convert.ToUInt16(hexReg, 16);
        }

        /// <summary>
        /// Read-modify-write of a register field: the field (mask) takes value, the other bits
        /// are kept. Nothing is written when the read fails or value is negative (no selection).
        /// </summary>
        private void WriteField(int reg, int mask, int value)
        {
            if (value < 0)
            {
                return;
            }
            int data = ReadMDIO(reg);
            if (data == -1)
            {
                return;
            }
            data = (data & ~mask) | ((value << BitOperations.TrailingZeroCount(mask)) & mask);
            WriteMDIO_WS(reg, (ushort)data);
        }

        /// <summary>
        /// Drives one pin of the control port; nothing is written when the port read fails.
        /// </summary>
        private void SetControlPin(int pin, bool high)
        {
            int control = cn.GetPort(CONTROL_PORT);
            if (control != -1)
            {
                cn.SetPort(CONTROL_PORT, high ? control | pin : control & ~pin);
            }
        }

        /// <summary>
        /// Checks the radio button whose index is the code held in a select register and unchecks the others.
        /// </summary>
        private void CheckRadio(int reg, params RadioButton[] radios)
        {
            int code = ReadMDIO(reg);
            if (code != -1)
            {
                for (int i = 0; i < radios.Length; i++)
                {
                    radios[i].IsChecked = i == (code & SELECT_CODE);
                }
            }
        }

        /// <summary>
        /// Reads one register into value, converted; value is left unchanged when the read fails.
        /// </summary>
        private bool ReadWord<T>(int reg, ref T value, Func<int, T> convert)
        {
            int raw = ReadMDIO(reg);
            if (raw == -1)
            {
                return false;
            }
            value = convert(raw);
            return true;
        }

        /// <summary>
        /// Reads consecutive lane registers into the caller's array, converted; stops at the
        /// first failed read.
        /// </summary>
        private bool ReadLanes<T>(int firstReg, int lanes, T[] values, Func<int, T> convert)
        {
            for (int lane = 0; lane < lanes; lane++)
            {
                if (!ReadWord(firstReg + lane, ref values[lane], convert))
                {
                    return false;
                }
            }
            return true;
        }

        // Raw register word to the units the callers display
        private static ushort Word(int raw)
        {
            return (ushort)raw;
        }

        private static int Celsius(int raw)
        {
            return (int)Math.Round((short)raw / LSB_PER_DEGC);
        }

        private static ushort Millivolts(int raw)
        {
            return (ushort)Math.Round(raw / LSB_PER_MV);
        }

        private static ushort Microwatts(int raw)
        {
            return (ushort)Math.Round(raw / LSB_PER_UW);
        }

        private static int Microamps(int raw)
        {
            return raw * UA_PER_LSB;
        }

        private static double Dbm(int raw)
        {
            return (short)raw / LSB_PER_DBM;
        }

        private static int ModulatorMillivolts(int raw)
        {
            return (short)raw * MV_PER_LSB;
        }
        #endregion
    }
}
