/*
 * Exception with no message or data of its own. The private constructor serves the formatter-based
 * serialization path.
 */
using System;
using System.Runtime.Serialization;

namespace Fenrevel.Core.App
{
    [Serializable()]
    public sealed class AppProcessExitException : Exception
    {
        public AppProcessExitException()
        {
        }

        [Obsolete(DiagnosticId = "SYSLIB0051")]
        private AppProcessExitException(SerializationInfo objSerialInfo, StreamingContext objStreamingContext) : base(objSerialInfo, objStreamingContext)
        {
        }
    }
}
