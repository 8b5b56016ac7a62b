/*
 * Tests drive Wrapper against the single ML_CFP2 board at index 0, covering device enumeration,
 * connect and disconnect, the firmware info that Ping fills in, and write-then-read round trips
 * for MDIO, ports, EEPROM and the serial number. Each test connects through ConnectedBoard,
 * writes, reads back and disconnects. Value checks come after Disconnect, so a mismatched value
 * still leaves the board disconnected.
 */
using System.Collections.Generic;
using CFP2APISharp;
using Xunit;

// The stand-in board is one shared device: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class WrapperTests
    {
        /// <summary>
        /// Fails the test at once if Connect returns false, so every caller starts with a connected
        /// board.
        /// </summary>
        private static Wrapper ConnectedBoard()
        {
            Wrapper board = new Wrapper(DEVICETYPE.ML_CFP2, 0);
            Assert.True(board.Connect());
            return board;
        }

        [Fact]
        public void EnumerateDevices_ListsTheBoardOfItsType()
        {
            Dictionary<ushort, byte> boards = Wrapper.EnumerateDevices(DEVICETYPE.ML_CFP2);
            // Keys are board indices: exactly one ML_CFP2 board, at index 0, is expected, and no
            // board of the FTDI type.
            Assert.Equal(new ushort[] { 0 }, boards.Keys);
            Assert.Empty(Wrapper.EnumerateDevices(DEVICETYPE.ML_CFP2_FTDI));
        }

        [Fact]
        public void ConnectAndDisconnect_SetIsConnected()
        {
            Wrapper board = ConnectedBoard();
            Assert.True(board.IsConnected);
            Assert.True(board.Disconnect());
            Assert.False(board.IsConnected);
        }

        [Fact]
        public void Ping_FillsFWInfo_AndRepeatedPingsKeepOneDate()
        {
            Wrapper board = ConnectedBoard();
            FWInfo info = new FWInfo();
            Assert.True(board.Ping(ref info));
            // Keeps the first ping's date so it can be compared with the date left by the second
            // ping.
            string date = info.DateAndTime;
            Assert.True(board.Ping(ref info));
            board.Disconnect();

            // The firmware revision must be above 10 and the date exactly 18 characters long.
            Assert.True(info.FWRev > 10);
            Assert.Equal(18, date.Length);
            Assert.Equal(date, info.DateAndTime);
        }

        [Fact]
        public void MDIO_WriteThenReadBack()
        {
            Wrapper board = ConnectedBoard();
            ushort data = 0;
            // The same first two arguments are used for the write and the read, so the read must
            // return the value just written.
            Assert.True(board.Set_MDIO(1, 0xA010, 0x1234));
            Assert.True(board.Get_MDIO(1, 0xA010, ref data));
            board.Disconnect();
            Assert.Equal(0x1234, data);
        }

        [Fact]
        public void Port_SetThenGet()
        {
            Wrapper board = ConnectedBoard();
            byte value = 0;
            Assert.True(board.SetPort(7, 0xA5));
            Assert.True(board.GetPort(7, ref value));
            board.Disconnect();
            Assert.Equal(0xA5, value);
        }

        [Fact]
        public void EEPROM_WriteThenRead()
        {
            Wrapper board = ConnectedBoard();
            byte value = 0;
            Assert.True(board.WriteEEPROM(0x10, 0x5A));
            Assert.True(board.ReadEEPROM(0x10, ref value));
            board.Disconnect();
            Assert.Equal(0x5A, value);
        }

        [Fact]
        public void SerialNumber_SetThenGet()
        {
            Wrapper board = ConnectedBoard();
            string serial = "";
            Assert.True(board.Set_SN("ML4013"));
            Assert.True(board.Get_SN(ref serial));
            board.Disconnect();
            Assert.Equal("ML4013", serial);
        }

        [Fact]
        public void CallOnBoardNotConnected_ReturnsFalse()
        {
            Wrapper board = new Wrapper(DEVICETYPE.ML_CFP2, 0);
            ushort data = 0;
            // Connect is never called here, so the call must report failure by returning false.
            Assert.False(board.Get_MDIO(1, 0xA016, ref data));
        }
    }
}
