using System;

namespace Fenrevel.Licensing
{
    static class BitFields
    {
        /// <summary>
        /// Maps each enum value v to bit v-1. For example, values 1 and 3 give 0b101 = 5. Zero,
        /// negative and empty input add no bits, and duplicates are harmless.
        /// </summary>
        public static uint Build<T>(params T[] values)
            where T : System.Enum
        {
            uint res = 0;

            foreach (T f in values)
            {
                // Throws OverflowException for enum values outside the int range.
                int v = Convert.ToInt32(f);
                if (v > 0)
                {
                    // C# masks the shift count to 5 bits, so v = 33 sets bit 0 again. v = 32 sets
                    // the top bit through a negative int cast to uint.
                    res |= (uint)(1 << (v - 1));
                }
            }

            return res;
        }
    }

    public sealed class AutoUpdateGetMetadataResult
    {
        public CommunicationResult Result { get; set; }
        public String PackageName { get; set; }
        public Int64 PackageLength { get; set; }
        public Version Version { get; set; }
        public String InstallFile { get; set; }
        public String InstallArgs { get; set; }
        public byte[] ReleaseNotesRtf { get; set; }
    }

    public sealed class AutoUpdateCanUpdateResult
    {
        public CommunicationResult Result { get; set; }
        public String Error { get; set; }
    }

    public sealed class AutoUpdateGetDataResult
    {
        public CommunicationResult Result { get; set; }
        public byte[] PackageData { get; set; }
    }

}
