public class SF_oS_PROFILE_BasicOnlyStat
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

    public byte S_StatusID;

    public bool Ready;

    public bool Error;

    public ushort DiagCode;

    public bool S_Status_Bit5;

    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_InstanceID = __CONST_INT_NEG1;
        S_ProfileID = __CONST_BYTE_0;
        S_Status_Bit5 = __CONST_BOOL_0;
        S_StatusID = __CONST_BYTE_0;
    }

    public void __SF_oS_PROFILE_BasicOnlyStat()
    {
        bool known = SafeDevice.StatusBytes.TryGetValue((S_ProfileID, S_InstanceID, S_StatusID), out byte status);
        Ready = Activate;
        Error = Activate & !known;
        // Example: active and found gives 0x8000, active and missing gives 0xC001, and inactive
        // gives 0.
        DiagCode = ACTF.__ACTF(Activate, ACTF.__ACTF(Error, __CONST_WORD_49153, __CONST_WORD_32768), __CONST_WORD_0);
        // A missing key leaves status at 0, and Error masks the bit anyway.
        S_Status_Bit5 = Ready & !Error & (status & 0x20) != 0;
    }
}
