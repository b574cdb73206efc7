/// <summary>
/// Combines five profile blocks for one axis, chosen by S_AxisID, into one Ready flag, one Error
/// flag, a DiagCode, a 4-byte user data value and two user-data status flags. __coldstart must run
/// before the first cycle to reset every field and each nested block. After that,
/// __SF_oS_MOTION_UserData_BR is called once per cycle. It sets each block's inputs, runs the block
/// and copies the block's outputs into fields. The read-IO block runs before the Advanced block
/// because the control bits it reads are passed to Advanced in the same call, and the combined
/// results are worked out only after all five blocks have run.
/// </summary>
public class SF_oS_MOTION_UserData_BR
{
    /// <summary>
    /// Static values used by __coldstart for resets and passed to the blocks as fixed profile,
    /// status, control and function-set inputs. As static fields, they are shared by every
    /// instance.
    /// </summary>
    public static bool __CONST_BOOL_0 = false;

    public static bool __CONST_SAFEBOOL_0 = false;

    public static bool __CONST_SAFEBOOL_1 = true;

    public static byte __CONST_SAFEBYTE_1 = (byte)1;

    public static byte __CONST_SAFEBYTE_4 = (byte)4;

    public static byte __CONST_SAFEBYTE_5 = (byte)5;

    public static byte __CONST_SAFEBYTE_7 = (byte)7;

    public static byte __CONST_SAFEBYTE_9 = (byte)9;

    public static int __CONST_SAFEDINT_0 = 0;

    public static uint __CONST_SAFEDWORD_51 = 51U;

    public static short __CONST_SAFEINT_NEG1 = -1;

    public static ushort __CONST_WORD_0 = (ushort)0;

    public static ushort __CONST_WORD_32768 = (ushort)32768;

    /// <summary>
    /// Input from the caller. It activates the BasicOnlyS_1, Encoder and IN_4Byte blocks, and it
    /// masks Error, DiagCode, both status outputs and control bit 6.
    /// </summary>
    public bool Activate;

    public short S_AxisID;

    /// <summary>
    /// Input from the caller that chooses which of S_Status_NotErrUserData0 or
    /// S_Status_NotErrUserData1 can become true. The two can never be true at the same time.
    /// </summary>
    public bool S_Control_SwitchUserData;

    public bool Ready;

    public int S_UserData_4Byte;

    public bool S_Status_NotErrUserData0;

    public bool S_Status_NotErrUserData1;

    public bool Error;

    public ushort DiagCode;

    public bool errorAdv;

    public ushort diagAdv;

    public bool encStatus;

    public bool userDataStatus;

    public bool errorEncoder;

    public ushort diagEncoder;

    public bool error4Byte;

    public ushort diag4Byte;

    public bool ready4Byte;

    public bool readyEncoder;

    public bool readyAdvanced;

    public bool activateAndNotError;

    /// <summary>
    /// These bits hold status bits 0, 1, 2, 3 and 5 of ReadAdvControl. They are written back as the
    /// matching control bits of the Advanced block in the same cycle. Bit 4 is not carried.
    /// </summary>
    public bool ControlBit0_OnSL;

    public bool ControlBit1_OnSL;

    public bool ControlBit2_OnSL;

    public bool ControlBit3_OnSL;

    public bool ControlBit5_OnSL;

    public bool errorReadIO;

    public bool readyReadIO;

    public ushort diagReadIO;

    public bool readyBasic;

    public bool errorBasic;

    public ushort diagBasic;

    /// <summary>
    /// These nested blocks belong to this instance. Each one is reset by this class's __coldstart
    /// and run once per cycle by the method below.
    /// </summary>
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_Advanced = new SF_oS_PROFILE_BasicStatCtrl();

    public SF_oS_PROFILE_BasicOnlyStat SF_oS_PROFILE_BasicOnlyS_1 = new SF_oS_PROFILE_BasicOnlyStat();

    public SF_oS_PROFILE_BasicOnlyStat SF_oS_PROFILE_Encoder = new SF_oS_PROFILE_BasicOnlyStat();

    public SF_oS_PROFILE_IN_4Byte SF_oS_PROFILE_IN_4Byte_1 = new SF_oS_PROFILE_IN_4Byte();

    public SF_oS_PROFILE_BasicReadIO SF_oS_PROFILE_ReadAdvControl = new SF_oS_PROFILE_BasicReadIO();

