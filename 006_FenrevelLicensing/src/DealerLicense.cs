/*
 * Keeps one computer's dealer license state: a persistent asset id, the name and description, the
 * day counts, the last validation and notification times, and the enabled features. The
 * constructor loads all of this from small files. Server validation, offline codes, guest
 * registration, Clear and Expire each change the in-memory state and then write it back through
 * the Save helpers. Validity is a timeline. The license is valid for ValidationTimeout days after
 * the last validation, still valid after that until SetNotification records a notification, then
 * valid for PostNotificationTimeout more days.
 */
namespace Fenrevel.Licensing
{
    using Localization;
    using Newtonsoft.Json;
    using Fenrevel.Licensing.OfflineCode;
    using Fenrevel.Registration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public class DealerLicense : IDealerLicense
    {
        private const string ComputerFileName = "computer.bin";
        private const string LicenseCommonFileName = "licensec.bin";
        private const string LicenseAppFileName = "license.bin";
        private const string LicenseGuestFileName = "guest.txt";
        private const string ComputerNameFileName = "mrpcname.txt";
        private const string ComputerDescriptionFileName = "mrpcnote.txt";
        /// <summary>
        /// Day counts used until the server or the common file supplies values. ClearCommon
        /// restores them.
        /// </summary>
        private const int DefaultValidationTimeOut = 30;
        private const int DefaultPostNotificationTimeout = 10;

        private readonly string _manufacturerName;
        private readonly string _version;
        private readonly List<int> _possibleFeatures;
        private DateTime _lastValidation = DateTime.MinValue;

        public string AssetId { get; private set; } = string.Empty;
        public string AssetName { get; private set; } = string.Empty;
        public string AssetDescription { get; private set; } = string.Empty;
        public DateTime LastNotification { get; private set; } = DateTime.MinValue;

        public List<Feature> FeatureSet { get; private set; } = new List<Feature>();
        public int ValidationTimeout { get; private set; } = DefaultValidationTimeOut;
        public int PostNotificationTimeout { get; private set; } = DefaultPostNotificationTimeout;
        public string OfflineCode { get; private set; } = String.Empty;
        public string GuestEmail { get; private set; } = String.Empty;

        /// <summary>
        /// Order matters here. Config.Brand is static, shared state that Feature's lookup reads, so
        /// it must be set before GetByApp. ProductType must be set before LoadApp and LoadGuest,
        /// whose repositories use ProductName.
        /// </summary>
        public DealerLicense(LicensedBrands brand, PCApps productType, string version)
        {
            Config.Brand = brand;
            _manufacturerName = Config.FolderName;
            ProductType = productType;
            _version = version;
            _possibleFeatures = Feature.GetByApp(productType).Select(f => f).ToList();

            // LoadComputer runs first so that AssetId exists, or is created and written, before
            // anything else uses it.
            LoadComputer();
            LoadComputerName();
            LoadComputerDescription();
            LoadCommon();
            LoadApp();
            LoadGuest();
        }

        public static Hosts LicenseServer => Config.Host;

        public static string LicenseServerName => Config.HostName;

        public static string LicenseServerFriendlyName => Config.HostDescription;

        /// <summary>
        /// Every assignment to LastValidation also resets LastNotification to unset. Code that
        /// restores both values, as LoadApp and Expire do, must set LastValidation first.
        /// </summary>
        public DateTime LastValidation
        {
            get => _lastValidation;
            private set
            {
                _lastValidation = value;
                LastNotification = DateTime.MinValue;
            }
        }

        /// <summary>
        /// A never-validated or cleared license holds DateTime.MinValue here, which IsUnset treats
        /// as not registered.
        /// </summary>
        public bool IsRegistered => !IsUnset(LastValidation);
        public bool IsGuestRegistered => !String.IsNullOrEmpty(GuestEmail);
        /// <summary>
        /// Example with counts 30 and 10, validated on day 0. The license is valid through day 30
        /// by IsValidationPeriod. On day 31 ShouldNotify is true, so it stays valid until
        /// SetNotification runs. If that runs on day 31, IsGracePeriod keeps it valid until day 41,
        /// and after that it is invalid.
        /// </summary>
        public bool IsValid => IsValidationPeriod || IsGracePeriod || ShouldNotify;
        /// <summary>
        /// True only in the gap after the validation period has ended and before any notification
        /// has been recorded.
        /// </summary>
        public bool ShouldNotify => IsRegistered && ValidationExpireDate < DateTime.Now && IsUnset(LastNotification);

        private bool IsValidationPeriod => ValidationExpireDate >= DateTime.Now;
        private bool IsGracePeriod => !IsUnset(LastNotification) && PostNotificationExpireDate >= DateTime.Now;
        private DateTime ValidationExpireDate => LastValidation.AddDays(ValidationTimeout);
        private DateTime PostNotificationExpireDate => LastNotification.AddDays(PostNotificationTimeout);

        private PCApps ProductType { get; set; }
        private string ProductName => PCAppProperties.Get(ProductType);

        /// <summary>
        /// On success the in-memory guest email is dropped, the server's computer name and
        /// description are taken, and then features are fetched. That fetch saves every file,
        /// including the now-empty guest email. A null or empty result means success. Any exception
        /// is turned into its message.
        /// </summary>
        public async Task<string> RegisterDealerAsync(string email, string password, string computerName, string computerDescription)
        {
            string errorMessage = string.Empty;

            try
            {
                using (var client = new Client(LicensedProducts.None))
                {
                    RegistrationAccountResponse response = await client.RegisterAccountAsync(email, password, AssetId, computerName, computerDescription, ProductType, _version).ConfigureAwait(false);

                    if (response.IsSuccess)
                    {
                        GuestEmail = string.Empty;
                        AssetName = response.ComputerName;
                        AssetDescription = response.ComputerDescription;
                        errorMessage = await GetFeaturesAsync().ConfigureAwait(false);
                    }
                    else
                    {
                        errorMessage = response.ErrorMessage;
                    }
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
            }

            return errorMessage;
        }

        /// <summary>
        /// Validation is the same server feature request that registration ends with.
        /// </summary>
        public async Task<string> ValidateAsync() => await GetFeaturesAsync().ConfigureAwait(false);

        /// <summary>
        /// The synchronous wrappers block on Result. The async methods catch their own exceptions,
        /// so these return the error string rather than throwing it.
        /// </summary>
        public string Validate() => ValidateAsync().Result;

        public string RegisterGuest(string guestName, string guestEmail, string companyName) => RegisterGuestAsync(guestName, guestEmail, companyName).Result;

        public string RegisterDealer(string email, string password, string computerName, string computerDescription) => RegisterDealerAsync(email, password, computerName, computerDescription).Result;

        /// <summary>
        /// The enum is compared by its integer value, and the check fails whenever IsValid is
        /// false, even if the feature is stored as enabled.
        /// </summary>
        public bool HasFeature<T>(T value) where T : Enum
        {
            int valueAsInt = Convert.ToInt32(value);
            return IsValid && FeatureSet.Exists((Feature f) => f.IsEnabled && f.Id == valueAsInt);
        }

        /// <summary>
        /// On success all stored license state is cleared, then the guest email is recorded and
        /// written to the guest file. The method returns null when that last write succeeds.
        /// </summary>
        public async Task<string> RegisterGuestAsync(string guestName, string guestEmail, string companyName)
        {
            string errorMessage = string.Empty;

            try
            {
                using (var client = new Client(Config.Brand))
                {
                    RegistrationGuestResponse response = await client.RegisterGuestAsync(guestName, guestEmail, companyName).ConfigureAwait(false);

                    if (response.IsSuccess)
                    {
                        errorMessage = (true == Clear() ? null : Resources.Unable_to_update_license);
                        GuestEmail = guestEmail;
                        errorMessage = (true == SaveGuest() ? null : Resources.Unable_to_update_license);
                    }
                    else
                    {
                        errorMessage = response.ErrorMessage;
                    }
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
            }

            return errorMessage;
        }

        /// <summary>
        /// This has an effect only once the validation period is over. It starts the grace period
        /// by stamping the current time and saving the app file. It returns false when still in the
        /// validation period, when the save fails, or on any exception.
        /// </summary>
        public bool SetNotification()
        {
            bool result = false;

            try
            {
                if (!IsValidationPeriod)
                {
                    LastNotification = DateTime.Now;
                    result = SaveApp();
                }
            }
            catch (Exception)
            {
                // This method is safe.  We just don't want to break the application.
            }

            return result;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing step, so later files are not deleted
        /// then. ClearGuest still runs and always resets the guest email.
        /// </summary>
        public bool Clear()
        {
            bool status = (true
                && ClearComputerName()
                && ClearComputerDescription()
                && ClearCommon()
                && ClearApp()
            );

            ClearGuest();

            return status;
        }

        /// <summary>
        /// The code is decoded against this computer's AssetId. It is Ok only when the expiry falls
        /// between today and today plus 90 days, both ends included. An expiry of yesterday gives
        /// Expired, today plus 91 gives InvalidDate, and a null decode or any exception gives
        /// InvalidCode.
        /// </summary>
        public OfflineCodeValidationState ValidateOfflineCode(string code)
        {
            var result = OfflineCodeValidationState.InvalidCode;

            try
            {
                var dto = OfflineLicenseCodeGenerator.GenerateDateFromCode(code, this.AssetId);

                if (dto != null)
                {
                    if (dto.DateTimeExpiration < DateTime.Now.Date)
                    {
                        result = OfflineCodeValidationState.Expired;
                    }
                    else if (dto.DateTimeExpiration > DateTime.Now.Date.AddDays(90))
                    {
                        result = OfflineCodeValidationState.InvalidDate;
                    }
                    else
                    {
                        result = OfflineCodeValidationState.Ok;
                    }
                }
            }
            catch (Exception)
            {
                // This method is safe.  We just don't want to break the application.
            }

            return result;
        }

        public bool ApplyLicenseString(string code)
        {
            bool status = false;

            try
            {
                // Non-digit characters are removed before decoding, so "1234-5678" is decoded as
                // "12345678".
                var dto = OfflineLicenseCodeGenerator.GenerateDateFromCode(new string(code.Where(char.IsDigit).ToArray()), this.AssetId);

                if (dto != null)
                {
                    // LastValidation is set back by ValidationTimeout so that ValidationExpireDate
                    // lands exactly on the code's expiry. For example, an expiry on day 60 with a
                    // timeout of 30 gives a LastValidation of day 30.
                    this.LastValidation = dto.DateTimeExpiration.AddDays(-this.ValidationTimeout);
                    this.LastNotification = DateTime.MinValue;

                    // Only features this product can have are kept. Ids in the code that aren't in
                    // _possibleFeatures are ignored, and the rest are stored as disabled.
                    var features = new HashSet<int>(dto.Features);
                    this.FeatureSet = _possibleFeatures.Select(pf => new Feature
                    {
                        IsEnabled = features.Contains(pf),
                        Id = pf,
                        Name = Feature.Get(ProductType, (FenrevelFeatures)pf)?.Name
                    }).ToList();

                    status = this.Save();
                }
            }
            catch (Exception)
            {
                // This method is safe.  We just don't want to break the application.
            }

            return status;
        }

        /// <summary>
        /// With counts 30 and 10, LastValidation becomes now minus 41 days, so validation ended 11
        /// days ago. LastNotification becomes now minus 11 days, so the grace period ended one day
        /// ago. IsValid is then false, and because a notification is set, ShouldNotify is false
        /// too.
        /// </summary>
        public void Expire()
        {
            this.LastValidation = DateTime.Now.AddDays(-this.ValidationTimeout - this.PostNotificationTimeout - 1);
            this.LastNotification = DateTime.Now.AddDays(-this.PostNotificationTimeout - 1);
            this.Save();
        }

        /// <summary>
        /// Returns null when the server answered and the state was saved. A deleted computer clears
        /// everything and returns a message even when the clear succeeds. On a communication
        /// failure the local state is kept, and null is returned while it is still valid. Any other
        /// failure returns the server's message.
        /// </summary>
        private async Task<string> GetFeaturesAsync()
        {
            try
            {
                using (var client = new Client(Config.Brand))
                {
                    FeatureResponse response = await client.GetFeaturesAsync(AssetId, ProductType, _version, _possibleFeatures).ConfigureAwait(false);

                    if (response.IsSuccess)
                    {
                        if (response.WasComputerDeleted == false)
                        {
                            ValidationTimeout = response.PreDUFNOE;
                            PostNotificationTimeout = response.PostDUFNOE;
                            AssetName = response.ComputerName;
                            AssetDescription = response.ComputerDescription;
                            // A possible feature is enabled when a returned key equals its id in
                            // decimal, so id 3 is enabled only by a key of "3".
                            FeatureSet = _possibleFeatures.Select(pf => new Feature
                            {
                                IsEnabled = response.Features.Exists((FeatureDTO f) => f.Name == pf.ToString()),
                                Id = pf,
                                Name = Feature.Get(ProductType, (FenrevelFeatures)pf)?.Name
                            }).ToList();
                            LastValidation = DateTime.Now;
                            LastNotification = DateTime.MinValue;

                            return Save() ? null : Resources.Unable_to_save_license;
                        }
                        else
                        {
                            return Clear() ? Resources.All_extended_features_disabled_because_this_computer_is_not_registered : Resources.Unable_to_save_license;
                        }
                    }
                    else
                    {
                        // Being offline does not change local state, so the current validation or
                        // grace period keeps working until it runs out.
                        if (response.CommunicationResult == CommunicationResult.CommunicationFail)
                        {
                            return IsValid ? null : Resources.All_extended_features_have_been_disabled_because_this_application_cannot_access_the_web_server;
                        }
                        else
                        {
                            return response.ErrorMessage;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }

        /// <summary>
        /// Writes name, description, common and app files, then guest, stopping at the first failed
        /// write. The computer id file is not written here. It is written only when LoadComputer
        /// creates a new id.
        /// </summary>
        private bool Save()
        {
            return (true
                && SaveComputerName()
                && SaveComputerDescription()
                && SaveCommon()
                && SaveApp()
                && SaveGuest()
            );
        }

        /// <summary>
        /// The id stays the same across runs. A new GUID is created and written only when the file
        /// is missing or can't be read as a GUID.
        /// </summary>
        private void LoadComputer()
        {
            Repository repository = NewComputerRepository();

            if (repository.Exists)
            {
                if (repository.ReadGuid(out var value))
                {
                    AssetId = value;
                    return;
                }
            }

            AssetId = Guid.NewGuid().ToString();
            SaveComputer();
        }

        private void SaveComputer()
        {
            Repository repository = NewComputerRepository();
            repository.WriteGuid(AssetId);
        }

        private void LoadComputerName()
        {
            Repository repository = NewComputerNameRepository();

            if (repository.Exists)
            {
                if (repository.ReadString(out var value))
                {
                    AssetName = value;
                    return;
                }
            }

            AssetName = string.Empty;
        }

        private bool SaveComputerName()
        {
            Repository repository = NewComputerNameRepository();
            return repository.WriteString(AssetName);
        }

        private bool ClearComputerName()
        {
            Repository repository = NewComputerNameRepository();
            AssetName = string.Empty;
            return repository.Delete();
        }

        private void LoadComputerDescription()
        {
            Repository repository = NewComputerDescriptionRepository();

            if (repository.Exists)
            {
                if (repository.ReadString(out var value))
                {
                    AssetDescription = value;
                    return;
                }
            }

            AssetDescription = string.Empty;
        }

        private bool SaveComputerDescription()
        {
            Repository repository = NewComputerDescriptionRepository();
            return repository.WriteString(AssetDescription);
        }

        private bool ClearComputerDescription()
        {
            Repository repository = NewComputerDescriptionRepository();
            AssetDescription = string.Empty;
            return repository.Delete();
        }

        /// <summary>
        /// A missing or unreadable common file falls back to the default day counts and an empty
        /// offline code, the same values ClearCommon sets.
        /// </summary>
        private void LoadCommon()
        {
            Repository repository = NewCommonRepository();

            if (repository.Exists)
            {
                if (repository.ReadObject<LicenseInfoCommonStorage>(out var value))
                {
                    ValidationTimeout = value.PreDUFNOE;
                    PostNotificationTimeout = value.PostDUFNOE;
                    OfflineCode = value.OfflineCode;
                    return;
                }
            }

            ValidationTimeout = DefaultValidationTimeOut;
            PostNotificationTimeout = DefaultPostNotificationTimeout;
            OfflineCode = string.Empty;
        }

        private bool SaveCommon()
        {
            Repository repository = NewCommonRepository();

            var storage = new LicenseInfoCommonStorage()
            {
                PreDUFNOE = ValidationTimeout,
                PostDUFNOE = PostNotificationTimeout,
                OfflineCode = this.OfflineCode
            };

            return repository.WriteObject(storage);
        }

        private bool ClearCommon()
        {
            Repository repository = NewCommonRepository();

            ValidationTimeout = DefaultValidationTimeOut;
            PostNotificationTimeout = DefaultPostNotificationTimeout;
            this.OfflineCode = string.Empty;

            return repository.Delete();
        }

        private void LoadApp()
        {
            Repository repository = NewAppRepository();

            if (repository.Exists)
            {
                if (repository.ReadObject<LicenseInfoAppStorage>(out var value))
                {
                    // LastValidation must come before LastNotification here, because its setter
                    // would otherwise wipe the stored notification time.
                    LastValidation = value.TOSA;
                    LastNotification = value.DUFNOE;
                    FeatureSet.Clear();

                    foreach (var feature in value.FeatureCollection)
                    {
                        // Stored names are decimal feature ids as written by SaveApp, turned back
                        // into Id and looked up again for a display name.
                        FeatureSet.Add(new Feature
                        {
                            IsEnabled = feature.IsEnabled,
                            Id = int.Parse(feature.Name),
                            Name = Feature.Get(ProductType, (FenrevelFeatures)int.Parse(feature.Name))?.Name
                        });
                    }

                    return;
                }
            }

            LastNotification = DateTime.MinValue;
            LastValidation = DateTime.MinValue;
            FeatureSet.Clear();
        }

        /// <summary>
        /// Features are written with their id as a string in Name. LoadApp relies on this format.
        /// </summary>
        private bool SaveApp()
        {
            Repository repository = NewAppRepository();

            var storage = new LicenseInfoAppStorage()
            {
                DUFNOE = LastNotification,
                TOSA = LastValidation
            };

            foreach (Feature feature in FeatureSet)
            {
                storage.FeatureCollection.Add(new FeatureStorage
                {
                    IsEnabled = feature.IsEnabled,
                    Name = feature.Id.ToString()
                });
            }

            return repository.WriteObject(storage);
        }

        /// <summary>
        /// Resetting LastValidation through its setter also resets LastNotification. The explicit
        /// assignment above just makes both resets visible.
        /// </summary>
        private bool ClearApp()
        {
            Repository repository = NewAppRepository();

            LastNotification = DateTime.MinValue;
            LastValidation = DateTime.MinValue;
            FeatureSet.Clear();

            return repository.Delete();
        }

        private void LoadGuest()
        {
            Repository repository = NewGuestRepository();

            if (repository.Exists)
            {
                if (repository.ReadString(out var value))
                {
                    GuestEmail = value;
                    return;
                }
            }

            GuestEmail = string.Empty;
        }

        private bool SaveGuest()
        {
            Repository repository = NewGuestRepository();
            return repository.WriteString(GuestEmail);
        }

        private void ClearGuest()
        {
            NewGuestRepository();
            GuestEmail = string.Empty;
        }

        /// <summary>
        /// The computer id, name, description and common files are keyed by the folder name alone.
        /// The app license and guest repositories below also take ProductName.
        /// </summary>
        private Repository NewComputerRepository() => new Repository(_manufacturerName, ComputerFileName);

        private Repository NewComputerNameRepository() => new Repository(_manufacturerName, ComputerNameFileName);

        private Repository NewComputerDescriptionRepository() => new Repository(_manufacturerName, ComputerDescriptionFileName);

        private Repository NewCommonRepository() => new Repository(_manufacturerName, LicenseCommonFileName);

        private Repository NewAppRepository() => new Repository(_manufacturerName, ProductName, LicenseAppFileName);

        private Repository NewGuestRepository() => new Repository(_manufacturerName, ProductName, LicenseGuestFileName);

        /// <summary>
        /// Any value earlier than two days after DateTime.MinValue counts as unset, not only
        /// MinValue itself.
        /// </summary>
        private static bool IsUnset(DateTime value) => value < DateTime.MinValue.AddDays(2);
    }
}
