namespace Fenrevel.Licensing
{
  using System;
  using System.Collections.Generic;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using System.Linq;
  using Newtonsoft.Json;
  using Fenrevel.Licensing.Dto;

  partial class Client
  {
    #region synchronous methods

    /// <summary>
    /// Registers a computer with a server.
    /// </summary>
    /// <param name="email">
    /// The email.
    /// </param>
    /// <param name="password">
    /// The password.
    /// </param>
    /// <param name="computerId">
    /// The computer id.
    /// </param>
    /// <param name="computerName">
    /// The computer name.
    /// </param>
    /// <param name="computerDescription">
    /// The computer description.
    /// </param>
    /// <param name="pcApp">
    /// The application type.
    /// </param>
    /// <param name="version">
    /// The product version.
    /// </param>
    /// <returns>
    /// Returns the registration response from the server.
    /// </returns>
    public RegistrationAccountResponse RegisterAccount(string email, string password, string computerId, string computerName, string computerDescription, PCApps pcApp, string version)
    {
      return RegisterAccountAsync(email, password, computerId, computerName, computerDescription, pcApp, version).Result;
    }

    /// <summary>
    /// Gets feature details from the server.
    /// </summary>
    /// <param name="computerID">
    /// The computer id.
    /// </param>
    /// <param name="productType">
    /// The application type.
    /// </param>
    /// <param name="version">
    /// The product version.
    /// </param>
    /// <param name="possibleFeatures">
    /// All features that are possibly enabled.
    /// </param>
    /// <returns>
    /// Returns the feature response from the server.
    /// </returns>
    public FeatureResponse GetFeatures(string computerID, PCApps productType, string version, List<int> possibleFeatures)
    {
      return GetFeaturesAsync(computerID, productType, version, possibleFeatures).Result;
    }

    /// <summary>
    /// Registers a guest account with a server.
    /// </summary>
    /// <param name="name">
    /// The end user's name.
    /// </param>
    /// <param name="email">
    /// The end user's company email address.
    /// </param>
    /// <param name="companyName">
    /// The name of the company that the end user works for.
    /// </param>
    /// <returns>
    /// Returns the guest registration response.
    /// </returns>
    public RegistrationGuestResponse RegisterGuest(string name, string email, string companyName)
    {
      return RegisterGuestAsync(name, email, companyName).Result;
    }

    #endregion synchronous methods

    #region asynchronous methods

    /// <summary>
    /// Registers a computer with a server.
    /// </summary>
    /// <param name="email">
    /// </param>
    /// <param name="password">
    /// </param>
    /// <param name="computerId">
    /// </param>
    /// <param name="computerName">
    /// </param>
    /// <param name="computerDescription">
    /// </param>
    /// <param name="pcApp">
    /// </param>
    /// <param name="version">
    /// The version.
    /// </param>
    /// <returns>
    /// Returns the registration response from the server.
    /// </returns>
    public async Task<RegistrationAccountResponse> RegisterAccountAsync(string email, string password, string computerId, string computerName, string computerDescription, PCApps pcApp, string version)
    {
      var rval = new RegistrationAccountResponse();
      var dto = new RegistrationAccountDTO();
      dto.Email = email;
      dto.Password = password;
      dto.ComputerID = computerId;
      dto.ComputerName = computerName;
      dto.ComputerDescription = computerDescription;
      dto.PCApp = (int)pcApp;
      dto.Version = version;

      var builder = Config.HostRegistrationUri;

      var content = new StringContent(JsonConvert.SerializeObject(dto));
      content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

      try
      {
        using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
        {
          var dirtyJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
          if (response.IsSuccessStatusCode)
          {
            rval = JsonConvert.DeserializeObject<RegistrationAccountResponse>(dirtyJson);
            if (rval != null)
            {
              rval.CommunicationResult = CommunicationResult.Success;
              rval.IsSuccess = true;
            }
            else
            {
              rval = new RegistrationAccountResponse { ErrorMessage = Localization.Resources.Server_returned_invalid_data };
            }
          }
          else
          {
            rval.ErrorMessage = JsonConvert.DeserializeObject<string>(dirtyJson);
          }
        }
      }
      catch
      {
        rval = new RegistrationAccountResponse { CommunicationResult = CommunicationResult.CommunicationFail, ErrorMessage = Localization.Resources.Error_communicating_with_server_Please_check_the_internet_connection };
      }

      return rval;
    }

