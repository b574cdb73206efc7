// Plain stand-in for the safe drive axis, a device that is not rebuilt here: its process image
// on the safety network, storage only. The caller fills what the drive sends (status bytes,
// read-IO bytes, 4-byte inputs); SF_oS_PROFILE_BasicStatCtrl writes the control bytes.
using System.Collections.Generic;

public static class SafeDevice
{
    // Keyed by (profile ID, instance ID, status ID).
    public static Dictionary<(byte, short, byte), byte> StatusBytes = new();

    // Keyed by (profile ID, instance ID, function set ID, buffer type).
    public static Dictionary<(byte, short, byte, uint), byte> ReadIOBytes = new();

    // Keyed by (profile ID, instance ID, function set ID).
    public static Dictionary<(byte, short, byte), int> Inputs4Byte = new();

    // Keyed by (profile ID, instance ID, control ID).
    public static Dictionary<(byte, short, byte), byte> ControlBytes = new();
}
