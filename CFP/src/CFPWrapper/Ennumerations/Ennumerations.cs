/*
 * Shared value sets for the USB adapter wrapper and the MSA code. MPResult is what every native
 * call in LBWrapper returns, and BITS gives one 32-bit mask per bit position.
 */
using System;
using CFP.MSA.Ennumerations;

namespace CFP.CFPWrapper.Ennumerations
{
    public enum MPResult
    {
        /// <summary>
        /// Failure is pinned to 0, so it is also the default value. The next two members number 1
        /// and 2 implicitly.
        /// </summary>
        MPUSB_FAIL = 0,
        MPUSB_SUCCESS,
        MPUSB_SUCCESS_LESS_DATA,
    }

    public enum USB_I2CMode
    {
        I2C_CONFIG,
        I2C_DATA
    }

    public enum USB_Command
    {
        USB_Write,
        USB_Read,
        USB_TBD
    }

    public enum USB_DirectIOTarget
    {
        IO_PA, IO_PB, IO_PC, IO_PD, IO_PE, IO_PF, IO_PG, IO_PH, IO_PJ, IO_ADC
    }

    public enum USB_DeviceCommand
    {
        Device_FirmwareRev,
        Device_Reset,
        Device_Reset_Boot
    }

    /// <summary>
    /// No access modifier, so this enum is internal to its assembly. I2CRate takes the value 2, one
    /// past I2C_FAST.
    /// </summary>
    enum _I2CRate
    {
        I2C_SLOW,
        I2C_FAST,
        I2CRate
    }
}

namespace CFP.MSA.Ennumerations
{
    /// <summary>
    /// A UInt32 base lets BIT31 hold 0x80000000. With the default int base that constant would not
    /// compile. Masks can be combined with bitwise OR.
    /// </summary>
    public enum BITS : UInt32
    {
        BIT0 = 0x00000001, //(1UL<<0)
        BIT1 = 0x00000002, //(1UL<<1)
        BIT2 = 0x00000004, //(1UL<<2)
        BIT3 = 0x00000008, //(1UL<<3)
        BIT4 = 0x00000010, //(1UL<<4)
        BIT5 = 0x00000020, //(1UL<<5)
        BIT6 = 0x00000040, //(1UL<<6)
        BIT7 = 0x00000080, //(1UL<<7)
        BIT8 = 0x00000100, //(1UL<<8)
        BIT9 = 0x00000200, //(1UL<<9)
        BIT10 = 0x00000400, //(1UL<<10)
        BIT11 = 0x00000800, //(1UL<<11)
        BIT12 = 0x00001000, //(1UL<<12)
        BIT13 = 0x00002000, //(1UL<<13)
        BIT14 = 0x00004000, //(1UL<<14)
        BIT15 = 0x00008000, //(1UL<<15)
        BIT16 = 0x00010000, //(1UL<<16)
        BIT17 = 0x00020000, //(1UL<<17)
        BIT18 = 0x00040000, //(1UL<<18)
        BIT19 = 0x00080000, //(1UL<<19)
        BIT20 = 0x00100000, //(1UL<<20)
        BIT21 = 0x00200000, //(1UL<<21)
        BIT22 = 0x00400000, //(1UL<<22)
        BIT23 = 0x00800000, //(1UL<<23)
        BIT24 = 0x01000000, //(1UL<<24)
        BIT25 = 0x02000000, //(1UL<<25)
        BIT26 = 0x04000000, //(1UL<<26)
        BIT27 = 0x08000000, //(1UL<<27)
        BIT28 = 0x10000000, //(1UL<<28)
        BIT29 = 0x20000000, //(1UL<<29)
        BIT30 = 0x40000000, //(1UL<<30)
        BIT31 = 0x80000000  //(1UL<<31)
    }

    /// <summary>
    /// Members number 0 through 5 in declaration order.
    /// </summary>
    public enum Blocks { B3A, B3B, B3C, B3D, B3E, B3F }






}