    /// <summary>
    /// Registers a guest's information to the server.
    /// </summary>
    /// <param name="name">
    /// The end user's name.
    /// </param>
    /// <param name="email">
    /// The end user's company email address.
    /// </param>
    /// <param name="companyName">
    /// The name of the company the end user works for.
    /// </param>
    /// <returns>
    /// Returns the registration guest response.
    /// </returns>
    public async Task<RegistrationGuestResponse> RegisterGuestAsync(string name, string email, string companyName)
    {
      var rval = new RegistrationGuestResponse();
      var dto = new RegistrationGuestDTO();
      dto.Name = name;
      dto.Email = email;
      dto.CompanyName = companyName;

      var builder = Config.HostGuestRegistrationUri;
      var content = new StringContent(JsonConvert.SerializeObject(dto));
      content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

      try
      {
        using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
        {
          var dirtyJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
          if (response.IsSuccessStatusCode)
          {
            rval = JsonConvert.DeserializeObject<RegistrationGuestResponse>(dirtyJson);
            if (rval != null)
            {
              rval.CommunicationResult = CommunicationResult.Success;
              rval.IsSuccess = true;
            }
            else
            {
              rval = new RegistrationGuestResponse { ErrorMessage = Localization.Resources.Server_returned_invalid_data };
            }
          }
          else
          {
            rval.ErrorMessage = JsonConvert.DeserializeObject<string>(dirtyJson);
          }
        }
      }
      catch
      {
        rval = new RegistrationGuestResponse { CommunicationResult = CommunicationResult.CommunicationFail, ErrorMessage = Localization.Resources.Error_communicating_with_server_Please_check_the_internet_connection };
      }

      return rval;
    }

    /// <summary>
    /// Gets feature details from the server.
    /// </summary>
    /// <param name="computerID">
    /// The computer id.
    /// </param>
    /// <param name="productType">
    /// The product type.
    /// </param>
    /// <param name="version">
    /// The version.
    /// </param>
    /// <param name="possibleFeatures">
    /// All features that are possibly enabled.
    /// </param>
    /// <returns>
    /// Returns the feature response from the server.
    /// </returns>
    public async Task<FeatureResponse> GetFeaturesAsync(string computerID, PCApps productType, string version, List<int> possibleFeatures)
    {
      var rval = new FeatureResponse();
      var dto = new FeatureRequestDTO { ComputerID = computerID, PCApp = (int)productType, Version = version };
      dto.Features = possibleFeatures.Select(pf => new FeatureDTO { Name = pf.ToString() }).ToList();

      var builder = Config.HostLicensesUri;
      var content = new StringContent(JsonConvert.SerializeObject(dto));
      content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

      try
      {
        using (var response = await _client.PostAsync(builder.Uri, content).ConfigureAwait(false))
        {
          var dirtyJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
          if (response.IsSuccessStatusCode)
          {
            rval = JsonConvert.DeserializeObject<FeatureResponse>(dirtyJson);
            if (rval != null)
            {
              rval.CommunicationResult = CommunicationResult.Success;
              rval.IsSuccess = true;
            }
            else
            {
              rval = new FeatureResponse { ErrorMessage = Localization.Resources.Server_returned_invalid_data };
            }
          }
          else
          {
            rval.ErrorMessage = JsonConvert.DeserializeObject<string>(dirtyJson);
          }
        }
      }
      catch
      {
        rval = new FeatureResponse { CommunicationResult = CommunicationResult.CommunicationFail, ErrorMessage = Localization.Resources.Error_communicating_with_server_Please_check_the_internet_connection };
      }

      return rval;
    }

    #endregion asynchronous methods
  }
}
