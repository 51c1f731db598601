/*
 * Lists the boot image platform ids passed to native IMAPI2FS, and each value must equal its
 * native number.
 */
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS.PlatformId")]
    public enum PlatformId
    {
        PlatformX86 = 0,
        PlatformPowerPC = 1,
        PlatformMac = 2,
        PlatformEFI = 239
    }
}
