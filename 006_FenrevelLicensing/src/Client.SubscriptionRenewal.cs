namespace Fenrevel.Licensing
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web;
  using System.Threading.Tasks;
  using Newtonsoft.Json;
  using Fenrevel.Licensing.Dto;

  partial class Client
  {
    #region synchronous methods

    /// <summary>
    /// Gets a collection of licenses based on the license reference.
    /// </summary>
    /// <param name="licenseReference">The license reference.</param>
    /// <returns>Returns the licenses found from a query.</returns>
    public IReadOnlyCollection<AssetLicense> SubscriptionRenewalGetLicenses(string licenseReference)
    {
      return SubscriptionRenewalGetLicensesAsync(licenseReference).Result;
    }

    /// <summary>
    /// Gets the license details that are a part of the subscription.
    /// </summary>
    /// <param name="licenseIdToFind">The license ID to query.</param>
    /// <returns>Returns a collection of license report rows.</returns>
    public SubscriptionReportSystemResult SubscriptionRenewalGetSystem(Guid licenseIdToFind)
    {
      return SubscriptionRenewalGetSystemAsync(licenseIdToFind).Result;
    }

    /// <summary>
    /// Adds the yeasr to the system's subscription.
    /// </summary>
    /// <param name="licenseIdToUpdate">The license to update.</param>
    /// <param name="yearsToAdd">The years to add.</param>
    /// <returns>Returns the result of adding the years.</returns>
    public CommunicationResult SubscriptionRenewalAddYears(Guid licenseIdToUpdate, int yearsToAdd)
    {
      return SubscriptionRenewalAddYearsAsync(licenseIdToUpdate, yearsToAdd).Result;
    }

    #endregion

    #region asynchronous methods

    /// <summary>
    /// Gets a collection of licenses based on the license reference.
    /// </summary>
    /// <param name="licenseReference">The license reference.</param>
    /// <returns>Returns the licenses found from a query.</returns>
    public async Task<IReadOnlyCollection<AssetLicense>> SubscriptionRenewalGetLicensesAsync(string licenseReference)
    {
      var builder = Config.HostSubscriptionRenewalGetLicensesUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      var license = new SoftwareLicense(_productId);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query["licenseReference"] = licenseReference;
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var licenses = JsonConvert.DeserializeObject<List<AssetLicense>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            return licenses.ToList();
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
    /// Gets the license details that are a part of the subscription.
    /// </summary>
    /// <param name="licenseIdToFind">The license ID to query.</param>
    /// <returns>Returns a collection of license report rows.</returns>
    public async Task<SubscriptionReportSystemResult> SubscriptionRenewalGetSystemAsync(Guid licenseIdToFind)
    {
      var rval = new SubscriptionReportSystemResult();

      var builder = Config.HostSubscriptionRenewalGetSystemUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      var license = new SoftwareLicense(_productId);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query["licenseIdToFind"] = licenseIdToFind.ToString();
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          if (response.IsSuccessStatusCode)
          {
            var o = JsonConvert.DeserializeObject<SubscriptionReportSystemResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            if (o != null)
            {
              rval.Result = CommunicationResult.Success;
              rval.CompanyName = o.CompanyName;
              rval.CustomerName = o.CustomerName;
              rval.LicenseReference = o.LicenseReference;
              rval.SubscriptionEndDate = o.SubscriptionEndDate;
              rval.IsSubscription = o.IsSubscription;
              rval.Records = o.Records;
              return rval;
            }

            rval.ErrorMessage = Localization.Resources.Server_returned_an_empty_result;
            return rval;
          }

          rval.ErrorMessage = JsonConvert.DeserializeObject<SubscriptionReportSystemResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))?.Message;
          return rval;
        }
      }
      catch
      {
        rval.Result = CommunicationResult.CommunicationFail;
        return rval;
      }
    }

    /// <summary>
    /// Adds the yeasr to the system's subscription.
    /// </summary>
    /// <param name="licenseIdToUpdate">The license to update.</param>
    /// <param name="yearsToAdd">The years to add.</param>
    /// <returns>Returns the result of adding the years.</returns>
    public async Task<CommunicationResult> SubscriptionRenewalAddYearsAsync(Guid licenseIdToUpdate, int yearsToAdd)
    {
      var builder = Config.HostSubscriptionRenewalAddYearsUri;

      var query = HttpUtility.ParseQueryString(builder.Query);
      var license = new SoftwareLicense(_productId);
      query[LicenseIdKey] = license.LicenseId;
      query[AssetIdKey] = _assetId;
      query["licenseIdToUpdate"] = licenseIdToUpdate.ToString();
      query["yearsToAdd"] = yearsToAdd.ToString();
      builder.Query = query.ToString() ?? string.Empty;

      try
      {
        using (var response = await _client.GetAsync(builder.Uri).ConfigureAwait(false))
        {
          return response.IsSuccessStatusCode ? CommunicationResult.Success : CommunicationResult.Fail;
        }
      }
      catch
      {
        return CommunicationResult.CommunicationFail;
      }
    }

    #endregion
  }
}
