// Stand-in for SKCLNET, the outside licence library (not to be had): only the LFile members that
// Confirmations.FileSession calls. It opens no licence file: setting Source reports the failure through
// the library's own error path (ErrorNumber, ErrorText, the Error event), so every licence check refuses.
// It has no key, reads no file and has no setting that makes it answer yes.
using System;

namespace SKCLNET
{
    public enum SKLFOPENFLAGS { ReadWrite = 0 }

    public enum SKLFTYPES { LicenceFile = 0 }

    // The key's encoding is the licence library's and cannot be had: the key is handed on unchanged.
    public sealed class TokenStringDecoder
    {
        public string Decode(string token) => token;
    }

    public sealed class LFile
    {
        private const int NoLicenceFile = 2;

        public event Action<bool> StatusChanged;

        public event Action Error;

        // No file is open, so there is no clock to watch: the event is never raised.
        public event Action ClockTurnedBack { add { } remove { } }

        public SKLFOPENFLAGS OpenFlags { get; set; }

        public string Key { get; set; }

        public SKLFTYPES FileType { get; set; }

        public bool WatchClock { get; set; }

        public int Retries { get; set; }

        public int RetryDelay { get; set; }

        public int ChunkSize { get; set; }

        public int ErrorNumber { get; private set; }

        public string ErrorText { get; private set; } = string.Empty;

        // The library itself is ready (0); it is the licence file that is missing.
        public int Prepare(int mode) => 0;

        // Opening the source: the stand-in opens nothing and says so.
        public string Source
        {
            set
            {
                Fail();
                StatusChanged?.Invoke(false);
            }
        }

        public bool IsOpen => false;

        public string FileName => null;

        public int Size => 0;

        public string Tag => null;

        public bool ClockSetBack => false;

        public bool ReadOnly => true;

        public int ErrorCode => 0;

        public string GetString(int field) { Fail(); return null; }

        public int GetFlag(int field) { Fail(); return 0; }

        public int GetInteger(int field) { Fail(); return 0; }

        public int GetInt(int field) { Fail(); return 0; }

        public void SetString(int field, string value) => Fail();

        public void SetInt(int field, int value) => Fail();

        public void Close() { }

        private void Fail()
        {
            ErrorNumber = NoLicenceFile;
            ErrorText = "No licence file is open: SKCLNET is a stand-in here and opens none.";
            Error?.Invoke();
        }
    }
}
