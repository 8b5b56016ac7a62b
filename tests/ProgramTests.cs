using System.IO;
using CFP.MSA;
using CFP.MSA.Ennumerations;
using CFP2APISharp;
using FenlaTo.ErrorProvider;
using Xunit;

namespace Tests
{
    // MSAManager members that reach the board go through ConnectionManager, whose methods name WPF
    // types and so cannot run here; these are the rules that run without them.
    public class ProgramTests
    {
        private static MSAManager Manager()
        {
            StreamWriter log = StreamWriter.Null;
            return new MSAManager(DEVICETYPE.ML_CFP2, 0, ref log);
        }

        [Fact]
        public void IsBitSet16_TestsOneBitOfTheWord()
        {
            MSAManager msa = Manager();
            Assert.True(msa.IsBitSet16(0x8001, BITS.BIT15));
            Assert.True(msa.IsBitSet16(0x8001, BITS.BIT0));
            Assert.False(msa.IsBitSet16(0x8001, BITS.BIT1));
            // a port value of 0x20 means no global alarm
            Assert.True(msa.IsBitSet(0x20, BITS.BIT5));
            Assert.False(msa.IsBitSet(0x20, BITS.BIT4));
        }

        [Fact]
        public void Calculate2sComplement8_GivesTheSignedByte()
        {
            MSAManager msa = Manager();
            Assert.Equal(127, msa.Calculate2sComplement8(0x7F));
            Assert.Equal(-128, msa.Calculate2sComplement8(0x80));
            Assert.Equal(-1, msa.Calculate2sComplement8(0xFF));
        }

        [Fact]
        public void ErrorProvider_FormatsTheStatusLine()
        {
            ErrorProvider errors = new ErrorProvider(0);
            errors.TempError = new Error();
            errors.TempError.errorSource = "Connect";
            errors.TempError.caller = "Connect to CFP2 Host";
            errors.TempError.error = ErrorList.Connect_Err;
            Assert.Equal("[0] Connect_Err | Caller:Connect to CFP2 Host | Error Source:Connect", errors.CatchError());
        }
    }
}
