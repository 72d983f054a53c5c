/*
 * Reads an HttpContent body with progress reporting and cancellation. The stream overload copies
 * the body into a MemoryStream in 8192-byte reads. The byte-array overload returns that buffer,
 * and the string overload decodes it as UTF-8.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Fenrevel.Licensing
{
    public static class HttpContentExtensions
    {
        /// <summary>
        /// Receives the Content-Length header value, or Int64.MaxValue when the header is absent,
        /// and the number of bytes copied so far.
        /// </summary>
        public delegate void ProgressChangedDelegate(long contentLength, long bytesDownloaded);

        public static async Task<Stream> ReadAsStreamAsync(this HttpContent httpContent, ProgressChangedDelegate progressChangedDelegate, CancellationToken cancellationToken)
        {
            var buffer = new byte[8192];
            Stream rval = new MemoryStream();
            var contentLength = httpContent.Headers.ContentLength ?? Int64.MaxValue;
            long totalBytesRead = 0L;
            long readCount = 0L;
            // This calls HttpContent's own parameterless ReadAsStreamAsync, because an instance
            // method wins over this extension, so there is no recursion.
            using (var stream = await httpContent.ReadAsStreamAsync()) {
                var bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false);
                while (bytesRead != 0) {
                    await rval.WriteAsync(buffer, 0, bytesRead, cancellationToken).ConfigureAwait(false);
                    totalBytesRead += bytesRead;                  
                    // Reports on the first read and on every hundredth read after it. A
                    // 2,000,000-byte body read in full 8192-byte chunks takes 245 reads, so it
                    // reports at reads 0, 100 and 200 and then once more after the loop.
                    if (readCount%100 == 0)
                        progressChangedDelegate?.Invoke(contentLength, totalBytesRead);
                    readCount += 1;
                    bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false);
                }
            }
            progressChangedDelegate?.Invoke(contentLength, totalBytesRead);
            // Rewinds the copy so callers read it from the start.
            rval.Seek(0, SeekOrigin.Begin);
            return rval;
        }

        public static async Task<byte[]> ReadAsByteArrayAsync(this HttpContent httpContent, ProgressChangedDelegate progressChangedDelegate, CancellationToken cancellationToken)
        {
            using (Stream stream = await httpContent.ReadAsStreamAsync(progressChangedDelegate, cancellationToken)) {
                return (stream as MemoryStream)?.ToArray();
            }
        }

        public static async Task<string> ReadAsStringAsync(this HttpContent httpContent, ProgressChangedDelegate progressChangedDelegate, CancellationToken cancellationToken)
        {
            var data = await httpContent.ReadAsByteArrayAsync(progressChangedDelegate, cancellationToken);
            return Encoding.UTF8.GetString(data);
        }

    }

}
