public class SF_oS_PROFILE_BasicReadIO
{
    public static bool __CONST_BOOL_0 = false;

    public static byte __CONST_BYTE_0 = (byte)0;

    public static short __CONST_INT_NEG1 = -1;

    public static uint __CONST_DWORD_0 = 0U;

    public static ushort __CONST_WORD_0 = (ushort)0;

    public static ushort __CONST_WORD_32768 = (ushort)32768;

    public static ushort __CONST_WORD_49153 = (ushort)49153;

    public bool Activate;

    public byte S_ProfileID;

    public short S_InstanceID;

    public byte S_FctSetID;

    public uint S_BufferType;

    public bool Ready;

    public bool Error;

    public ushort DiagCode;

    public bool S_Status_Bit0;

    public bool S_Status_Bit1;

    public bool S_Status_Bit2;

    public bool S_Status_Bit3;

    public bool S_Status_Bit5;

    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_BufferType = __CONST_DWORD_0;
        S_FctSetID = __CONST_BYTE_0;
        S_InstanceID = __CONST_INT_NEG1;
        S_ProfileID = __CONST_BYTE_0;
        S_Status_Bit0 = __CONST_BOOL_0;
        S_Status_Bit1 = __CONST_BOOL_0;
        S_Status_Bit2 = __CONST_BOOL_0;
        S_Status_Bit3 = __CONST_BOOL_0;
        S_Status_Bit5 = __CONST_BOOL_0;
    }

    public void __SF_oS_PROFILE_BasicReadIO()
    {
        bool known = SafeDevice.ReadIOBytes.TryGetValue((S_ProfileID, S_InstanceID, S_FctSetID, S_BufferType), out byte io);
        Ready = Activate;
        Error = Activate & !known;
        DiagCode = ACTF.__ACTF(Activate, ACTF.__ACTF(Error, __CONST_WORD_49153, __CONST_WORD_32768), __CONST_WORD_0);
        // Every bit output is gated by valid, so an inactive or erroring block reports all bits
        // false. Example: with io 0x3F, active and found, all five outputs are set, and bit 4 of
        // 0x3F is dropped.
        bool valid = Ready & !Error;
        S_Status_Bit0 = valid & (io & 0x01) != 0;
        S_Status_Bit1 = valid & (io & 0x02) != 0;
        S_Status_Bit2 = valid & (io & 0x04) != 0;
        S_Status_Bit3 = valid & (io & 0x08) != 0;
        S_Status_Bit5 = valid & (io & 0x20) != 0;
    }
}
