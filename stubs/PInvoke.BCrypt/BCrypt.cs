// Stand-in for the PInvoke.BCrypt package (not served here): the members that
// 006's BCryptSupplement calls, over Windows' bcrypt.dll.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PInvoke
{
    public static class BCrypt
    {
        public class SafeAlgorithmHandle : SafeHandle
        {
            public SafeAlgorithmHandle() : base(IntPtr.Zero, true) { }

            public override bool IsInvalid => handle == IntPtr.Zero;

            protected override bool ReleaseHandle() => BCryptCloseAlgorithmProvider(handle, 0) == 0;
        }

        public static T BCryptGetProperty<T>(SafeHandle hObject, string property) where T : unmanaged
        {
            var buffer = new byte[Marshal.SizeOf<T>()];
            var status = BCryptGetProperty(hObject, property, buffer, buffer.Length, out _, 0);
            if (status != 0)
            {
                throw new Win32Exception(status);
            }
            return MemoryMarshal.Read<T>(buffer);
        }

        [DllImport("bcrypt.dll", CharSet = CharSet.Unicode)]
        private static extern int BCryptGetProperty(SafeHandle hObject, string pszProperty, byte[] pbOutput, int cbOutput, out int pcbResult, int dwFlags);

        [DllImport("bcrypt.dll")]
        private static extern int BCryptCloseAlgorithmProvider(IntPtr hAlgorithm, int dwFlags);
    }
}
