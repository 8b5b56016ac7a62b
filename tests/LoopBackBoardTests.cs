/*
 * Drives LB_ConnectionManager instance 0 through connect and disconnect, a port write and read, an
 * EEPROM word write and read, and a PWM write with a temperature read. It checks each boolean
 * result and each value read back, and shows which results calls give before Connect.
 */
using CFP.CFPConnection;
using Xunit;

namespace Tests
{
    // The loop-back board, through LB_ConnectionManager and the stand-in board.
    public class LoopBackBoardTests
    {
        /// <summary>
        /// Each test but the last starts here, and the Assert makes a failed Connect fail the test
        /// at this line.
        /// </summary>
        private static LB_ConnectionManager ConnectedBoard()
        {
            LB_ConnectionManager board = new LB_ConnectionManager(0);
            Assert.True(board.Connect());
            return board;
        }

        [Fact]
        public void ConnectAndDisconnect()
        {
            LB_ConnectionManager board = ConnectedBoard();
            Assert.True(board.IsConnected());
            Assert.True(board.Disconnect());
            Assert.False(board.IsConnected());
        }

        [Fact]
        public void Port_SetThenGet()
        {
            LB_ConnectionManager board = ConnectedBoard();
            Assert.True(board.SetPort(2, 0x3C));
            // The value is read before Disconnect and compared after it, so the board is already
            // disconnected when the comparison runs.
            int value = board.GetPort(2);
            board.Disconnect();
            Assert.Equal(0x3C, value);
        }

        [Fact]
        public void EEPROMWord_WriteThenReadBack()
        {
            LB_ConnectionManager board = ConnectedBoard();
            ushort data = 0;
            Assert.True(board.EEPROM_Write1(0xA400, 0xBEEF));
            Assert.True(board.EEPROM_Read(0xA400, ref data));
            board.Disconnect();
            Assert.Equal(0xBEEF, data);
        }

        [Fact]
        public void PWMAndTemperature()
        {
            // The check uses integer division, so any raw reading from 6400 to 6655 gives 25 and
            // passes; the PWM write only has to return true.
            LB_ConnectionManager board = ConnectedBoard();
            ushort temperature = 0;
            Assert.True(board.Set_PWM_x(1, 128));
            Assert.True(board.Get_Temp(ref temperature));
            board.Disconnect();
            // the program shows the raw reading / 256 as degrees C
            Assert.Equal(25, temperature / 256);
        }

        [Fact]
        public void CallWhileNotConnected_Fails()
        {
            // The board is never connected, so nothing is disconnected; the asserts pin down the
            // not-connected results: -1 from GetPort and 0 from EEPROM_Read1.
            LB_ConnectionManager board = new LB_ConnectionManager(0);
            Assert.False(board.IsConnected());
            Assert.Equal(-1, board.GetPort(2));
            Assert.Equal(0, board.EEPROM_Read1(0x8400));
        }
    }
}
