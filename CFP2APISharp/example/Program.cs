/*
 * Returns 1 when EnumerateDevices finds no ML_CFP2 board. Otherwise it connects to one board and
 * prints the result of each call, returning 0 whether or not those calls succeed.
 */
using System;
using System.Collections.Generic;
using CFP2APISharp;

// Uses the library as a caller would: list the boards, open the first, ping it, write and read
// an MDIO register and a port, read the serial number, disconnect.
class Program
{
    static int Main()
    {
        Dictionary<ushort, byte> boards = Wrapper.EnumerateDevices(DEVICETYPE.ML_CFP2);
        Console.WriteLine("Boards found: " + boards.Count);
        if (boards.Count == 0)
        {
            return 1;
        }

        ushort instance = 0;
        // Takes the first key in the dictionary's enumeration order as the instance; the byte
        // values are not used.
        foreach (ushort key in boards.Keys) { instance = key; break; }
        Wrapper board = new Wrapper(DEVICETYPE.ML_CFP2, instance);
        Console.WriteLine("Connect: " + board.Connect());

        // Ping fills info by ref, so the fields printed on the next line are those of this call.
        FWInfo info = new FWInfo();
        Console.WriteLine("Ping: " + board.Ping(ref info));
        Console.WriteLine("Device ID: " + info.FWDeviceID + ", FW Rev.: " + info.FWRev + ", Compiled on: " + info.DateAndTime);

        ushort data = 0;
        // Get_MDIO reports success as bool and fills data by ref; on false the line prints read
        // failed and data keeps its earlier value.
        Console.WriteLine("Module state A016: 0x" + (board.Get_MDIO(1, 0xA016, ref data) ? data.ToString("X4") : "read failed"));
        Console.WriteLine("Write A010 = 0x1234: " + board.Set_MDIO(1, 0xA010, 0x1234));
        // Reads back the register just written, using the same data variable.
        Console.WriteLine("Read A010: 0x" + (board.Get_MDIO(1, 0xA010, ref data) ? data.ToString("X4") : "read failed"));

        byte port = 0;
        Console.WriteLine("Set port 4 = 0x1F: " + board.SetPort(4, 0x1F));
        Console.WriteLine("Get port 4: 0x" + (board.GetPort(4, ref port) ? port.ToString("X2") : "read failed"));

        string serial = "";
        Console.WriteLine("Serial number: " + (board.Get_SN(ref serial) ? serial : "read failed"));

        Console.WriteLine("Disconnect: " + board.Disconnect());
        return 0;
    }
}
