namespace Fenrevel.Licensing
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using System.Threading;
  using System.Web;
  using Newtonsoft.Json;
  using Fenrevel.Licensing.Dto;

  partial class Client
  {
    #region public synchronous methods

    /// <summary>
    /// Validates the provided user name/password with a server.
    /// </summary>
    /// <param name="userName">
    /// </param>
    /// <param name="password">
    /// </param>
    /// <returns>
    /// Returns the result of the attempt to login.
    /// </returns>
    public CommunicationResult AutoUpdateLogin(string userName, string password)
    {
      return AutoUpdateLoginAsync(userName, password).Result;
    }

    /// <summary>
    /// Gets the metadata for a software package from the server.
    /// </summary>
    /// <param name="packageName">
    /// The name of the software package
    /// </param>
    /// <returns>
    /// Returns the metadata.
    /// </returns>
    public AutoUpdateGetMetadataResult AutoUpdateGetMetadata(string packageName)
    {
      return AutoUpdateGetMetadataAsync(packageName).Result;
    }

    public AutoUpdateCanUpdateResult AutoUpdateCanUpdate(SoftwareLicense license, string userName, string password)
    {
      return AutoUpdateCanUpdateAsync(license, userName, password).Result;
    }

    public AutoUpdateGetDataResult AutoUpdateGetData(string packageName)
    {
      using (var source = new CancellationTokenSource())
      {
        return AutoUpdateGetDataAsync(packageName, source.Token).Result;
      }
    }

    public CommunicationResult AutoUpdatePublish(string packageName, Version version, byte[] packageData, string installFile, string installArgs, byte[] releaseNotesRtf)
    {
      return AutoUpdatePublishAsync(packageName, version, packageData, installFile, installArgs, releaseNotesRtf).Result;
    }

    #endregion public synchronous methods

    /// <summary>
    /// Validates the provided user name/password with a server.
    /// </summary>
    /// <param name="userName">
    /// </param>
    /// <param name="password">
    /// </param>
    /// <returns>
    /// Returns the result of the attempt to login.
    /// </returns>
    public async Task<CommunicationResult> AutoUpdateLoginAsync(string userName, string password)
    {
      if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password)) return CommunicationResult.InvalidArgument;

      var builder = Config.HostAutoUpdateLoginUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query["user"] = userName;
      query["password"] = password;
      // The credentials go in the body of a POST, never in the address.
      var content = new StringContent(query.ToString() ?? string.Empty);
      content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

      try
      {
        using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
        {
          return response.IsSuccessStatusCode ? CommunicationResult.Success : CommunicationResult.Fail;
        }
      }
      catch
      {
        return CommunicationResult.CommunicationFail;
      }
    }

    /// <summary>
    /// Gets the metadata for a software package from the server.
    /// </summary>
    /// <param name="packageName">
    /// The name of the software package
    /// </param>
    /// <returns>
    /// Returns the metadata.
    /// </returns>
    public async Task<AutoUpdateGetMetadataResult> AutoUpdateGetMetadataAsync(string packageName)
    {
      var rval = new AutoUpdateGetMetadataResult();

      if (string.IsNullOrEmpty(packageName))
      {
        rval.Result = CommunicationResult.InvalidArgument;
        return rval;
      }

      var builder = Config.HostAutoUpdateUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query["packageName"] = packageName;
      query["metadataOnly"] = true.ToString(CultureInfo.InvariantCulture);
      builder.Query = query.ToString() ?? string.Empty;
      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var m = JsonConvert.DeserializeObject<AutoUpdateMetadata>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));

            rval.PackageName = m.PackageName;
            rval.PackageLength = m.PackageLength;
            rval.Version = Version.Parse(m.Version);
            rval.InstallFile = m.InstallFile;
            rval.InstallArgs = m.InstallArgs;
            rval.ReleaseNotesRtf = !string.IsNullOrEmpty(m.ReleaseNotesRtfBase64) ? Convert.FromBase64String(m.ReleaseNotesRtfBase64) : null;
            rval.Result = CommunicationResult.Success;
            return rval;
          }

          return rval;
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
        return rval;
      }
    }

    public async Task<AutoUpdateCanUpdateResult> AutoUpdateCanUpdateAsync(SoftwareLicense license, string userName, string password)
    {
      var rval = new AutoUpdateCanUpdateResult() { Result = CommunicationResult.Fail };

      if (license == null || string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
      {
        rval.Result = CommunicationResult.InvalidArgument;
        rval.Error = Localization.Resources.Invalid_Argument;
        return rval;
      }

      var builder = Config.HostAutoUpdateCanUpdateUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = SoftwareLicense.AssetId;
      query["user"] = userName;
      query["password"] = password;
      // The credentials go in the body of a POST, never in the address.
      var content = new StringContent(query.ToString() ?? string.Empty);
      content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

      try
      {
        using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            rval.Result = CommunicationResult.Success;
          }
          else
          {
            rval.Error = JsonConvert.DeserializeObject<string>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
        rval.Error = Localization.Resources.Could_not_communicate_with_server;
      }

      return rval;
    }

    public async Task<AutoUpdateGetDataResult> AutoUpdateGetDataAsync(string packageName, CancellationToken cancellationToken)
    {
      return await AutoUpdateGetDataAsync(packageName, cancellationToken, null).ConfigureAwait(false);
    }

    /// <summary>
    /// Downloads a software package from the server.
    /// </summary>
    /// <param name="packageName">
    /// The name of the software package.
    /// </param>
    /// <param name="cancellationToken">
    /// 
    /// </param>
    /// <param name="onProgress">
    /// 
    /// </param>
    /// <returns>
    /// Returns the result of the attempt.
    /// </returns>
    public async Task<AutoUpdateGetDataResult> AutoUpdateGetDataAsync(string packageName, CancellationToken cancellationToken, HttpContentExtensions.ProgressChangedDelegate onProgress)
    {
      var rval = new AutoUpdateGetDataResult();

      if (string.IsNullOrEmpty(packageName))
      {
        rval.Result = CommunicationResult.InvalidArgument;
        return rval;
      }

      var builder = Config.HostAutoUpdateUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query["packageName"] = packageName;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var accepter = new HttpClientAcceptManager(_client, "application/octet-stream"))
        {
          using (var response = await _client.GetAsync(builder.Uri, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
          {
            if (response.IsSuccessStatusCode)
            {
              rval.PackageData = await response.Content.ReadAsByteArrayAsync(onProgress, cancellationToken).ConfigureAwait(false);
              rval.Result = CommunicationResult.Success;
              return rval;
            }
          }
        }

        return rval;
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
        return rval;
      }
    }

    /// <summary>
    /// Uploads a software package to the server.
    /// </summary>
    /// <param name="packageName">
    /// The name of the software package.
    /// </param>
    /// <param name="version">
    /// The version number of the software package.
    /// </param>
    /// <param name="packageData">
    /// The binary package data.
    /// </param>
    /// <param name="installFile">
    /// The "executable" file name used to install/update the software package.
    /// </param>
    /// <param name="installArgs">
    /// Any command line arguments used to launch the installation.
    /// </param>
    /// <param name="releaseNotesRtf">
    /// The release notes for this package.
    /// </param>
    /// <returns></returns>
    public async Task<CommunicationResult> AutoUpdatePublishAsync(string packageName, Version version, byte[] packageData, string installFile, string installArgs, byte[] releaseNotesRtf)
    {
      if (string.IsNullOrEmpty(packageName) || packageData == null || packageData.Length == 0 || string.IsNullOrEmpty(installFile)) return CommunicationResult.InvalidArgument;

      var segments = new Queue<AutoUpdatePostData>();
      var length = 1048576;// 1 MB packages.
      for (var i = 0; i < packageData.Length; i += length)
      {
        var remaining = Math.Min(length, packageData.Length - i);
        var pkg = new byte[remaining];
        Array.Copy(packageData, i, pkg, 0, remaining);

        segments.Enqueue(new AutoUpdatePostData()
        {
          PackageName = packageName,
          Version = version.ToString(),
          InstallFile = installFile,
          InstallArgs = installArgs,
          PackageDataSegment = Convert.ToBase64String(pkg)
        });
      }

      // finalize the request
      segments.Enqueue(new AutoUpdatePostData()
      {
        PackageName = packageName,
        Version = version.ToString(),
        InstallFile = installFile,
        InstallArgs = installArgs,
        PackageDataSegment = null,
        ReleaseNotesRtfBase64 = releaseNotesRtf != null ? Convert.ToBase64String(releaseNotesRtf) : null
      });

      try
      {
        // Iterate through parts of the package
        // NOTE: The first request will not have a session token, and we let the server create one.
        var sessionToken = default(string);
        while (segments.Count != 0)
        {
          var builder = Config.HostAutoUpdateUri;
          var data = segments.Dequeue();
          data.SessionToken = sessionToken;

          var content = new StringContent(JsonConvert.SerializeObject(data));
          content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
          using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
          {
            if (response.IsSuccessStatusCode)
            {
              // the first call will return a session token; capture it and use it for subsequent calls.
              if (string.IsNullOrEmpty(sessionToken))
              {
                var r = JsonConvert.DeserializeObject<AutoUpdatePostDataResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                sessionToken = r.SessionToken;
              }
            }
            else
            {
              return CommunicationResult.Fail;
            }
          }
        }
      }
      catch
      {
        return CommunicationResult.CommunicationFail;
      }

      return CommunicationResult.Success;
    }

    public async Task<CommunicationResult> AutoUpdateDeleteAsync(string packageName)
    {
      if (string.IsNullOrEmpty(packageName)) return CommunicationResult.InvalidArgument;

      var builder = Config.HostAutoUpdateUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query["packageName"] = packageName;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.DeleteAsync(builder.Uri).ConfigureAwait(false))
        {
          return response.IsSuccessStatusCode ? CommunicationResult.Success : CommunicationResult.Fail;
        }
      }
      catch
      {
        return CommunicationResult.CommunicationFail;
      }
    }
  }
}
