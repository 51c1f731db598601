/*
 * Declares only the enum members the image code uses. TypeIdentifier ties each enum to the
 * IMAPI2FS type of the same name, so its values cross the COM boundary as that type's values.
 */
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS.EmulationType")]
    public enum EmulationType
    {
        EmulationNone = 0
    }

    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS.FsiFileSystems")]
    public enum FsiFileSystems
    {
        FsiFileSystemUDF = 4
    }

    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS.IMAPI_MEDIA_PHYSICAL_TYPE")]
    public enum IMAPI_MEDIA_PHYSICAL_TYPE
    {
        IMAPI_MEDIA_TYPE_DISK = 12
    }
}
