public class SF_oS_PROFILE_BasicStatCtrl
{
    public static bool __CONST_BOOL_0 = false;

    public static byte __CONST_BYTE_0 = (byte)0;

    public static short __CONST_INT_NEG1 = -1;

    public static ushort __CONST_WORD_0 = (ushort)0;

    public static ushort __CONST_WORD_32768 = (ushort)32768;

    public static ushort __CONST_WORD_49153 = (ushort)49153;

    public bool Activate;

    public byte S_ProfileID;

    public short S_InstanceID;

    public byte S_ControlID;

    public byte S_StatusID;

    public bool S_Control_Bit0;

    public bool S_Control_Bit1;

    public bool S_Control_Bit2;

    public bool S_Control_Bit3;

    public bool S_Control_Bit5;

    public bool S_Control_Bit6;

    public bool Ready;

    public bool Error;

    public ushort DiagCode;

    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_Control_Bit0 = __CONST_BOOL_0;
        S_Control_Bit1 = __CONST_BOOL_0;
        S_Control_Bit2 = __CONST_BOOL_0;
        S_Control_Bit3 = __CONST_BOOL_0;
        S_Control_Bit5 = __CONST_BOOL_0;
        S_Control_Bit6 = __CONST_BOOL_0;
        S_ControlID = __CONST_BYTE_0;
        S_InstanceID = __CONST_INT_NEG1;
        S_ProfileID = __CONST_BYTE_0;
        S_StatusID = __CONST_BYTE_0;
    }

    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        // Only existence is checked here; the status byte's value is not read.
        bool known = SafeDevice.StatusBytes.ContainsKey((S_ProfileID, S_InstanceID, S_StatusID));
        Ready = Activate;
        Error = Activate & !known;
        DiagCode = ACTF.__ACTF(Activate, ACTF.__ACTF(Error, __CONST_WORD_49153, __CONST_WORD_32768), __CONST_WORD_0);
        // The control byte reaches the drive only while the block is active and the drive knows it.
        if (Ready & !Error)
        {
            // Bits 4 and 7 are never set; example: all six inputs true packs 0x6F. An inactive or
            // erroring cycle leaves any previous byte in place.
            SafeDevice.ControlBytes[(S_ProfileID, S_InstanceID, S_ControlID)] = (byte)((S_Control_Bit0 ? 0x01 : 0) | (S_Control_Bit1 ? 0x02 : 0) | (S_Control_Bit2 ? 0x04 : 0) | (S_Control_Bit3 ? 0x08 : 0) | (S_Control_Bit5 ? 0x20 : 0) | (S_Control_Bit6 ? 0x40 : 0));
        }
    }
}