    /// <summary>
    /// Puts every field back to its start state and then cold-starts all five nested blocks, so no
    /// output from before a restart survives.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        activateAndNotError = __CONST_SAFEBOOL_0;
        ControlBit0_OnSL = __CONST_SAFEBOOL_0;
        ControlBit1_OnSL = __CONST_SAFEBOOL_0;
        ControlBit2_OnSL = __CONST_SAFEBOOL_0;
        ControlBit3_OnSL = __CONST_SAFEBOOL_0;
        ControlBit5_OnSL = __CONST_SAFEBOOL_0;
        diag4Byte = __CONST_WORD_0;
        diagAdv = __CONST_WORD_0;
        diagBasic = __CONST_WORD_0;
        DiagCode = __CONST_WORD_0;
        diagEncoder = __CONST_WORD_0;
        diagReadIO = __CONST_WORD_0;
        encStatus = __CONST_SAFEBOOL_0;
        Error = __CONST_BOOL_0;
        error4Byte = __CONST_BOOL_0;
        errorAdv = __CONST_BOOL_0;
        errorBasic = __CONST_BOOL_0;
        errorEncoder = __CONST_BOOL_0;
        errorReadIO = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        ready4Byte = __CONST_BOOL_0;
        readyAdvanced = __CONST_BOOL_0;
        readyBasic = __CONST_BOOL_0;
        readyEncoder = __CONST_BOOL_0;
        readyReadIO = __CONST_BOOL_0;
        // The axis starts as -1, and that value is passed as S_InstanceID to every block until the
        // caller sets a real axis.
        S_AxisID = __CONST_SAFEINT_NEG1;
        S_Control_SwitchUserData = __CONST_SAFEBOOL_0;
        S_Status_NotErrUserData0 = __CONST_SAFEBOOL_0;
        S_Status_NotErrUserData1 = __CONST_SAFEBOOL_0;
        S_UserData_4Byte = __CONST_SAFEDINT_0;
        userDataStatus = __CONST_SAFEBOOL_0;
        SF_oS_PROFILE_Advanced.__coldstart();
        SF_oS_PROFILE_BasicOnlyS_1.__coldstart();
        SF_oS_PROFILE_Encoder.__coldstart();
        SF_oS_PROFILE_IN_4Byte_1.__coldstart();
        SF_oS_PROFILE_ReadAdvControl.__coldstart();
    }

    /// <summary>
    /// Runs the blocks in a fixed order: BasicOnlyS_1, ReadAdvControl, Advanced, Encoder, then
    /// IN_4Byte. After that it derives the combined outputs from the copied fields.
    /// </summary>
    public void __SF_oS_MOTION_UserData_BR()
    {
        SF_oS_PROFILE_BasicOnlyS_1.Activate = Activate;
        SF_oS_PROFILE_BasicOnlyS_1.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicOnlyS_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_BasicOnlyS_1.S_StatusID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicOnlyS_1.__SF_oS_PROFILE_BasicOnlyStat();
        readyBasic = SF_oS_PROFILE_BasicOnlyS_1.Ready;
        encStatus = SF_oS_PROFILE_BasicOnlyS_1.S_Status_Bit5;
        errorBasic = SF_oS_PROFILE_BasicOnlyS_1.Error;
        diagBasic = SF_oS_PROFILE_BasicOnlyS_1.DiagCode;
        // ReadAdvControl is activated with a constant true, not with Activate, so it runs even
        // while this block is inactive.
        SF_oS_PROFILE_ReadAdvControl.Activate = __CONST_SAFEBOOL_1;
        SF_oS_PROFILE_ReadAdvControl.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_ReadAdvControl.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_ReadAdvControl.S_FctSetID = __CONST_SAFEBYTE_4;
        SF_oS_PROFILE_ReadAdvControl.S_BufferType = __CONST_SAFEDWORD_51;
        SF_oS_PROFILE_ReadAdvControl.__SF_oS_PROFILE_BasicReadIO();
        readyReadIO = SF_oS_PROFILE_ReadAdvControl.Ready;
        ControlBit0_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit0;
        ControlBit1_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit1;
        ControlBit2_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit2;
        ControlBit3_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit3;
        ControlBit5_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit5;
        errorReadIO = SF_oS_PROFILE_ReadAdvControl.Error;
        diagReadIO = SF_oS_PROFILE_ReadAdvControl.DiagCode;
        // Advanced is also always activated. Its control bits come from the ReadAdvControl status
        // bits read just above, so moving this section earlier would send values left over from
        // the previous cycle.
        SF_oS_PROFILE_Advanced.Activate = __CONST_SAFEBOOL_1;
        SF_oS_PROFILE_Advanced.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Advanced.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_Advanced.S_ControlID = __CONST_SAFEBYTE_4;
        SF_oS_PROFILE_Advanced.S_StatusID = __CONST_SAFEBYTE_5;
        SF_oS_PROFILE_Advanced.S_Control_Bit0 = ControlBit0_OnSL;
        SF_oS_PROFILE_Advanced.S_Control_Bit1 = ControlBit1_OnSL;
        SF_oS_PROFILE_Advanced.S_Control_Bit2 = ControlBit2_OnSL;
        SF_oS_PROFILE_Advanced.S_Control_Bit3 = ControlBit3_OnSL;
        SF_oS_PROFILE_Advanced.S_Control_Bit5 = ControlBit5_OnSL;
        // Bit 6 is set only when the switch request and Activate are both true.
        SF_oS_PROFILE_Advanced.S_Control_Bit6 = S_Control_SwitchUserData & Activate;
        SF_oS_PROFILE_Advanced.__SF_oS_PROFILE_BasicStatCtrl();
        readyAdvanced = SF_oS_PROFILE_Advanced.Ready;
        errorAdv = SF_oS_PROFILE_Advanced.Error;
        diagAdv = SF_oS_PROFILE_Advanced.DiagCode;
        SF_oS_PROFILE_Encoder.Activate = Activate;
        SF_oS_PROFILE_Encoder.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Encoder.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_Encoder.S_StatusID = __CONST_SAFEBYTE_7;
        SF_oS_PROFILE_Encoder.__SF_oS_PROFILE_BasicOnlyStat();
        readyEncoder = SF_oS_PROFILE_Encoder.Ready;
        userDataStatus = SF_oS_PROFILE_Encoder.S_Status_Bit5;
        errorEncoder = SF_oS_PROFILE_Encoder.Error;
        diagEncoder = SF_oS_PROFILE_Encoder.DiagCode;
        SF_oS_PROFILE_IN_4Byte_1.Activate = Activate;
        SF_oS_PROFILE_IN_4Byte_1.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_IN_4Byte_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_IN_4Byte_1.S_FunctionSetID = __CONST_SAFEBYTE_9;
        SF_oS_PROFILE_IN_4Byte_1.__SF_oS_PROFILE_IN_4Byte();
        ready4Byte = SF_oS_PROFILE_IN_4Byte_1.Ready;
        // The 4-byte value is copied through as is, whether or not the block reports ready or an
        // error.
        S_UserData_4Byte = SF_oS_PROFILE_IN_4Byte_1.S_VendorIN_4Byte;
        error4Byte = SF_oS_PROFILE_IN_4Byte_1.Error;
        diag4Byte = SF_oS_PROFILE_IN_4Byte_1.DiagCode;
        // Ready is the AND of all five ready flags and is not masked by Activate. A single block
        // that is not ready makes it false.
        Ready = readyAdvanced & readyEncoder & ready4Byte & readyReadIO & readyBasic;
        // Any block error raises Error, but only while Activate is set. For example, if
        // errorEncoder is true and Activate is false, Error is false.
        Error = (error4Byte | errorAdv | errorEncoder | errorReadIO | errorBasic) & Activate;
        activateAndNotError = Activate & !Error;
        // Example: with Activate true, no errors, the switch request false, userDataStatus false
        // and encStatus true, NotErrUserData0 is true. Turning on the switch request and
        // userDataStatus makes NotErrUserData1 true and NotErrUserData0 false.
        S_Status_NotErrUserData0 = activateAndNotError & !S_Control_SwitchUserData & !userDataStatus & encStatus;
        S_Status_NotErrUserData1 = activateAndNotError & S_Control_SwitchUserData & userDataStatus;
        // The ACTF calls are nested with Activate outermost and 0 as its last argument. Inside
        // that come the error/diag pairs in the order Basic, Advanced, Encoder, 4Byte and ReadIO,
        // with 32768 as the innermost last argument.
        DiagCode = ACTF.__ACTF(Activate, ACTF.__ACTF(errorBasic, diagBasic, ACTF.__ACTF(errorAdv, diagAdv, ACTF.__ACTF(errorEncoder, diagEncoder, ACTF.__ACTF(error4Byte, diag4Byte, ACTF.__ACTF(errorReadIO, diagReadIO, __CONST_WORD_32768))))), __CONST_WORD_0);
    }
}
