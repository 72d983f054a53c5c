/*
 * Swaps an HttpClient's default Accept header to a single media type for the lifetime of a using
 * block. It keeps a snapshot of the previous values and puts them back on Dispose, so requests
 * made inside the block ask for that type alone.
 */
namespace Fenrevel.Licensing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;

    internal sealed class HttpClientAcceptManager : IDisposable
    {
        private readonly HttpClient _client;
        private readonly List<MediaTypeWithQualityHeaderValue> _previousAccept;

        public HttpClientAcceptManager(HttpClient client, string mediaType)
        {
            _client = client;
            _previousAccept = _client.DefaultRequestHeaders.Accept.ToList();
            _client.DefaultRequestHeaders.Accept.Clear();
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));
        }

        /// <summary>
        /// The snapshot taken in the constructor is restored in its original order, and any Accept
        /// values added during the block are dropped.
        /// </summary>
        public void Dispose()
        {
            _client.DefaultRequestHeaders.Accept.Clear();

            foreach (MediaTypeWithQualityHeaderValue item in _previousAccept)
            {
                _client.DefaultRequestHeaders.Accept.Add(item);
            }
        }
    }
}
