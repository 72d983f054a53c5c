namespace Fenrevel.Licensing
{
  using System;
  using System.Net.Http;
  using System.Threading.Tasks;
  using System.Web;
  using Newtonsoft.Json;
  using Fenrevel.Licensing.Dto;

  partial class Client
  {
    private string EmptyResponseResult = Localization.Resources.Server_returned_an_empty_result;

    #region synchronous methods

    /// <summary>
    /// Create a base64-encoded license JSON for the provided transaction data.
    /// </summary>
    /// <param name="product"></param>
    /// <param name="base64LicenseData"></param>
    /// <returns></returns>
    public ProductCodeResult ProductCodeCreate(LicensedProducts product, string base64LicenseData)
    {
      return ProductCodeCreateAsync(product, base64LicenseData).Result;
    }

    /// <summary>
    /// Get available offline activation codes
    /// </summary>
    /// <param name="product"></param>
    /// <returns></returns>
    public ProductCodeResult ProductCodeGetAvailable(LicensedProducts product)
    {
      return ProductCodeGetAvailableAsync(product).Result;
    }

    /// <summary>
    /// Consume an activation code
    /// </summary>
    /// <param name="product">
    /// The product for which activation codes are available
    /// </param>
    /// <param name="productCodeId">
    /// The id of the product
    /// </param>
    /// <param name="productCode">
    /// The unique identifier of the product code.
    /// </param>
    public ProductCodeResult ProductCodeConsume(LicensedProducts product, int productCodeId, string productCode)
    {
      return ProductCodeConsumeAsync(product, productCodeId, productCode).Result;
    }

    /// <summary>
    /// Call the server to permananetly consume/bind this product key to your assetId and licenseId.
    /// </summary>
    /// <param name="productKey">The product code to bind.</param>
    /// <returns>Returns the result of the bind attempt.</returns>
    public ProductCodeResult ProductCodeBind(string productKey)
    {
      return ProductCodeBindAsync(productKey).Result;
    }

    /// <summary>
    /// Gets the statistics for all product codes on the server.
    /// </summary>
    /// <param name="productId">
    /// Specify a specific Product/SKU to get statistics for, or All.
    /// </param>
    /// <returns>
    /// Returns the product code statistics result.
    /// </returns>
    public ProductCodeStatisticsResult ProductCodeGetStatistics(LicensedProducts productId)
    {
      return ProductCodeGetStatisticsAsync(productId).Result;
    }

    #endregion synchronous methods

    #region asynchronous methods

    /// <summary>
    /// Create a base64-encoded license JSON for the provided transaction data.
    /// </summary>
    /// <param name="product"></param>
    /// <param name="base64LicenseData"></param>
    /// <returns></returns>
    public async Task<ProductCodeResult> ProductCodeCreateAsync(LicensedProducts product, string base64LicenseData)
    {
      var rval = new ProductCodeResult();

      var builder = Config.HostProductCodeCreateUri;

      var license = new SoftwareLicense(_productId);
      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query[ProductIdKey] = ((int)product).ToString();
      query["licenseFile"] = base64LicenseData;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (!string.IsNullOrEmpty(r?.Data))
            {
              rval.Result = CommunicationResult.Success;
              rval.Data = r.Data;
            }
            else
            {
              rval.Data = EmptyResponseResult;
            }
          }
          else
          {
            rval.Data = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    /// <summary>
    /// Get available offline activation codes
    /// </summary>
    /// <param name="product"></param>
    /// <returns></returns>
    public async Task<ProductCodeResult> ProductCodeGetAvailableAsync(LicensedProducts product)
    {
      var rval = new ProductCodeResult();

      var builder = Config.HostProductCodeGetAvailableUri;

      var license = new SoftwareLicense(_productId);
      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query[ProductIdKey] = ((int)product).ToString();
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (!string.IsNullOrEmpty(r?.Data))
            {
              rval.Result = CommunicationResult.Success;
              rval.Data = r.Data;
            }
            else
            {
              rval.Data = EmptyResponseResult;
            }
          }
          else
          {
            rval.Data = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    /// <summary>
    /// Consume an activation code
    /// </summary>
    /// <param name="product">
    /// The product for which activation codes are available
    /// </param>
    /// <param name="productCodeId">
    /// The id of the product
    /// </param>
    /// <param name="productCode">
    /// The unique identifier of the product code.
    /// </param>
    public async Task<ProductCodeResult> ProductCodeConsumeAsync(LicensedProducts product, int productCodeId, string productCode)
    {
      var rval = new ProductCodeResult();

      var builder = Config.HostProductCodeConsumeUri;

      var license = new SoftwareLicense(_productId);
      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query[ProductIdKey] = ((int)product).ToString();
      query["productCodeId"] = productCodeId.ToString();
      query["productCode"] = productCode;
      builder.Query = query.ToString();

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (!string.IsNullOrEmpty(r?.Data))
            {
              rval.Result = CommunicationResult.Success;
              rval.Data = r.Data;
            }
            else
            {
              rval.Data = EmptyResponseResult;
            }
          }
          else
          {
            rval.Data = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    /// <summary>
    /// Call the server to permananetly consume/bind this product key to your assetId and licenseId.
    /// </summary>
    /// <param name="productCode">The product code to bind.</param>
    /// <returns>Returns the result of the bind attempt.</returns>
    public async Task<ProductCodeResult> ProductCodeBindAsync(string productCode)
    {
      var rval = new ProductCodeResult();

      var builder = Config.HostProductCodeBindUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      query[ProductIdKey] = ((int)_productId).ToString();
      query["productCode"] = productCode;
      query[AssetIdKey] = _assetId;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (!string.IsNullOrEmpty(r?.Data))
            {
              rval.Result = CommunicationResult.Success;
              rval.Data = r.Data;
            }
            else
            {
              rval.Data = EmptyResponseResult;
            }
          }
          else
          {
            rval.Data = JsonConvert.DeserializeObject<ProductCodeResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    /// <summary>
    /// Gets the statistics for all product codes on the server.
    /// </summary>
    /// <param name="productId">
    /// Specify a specific Product/SKU to get statistics for, or All.
    /// </param>
    /// <returns>
    /// Returns the product code statistics result.
    /// </returns>
    public async Task<ProductCodeStatisticsResult> ProductCodeGetStatisticsAsync(LicensedProducts productId)
    {
      var rval = new ProductCodeStatisticsResult();

      var builder = Config.HostProductCodeGetStatisticsUri;

      var license = new SoftwareLicense(_productId);
      var query = HttpUtility.ParseQueryString(builder.Query);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query[ProductIdKey] = ((int)productId).ToString();
      builder.Query = query.ToString();

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var r = JsonConvert.DeserializeObject<ProductCodeStatisticsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (r != null)
            {
              rval.Result = CommunicationResult.Success;
              rval.Total = r.Total;
              rval.Unreleased = r.Unreleased;
              rval.Released = r.Released;
              rval.Activated = r.Activated;
              rval.Unactivated = r.Unactivated;
            }
            else
            {
              rval.ErrorMessage = EmptyResponseResult;
            }
          }
          else
          {
            rval.ErrorMessage = JsonConvert.DeserializeObject<ProductCodeStatisticsResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          }
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
      }

      return rval;
    }

    #endregion asynchronous methods

  }

}
