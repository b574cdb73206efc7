// Does the safety runtime's part: cold start once, then one cycle per step against the drive stand-in.
using System;

// Status ID 1 carries bit 5 (0x20), while IDs 5 and 7 start at zero, so the drive has not yet
// acknowledged set 1.
var block = new SF_oS_MOTION_UserData_BR();
block.__coldstart();
short axis = 3;
SafeDevice.StatusBytes[(1, axis, 1)] = 0x20;
SafeDevice.StatusBytes[(1, axis, 5)] = 0;
SafeDevice.StatusBytes[(1, axis, 7)] = 0;
SafeDevice.ReadIOBytes[(1, axis, 4, 51)] = 0x3F;
SafeDevice.Inputs4Byte[(1, axis, 9)] = 123456;

void Step(string name)
{
    block.__SF_oS_MOTION_UserData_BR();
    // Before any control byte is written, TryGetValue leaves control at 0, so the printout shows
    // 16#00.
    SafeDevice.ControlBytes.TryGetValue((1, block.S_AxisID, 4), out byte control);
    Console.WriteLine($"{name}: Ready={block.Ready} Error={block.Error} DiagCode=16#{block.DiagCode:X4} " +
        $"NotErrUserData0={block.S_Status_NotErrUserData0} NotErrUserData1={block.S_Status_NotErrUserData1} " +
        $"UserData_4Byte={block.S_UserData_4Byte} AdvancedControl=16#{control:X2}");
}

block.Activate = true;
Step("active, no axis ID");
block.S_AxisID = axis;
Step("axis assigned, set 0");
block.S_Control_SwitchUserData = true;
Step("switch requested");
// Setting bit 5 of status ID 7 is the acknowledgment that the last step reads.
SafeDevice.StatusBytes[(1, axis, 7)] = 0x20;
Step("drive acknowledged set 1");
