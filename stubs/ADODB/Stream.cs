// Stand-in for the ADODB interop assembly's Stream, which no registry serves here: the members that
// MyISO's ISO9660 calls, holding a binary file's bytes in memory. It is not a COM stream, so the
// cast to IMAPI2FS.FsiStream for a boot image needs the real ADODB interop assembly on Windows.
using System.IO;

namespace ADODB
{
    public enum ConnectModeEnum
    {
        adModeUnknown = 0
    }

    public enum StreamOpenOptionsEnum
    {
        adOpenStreamUnspecified = -1
    }

    public enum StreamTypeEnum
    {
        adTypeBinary = 1
    }

    public class Stream
    {
        byte[] _Data;

        public StreamTypeEnum Type { get; set; }

        public void Open(object Source, ConnectModeEnum Mode, StreamOpenOptionsEnum Options, string UserName, string Password)
        {
            _Data = new byte[0];
        }

        public void LoadFromFile(string FileName)
        {
            _Data = File.ReadAllBytes(FileName);
        }
    }
}
