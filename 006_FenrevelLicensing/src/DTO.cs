/*
 * Data objects exchanged with the license server as JSON through Newtonsoft.Json, whose
 * JsonProperty attributes set the short wire names. Request types carry the computer id, app
 * number and version. The response types add CommunicationResult, IsSuccess and ErrorMessage,
 * which have no JsonProperty attributes, so a caller can tell a transport failure from a rejection
 * by the server. Both registration responses also implement IRegistrationResponse.
 */
namespace Fenrevel.Licensing
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class FeatureDTO
    {
        [JsonProperty(PropertyName = "key")]
        public string Name { get; set; }
    }

    public class FeatureRequestDTO
    {
        [JsonProperty(PropertyName = "cid")]
        public string ComputerID { get; set; }

        [JsonProperty(PropertyName = "app")]
        public int PCApp { get; set; }

        [JsonProperty(PropertyName = "ver")]
        public string Version { get; set; }
        [JsonProperty(PropertyName = "features")]
        public List<FeatureDTO> Features { get; set; }
    }

    public class FeatureResponseDTO
    {
        /// <summary>
        /// True only when both day counts are zero and the feature list is null or empty. For
        /// example, a response of {"PreDUFNOE":0,"PostDUFNOE":0} with no "pre" gives 0, 0 and the
        /// default empty list, so it is true. One that omits the counts keeps the defaults 30 and
        /// 10, so it is false.
        /// </summary>
        [JsonIgnore]
        public bool WasComputerDeleted => (PreDUFNOE == 0 && PostDUFNOE == 0 && (Features?.Count ?? 0) == 0);

        /// <summary>
        /// Starts as an empty list so an absent "pre" field gives no null, but an explicit JSON
        /// null can still replace it, hence the null-conditional count above.
        /// </summary>
        [JsonProperty(PropertyName = "pre")]
        public List<FeatureDTO> Features { get; set; } = new List<FeatureDTO>();

        /// <summary>
        /// The defaults 30 and 10 equal DealerLicense's DefaultValidationTimeOut and
        /// DefaultPostNotificationTimeout, so a reply missing these fields leaves the usual day
        /// counts in place.
        /// </summary>
        [JsonProperty(PropertyName = "PreDUFNOE")]
        public int PreDUFNOE { get; set; } = 30;

        [JsonProperty(PropertyName = "PostDUFNOE")]
        public int PostDUFNOE { get; set; } = 10;

        [JsonProperty(PropertyName = "pcn")]
        public string ComputerName { get; set; } = string.Empty;

        [JsonProperty(PropertyName = "pcd")]
        public string ComputerDescription { get; set; } = string.Empty;
    }

    /// <summary>
    /// DealerLicense.GetFeaturesAsync checks IsSuccess first and reads CommunicationResult only on
    /// failure, to decide whether to keep the local license state.
    /// </summary>
    public class FeatureResponse : FeatureResponseDTO
    {
        public CommunicationResult CommunicationResult { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class RegistrationAccountDTO
    {
        [JsonProperty(PropertyName = "em")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "pw")]
        public string Password { get; set; }

        [JsonProperty(PropertyName = "cid")]
        public string ComputerID { get; set; }

        [JsonProperty(PropertyName = "pcn")]
        public string ComputerName { get; set; }

        [JsonProperty(PropertyName = "pcd")]
        public string ComputerDescription { get; set; }

        [JsonProperty(PropertyName = "app")]
        public int PCApp { get; set; }

        [JsonProperty(PropertyName = "ver")]
        public string Version { get; set; }
    }

    /// <summary>
    /// Only the outcome fields are added to the request shape. DealerLicense reads ComputerName and
    /// ComputerDescription back from it after a successful account registration.
    /// </summary>
    public class RegistrationAccountResponse : RegistrationAccountDTO, IRegistrationResponse
    {
        public CommunicationResult CommunicationResult { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class RegistrationGuestDTO
    {
        [JsonProperty(PropertyName = "nm")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "em")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "cpny")]
        public string CompanyName { get; set; }
    }

    public class RegistrationGuestResponse : RegistrationGuestDTO, IRegistrationResponse
    {
        public CommunicationResult CommunicationResult { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
