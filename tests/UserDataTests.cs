using Xunit;

// One class: the drive stand-in is static, so these tests must not run in parallel.
public class UserDataTests
{
    const short Axis = 3;

    SF_oS_MOTION_UserData_BR block = new SF_oS_MOTION_UserData_BR();

    /// <summary>
    /// Axis 3 gets status byte 0x20 under ID 1, zero under IDs 5 and 7, read-IO byte 0x3F and input
    /// 123456, which the tests below rely on.
    /// </summary>
    public UserDataTests()
    {
        SafeDevice.StatusBytes.Clear();
        SafeDevice.ReadIOBytes.Clear();
        SafeDevice.Inputs4Byte.Clear();
        SafeDevice.ControlBytes.Clear();
        SafeDevice.StatusBytes[(1, Axis, 1)] = 0x20;
        SafeDevice.StatusBytes[(1, Axis, 5)] = 0;
        SafeDevice.StatusBytes[(1, Axis, 7)] = 0;
        SafeDevice.ReadIOBytes[(1, Axis, 4, 51)] = 0x3F;
        SafeDevice.Inputs4Byte[(1, Axis, 9)] = 123456;
        block.__coldstart();
    }

    void Cycle(bool activate, short axis, bool switchUserData = false)
    {
        block.Activate = activate;
        block.S_AxisID = axis;
        block.S_Control_SwitchUserData = switchUserData;
        block.__SF_oS_MOTION_UserData_BR();
    }

    [Fact]
    public void ColdStartThenInactiveCycleReportsNothing()
    {
        // Setting the outputs true first shows that __coldstart clears them.
        block.Ready = block.Error = true;
        block.__coldstart();
        Assert.Equal(-1, block.S_AxisID);
        Assert.False(block.Ready);
        block.__SF_oS_MOTION_UserData_BR();
        Assert.False(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x0000, block.DiagCode);
    }

    [Fact]
    public void UserDataSet0IsSafe()
    {
        Cycle(true, Axis);
        Assert.True(block.S_Status_NotErrUserData0);
        Assert.False(block.S_Status_NotErrUserData1);
        Assert.True(block.Ready);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void SwitchToUserDataSet1()
    {
        Cycle(true, Axis, true);
        // 0x6F packs control bits 0 to 3, 5 and 6.
        Assert.Equal(0x6F, SafeDevice.ControlBytes[(1, Axis, 4)]);
        Assert.False(block.S_Status_NotErrUserData0);
        Assert.False(block.S_Status_NotErrUserData1);
        SafeDevice.StatusBytes[(1, Axis, 7)] = 0x20;
        Cycle(true, Axis, true);
        Assert.True(block.S_Status_NotErrUserData1);
        // After deactivation the test expects 0x2F, which is the same byte without bit 6 (0x40).
        Cycle(false, Axis, true);
        Assert.Equal(0x2F, SafeDevice.ControlBytes[(1, Axis, 4)]);
    }

    [Fact]
    public void UserData4ByteComesFromTheDrive()
    {
        Cycle(true, Axis);
        Assert.Equal(123456, block.S_UserData_4Byte);
    }

    [Fact]
    public void NoAxisIDGivesErrorOnlyWhileActive()
    {
        // With axis ID -1 no key matches, so the active block reports 0xC001.
        Cycle(true, -1);
        Assert.True(block.Error);
        Assert.Equal(0xC001, block.DiagCode);
        Cycle(false, -1);
        Assert.False(block.Error);
        Assert.Equal(0x0000, block.DiagCode);
    }

    [Fact]
    public void Set0NeedsBasicStatusBit5AndSet1DoesNot()
    {
        // Clearing status byte 1 removes bit 5, which set 0 needs and set 1 does not.
        SafeDevice.StatusBytes[(1, Axis, 1)] = 0;
        Cycle(true, Axis);
        Assert.False(block.S_Status_NotErrUserData0);
        SafeDevice.StatusBytes[(1, Axis, 7)] = 0x20;
        Cycle(true, Axis, true);
        Assert.True(block.S_Status_NotErrUserData1);
    }

    [Fact]
    public void ChildWithoutDriveEntryGivesErrorAndHidesItsData()
    {
        SafeDevice.Inputs4Byte.Remove((1, Axis, 9));
        Cycle(true, Axis);
        Assert.True(block.SF_oS_PROFILE_IN_4Byte_1.Error);
        Assert.Equal(0xC001, block.SF_oS_PROFILE_IN_4Byte_1.DiagCode);
        Assert.Equal(0, block.S_UserData_4Byte);
        SafeDevice.StatusBytes.Remove((1, Axis, 5));
        // Clearing first keeps an earlier write from satisfying the final check; without status
        // entry 5, no control byte is written.
        SafeDevice.ControlBytes.Clear();
        Cycle(true, Axis);
        Assert.False(SafeDevice.ControlBytes.ContainsKey((1, Axis, 4)));
    }
}
