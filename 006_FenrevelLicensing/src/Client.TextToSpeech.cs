/*
 * Client's text-to-speech calls build a GET query carrying the client's asset id, send it with the
 * shared HttpClient and map the JSON TtsResponse onto a TtsResult. TtsGetStatusAsync reports
 * voices and status, while TtsConsumeAsync also sends voice, rate and text and returns decoded
 * audio bytes. Result becomes Success only when the HTTP status succeeds and the body's IsSuccess
 * is true.
 */
namespace Fenrevel.Licensing
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Web;
  using System.Threading.Tasks;
  using Newtonsoft.Json;

  partial class Client
  {
    public TtsResult TtsGetStatus()
    {
      return TtsGetStatusAsync().Result;
    }

    public TtsResult TtsConsume(string voice, double speakingRate, string text)
    {
      return TtsConsumeAsync(voice, speakingRate, text).Result;
    }

    public async Task<TtsResult> TtsGetStatusAsync()
    {
      var rval = new TtsResult();
      var builder = Config.HostTtsGetStatusUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[AssetIdKey] = _assetId;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<TtsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (r != null)
            {
              // Voices and Status are copied even when IsSuccess is false. A null Voices makes the
              // List constructor throw, which the catch turns into CommunicationFail.
              rval.Voices = new List<string>(r.Voices);
              rval.Status = r.Status;
              if (r.IsSuccess)
              {
                rval.Result = CommunicationResult.Success;
              }
              else
              {
                rval.ErrorMessage = r.ErrorMessage;
              }
            }
            else
            {
              rval.ErrorMessage = Localization.Resources.Server_returned_an_empty_result;
            }
          }
          else
          {
            // On an error status the body is read only for its Message, and an empty body gives
            // null.
            rval.ErrorMessage = JsonConvert.DeserializeObject<TtsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    public async Task<TtsResult> TtsConsumeAsync(string voice, double speakingRate, string text)
    {
      var rval = new TtsResult();

      var builder = Config.HostTtsConsumeUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[AssetIdKey] = _assetId;
      query["voice"] = voice;
      // Invariant culture fixes the decimal point, so 1.25 is sent as "1.25", never "1,25".
      query["speakingRate"] = speakingRate.ToString(System.Globalization.CultureInfo.InvariantCulture);
      query["text"] = text;
      // This runs before the try, so a null voice or text makes Uri.EscapeDataString throw to the
      // caller.
      builder.Query = ToQueryString(query);

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<TtsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (r != null)
            {
              rval.Voices = new List<string>(r.Voices);
              rval.Status = r.Status;
              if (r.IsSuccess)
              {
                rval.Result = CommunicationResult.Success;
                // Invalid Base64 throws FormatException, and the catch then overwrites the Success
                // already set with CommunicationFail.
                rval.WaveData = Convert.FromBase64String(r.WaveData);
              }
              else
              {
                rval.ErrorMessage = r.ErrorMessage;
              }
            }
            else
            {
              rval.ErrorMessage = Localization.Resources.Server_returned_an_empty_result;
            }
          }
          else
          {
            rval.ErrorMessage = JsonConvert.DeserializeObject<TtsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    private static string ToQueryString(System.Collections.Specialized.NameValueCollection query)
    {
      // Keys and values are escaped separately, so "&" or "=" in the text cannot split a pair. For
      // example, voice "a b" gives "voice=a%20b".
      var array = (from key in query.AllKeys
                   select Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(query[key])).ToArray();
      return string.Join("&", array);
    }
  }

}
