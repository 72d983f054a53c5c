namespace Fenrevel.Licensing
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using System.Web;
  using Dto;
  using Newtonsoft.Json;

  /// <summary>
  /// Licensing Commands
  /// </summary>
  public partial class Client
  {
    #region synchronous methods

    /// <summary>
    /// Validates the provided user name/password with a server.
    /// </summary>
    /// <param name="userName">
    /// The user name.
    /// </param>
    /// <param name="password">
    /// The password.
    /// </param>
    /// <returns>
    /// Returns the result of the attempt to login.
    /// </returns>
    public CommunicationResult Login(string userName, string password)
    {
      return LoginAsync(userName, password).Result;
    }

    /// <summary>
    /// Queries the server for this product's current license.
    /// </summary>
    /// <returns>
    /// Returns the current license or null.
    /// </returns>
    public AssetLicense QueryCurrent()
    {
      return QueryCurrentAsync().Result;
    }

    /// <summary>
    /// Queries the server for all licenses related to this product.
    /// </summary>
    /// <returns>
    /// Returns all related licenses.
    /// </returns>
    public IReadOnlyCollection<AssetLicense> QueryAll()
    {
      return QueryAllAsync().Result;
    }

    /// <summary>
    /// Queries the server for all licenses available for this product.
    /// </summary>
    /// <returns>
    /// Returns a collection of available licenses.
    /// </returns>
    public IReadOnlyCollection<AssetLicense> QueryAvailable()
    {
      return QueryAvailableAsync().Result;
    }

    /// <summary>
    /// Validates the current license with the server.
    /// </summary>
    /// <returns>
    /// Returns the result of the attempt to validate.
    /// </returns>
    public CommunicationResult Validate()
    {
      return ValidateAsync().Result;
    }

    /// <summary>
    /// A method to support Activation Offline for upto date licenses.
    /// </summary>
    /// <param name="assetId">
    /// The asset id
    /// </param>
    /// <param name="licenseId">
    /// The license BaseIdentifier.
    /// Existing License data to validate.
    /// </param>
    /// <returns>
    /// Returns a Base64 encodeded fully qualified license string.
    /// </returns>
    public Task<string> ValidateOfflineAsync(string assetId, string licenseId)
    {
      return ValidateInternalAsync(assetId, licenseId);
    }

    public string ValidateOffline(string assetId, string licenseId)
    {
      return ValidateInternalAsync(assetId, licenseId).Result;
    }

    /// <summary>
    /// Attempts to bind the product with an available license on the server.
    /// </summary>
    /// <param name="assetName">
    /// The computer/device name.
    /// </param>
    /// <param name="licenseId">
    /// The base identifier of the license to be bound (determines license type: trial,
    /// beta, subscription, permanent, etc...).
    /// </param>
    /// <param name="customerName">
    /// The customer name.
    /// </param>
    /// <param name="version">
    /// The version of an app bound to this license. Can be deprecated.
    /// </param>
    /// <returns>
    /// Returns the result of the attempt to bind.
    /// </returns>
    public CommunicationResult Bind(string assetName, string licenseId, string customerName, string version)
    {
      return BindAsync(assetName, licenseId, customerName, version).Result;
    }

    public string BindOfflineLicenseRequest(string licenseId, OfflineLicenseRequest request)
    {
      return BindOfflineLicenseRequestAsync(licenseId, request).Result;
    }

    /// <summary>
    /// Rebinds the asset ID to the existing license.
    /// </summary>
    /// <param name="assetName">The asset name (computer name, "unique hardware id", etc...).</param>
    /// <param name="customerName">The customer name on the license.</param>
    /// <param name="version">The version of the asset to rebind.</param>
    /// <returns></returns>
    public CommunicationResult Rebind(string assetName, string customerName, string version)
    {
      return RebindAsync(assetName, customerName, version).Result;
    }

    #endregion synchronous methods

    #region asynchronous method

    public async Task<string> BindOfflineLicenseRequestAsync(string licenseId, OfflineLicenseRequest request)
    {
      return await BindInternalAsync(request.AssetId, request.AssetName, licenseId, request.CustomerName, request.Version).ConfigureAwait(false);
    }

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
    public async Task<CommunicationResult> LoginAsync(string userName, string password)
    {
      if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password)) return CommunicationResult.InvalidArgument;

      var builder = Config.HostLoginUri;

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
    /// Queries the server for this product's current license.
    /// </summary>
    /// <returns>
    /// Returns the current license or null.
    /// </returns>
    public async Task<AssetLicense> QueryCurrentAsync()
    {
      var builder = Config.HostAssetLicenseUri;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var licenses = JsonConvert.DeserializeObject<List<AssetLicense>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            return licenses.FirstOrDefault(a => a.AssetId == _assetId);
          }
          return null;
        }
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Queries the server for all licenses related to this product.
    /// </summary>
    /// <returns>
    /// Returns all related licenses.
    /// </returns>
    public async Task<IReadOnlyCollection<AssetLicense>> QueryAllAsync()
    {
      var builder = Config.HostAssetLicenseUri;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var licenses = JsonConvert.DeserializeObject<List<AssetLicense>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            return licenses.Where(a => a.SkuProductId == (int)_productId).ToList();
          }

          return Enumerable.Empty<AssetLicense>().ToArray();
        }
      }
      catch
      {
        return Enumerable.Empty<AssetLicense>().ToArray();
      }
    }

    /// <summary>
    /// Queries the server for all licenses available for this product.
    /// </summary>
    /// <returns>
    /// Returns a collection of available licenses.
    /// </returns>
    public async Task<IReadOnlyCollection<AssetLicense>> QueryAvailableAsync()
    {
      var builder = Config.HostAssetLicenseUri;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var licenses = JsonConvert.DeserializeObject<List<AssetLicense>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            return licenses.Where(a => a.SkuProductId == (int)_productId && (string.IsNullOrEmpty(a.AssetId) || a.AssetId == _assetId)).ToList();
          }

          return Enumerable.Empty<AssetLicense>().ToArray();
        }
      }
      catch
      {
        return Enumerable.Empty<AssetLicense>().ToArray();
      }
    }

    /// <summary>
    /// Validates the current license with the server.
    /// </summary>
    /// <returns>
    /// Returns the result of the attempt to validate.
    /// </returns>
    public async Task<CommunicationResult> ValidateAsync()
    {
      var rval = CommunicationResult.Fail;

      try
      {
        var license = new SoftwareLicense(_productId);
        var str = await ValidateInternalAsync(_assetId, license.LicenseId).ConfigureAwait(false);
        if(!string.IsNullOrEmpty(str) && license.ApplyLicenseString(str))
        {
          rval = CommunicationResult.Success;
        }
      }
      catch
      {
        rval = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    /// <summary>
    /// Attempts to bind the product with an available license on the server.
    /// </summary>
    /// <param name="assetName">
    /// The computer/device name.
    /// </param>
    /// <param name="licenseId">
    /// The base identifier of the license to be bound (determines license type: trial,
    /// beta, subscription, permanent, etc...).
    /// </param>
    /// <param name="customerName">
    /// The customer name.
    /// </param>
    /// <param name="version">
    /// The version of an app bound to this license. Can be deprecated.
    /// </param>
    /// <returns>
    /// Returns the result of the attempt to bind.
    /// </returns>
    public async Task<CommunicationResult> BindAsync(string assetName, string licenseId, string customerName, string version)
    {
      var rval = CommunicationResult.Fail;
      var str = await BindInternalAsync(_assetId, assetName, licenseId, customerName, version).ConfigureAwait(false);
      if(!string.IsNullOrEmpty(str) && new SoftwareLicense(_productId).ApplyLicenseString(str))
      {
        rval = CommunicationResult.Success;
      }

      return rval;
    }

    /// <summary>
    /// Rebinds the asset ID to the existing license.
    /// </summary>
    /// <param name="assetName">The asset name (computer name, "unique hardware id", etc...).</param>
    /// <param name="customerName">The customer name on the license.</param>
    /// <param name="version">The version of the asset to rebind.</param>
    /// <returns></returns>
    public async Task<CommunicationResult> RebindAsync(string assetName, string customerName, string version)
    {
      var rval = CommunicationResult.Fail;

      if (string.IsNullOrEmpty(assetName) || string.IsNullOrEmpty(customerName) || string.IsNullOrEmpty(version)) return CommunicationResult.InvalidArgument;

      var license = new SoftwareLicense(_productId);

      var builder = Config.HostRebindUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query["prevAssetId"] = SoftwareLicense.AssetIdV1;
      query[AssetIdKey] = SoftwareLicense.AssetId;
      query["assetName"] = assetName;
      query["customerName"] = customerName;
      query["version"] = version;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var m = JsonConvert.DeserializeObject<LicenseResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (m != null && !string.IsNullOrEmpty(m.LicenseString) && license.ApplyLicenseString(m.LicenseString))
            {
              rval = CommunicationResult.Success;
            }
          }

          return rval;
        }
      }
      catch
      {
        rval = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    #endregion asynchronous method

    #region helper methods

    async Task<string> ValidateInternalAsync(string assetId, string licenseId)
    {
      var rval = string.Empty;

      var builder = Config.HostValidateUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[AssetIdKey] = assetId;
      query[LicenseIdKey] = licenseId;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var m = JsonConvert.DeserializeObject<LicenseResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (m != null && !string.IsNullOrEmpty(m.LicenseString))
            {
              rval = m.LicenseString;
            }
          }
        }
      }
      catch
      {
        rval = string.Empty;
      }

      return rval;
    }

    async Task<string> BindInternalAsync(string assetId, string assetName, string licenseId, string customerName, string version)
    {
      var rval = string.Empty;

      if (string.IsNullOrEmpty(assetName) || string.IsNullOrEmpty(licenseId) || string.IsNullOrEmpty(customerName) || string.IsNullOrEmpty(version)) return rval;

      var builder = Config.HostBindUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = licenseId;
      query[AssetIdKey] = assetId;
      query["assetName"] = assetName;
      query["customerName"] = customerName;
      query["version"] = version;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false);
        if (response.IsSuccessStatusCode)
        {
          var m = JsonConvert.DeserializeObject<LicenseResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
          if (m != null && !string.IsNullOrEmpty(m.LicenseString))
          {
            rval = m.LicenseString;
          }
        }
      }
      catch
      {
      }

      return rval;
    }

    #endregion helper methods
  }
}
