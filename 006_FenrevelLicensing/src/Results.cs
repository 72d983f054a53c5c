/*
 * Pairs a CommunicationResult with the data that a licence-server call returns: public result
 * classes for callers, and internal response classes shaped like the server's JSON bodies, each
 * inheriting Message for the server's refusal. Most responses have a result class with matching
 * fields, though the TTS audio is a string in the response and bytes in the result. The interfaces
 * describe registration answers, dealer licences, the text a machine ID is hashed from, and where
 * licence records are stored.
 */
using System;
using System.Collections.Generic;
using Fenrevel.Licensing.Dto;

namespace Fenrevel.Licensing
{
    /// <summary>
    /// The result of a product code call: on success Data holds the server's answer, otherwise the
    /// server's message.
    /// </summary>
    public sealed class ProductCodeResult
    {
        /// <summary>
        /// Starts as Fail, the enum's zero value, so an unset result is neither a success nor a
        /// communication failure.
        /// </summary>
        public CommunicationResult Result { get; set; }
        public string Data { get; set; }
        public bool IsSuccess => Result == CommunicationResult.Success;
        /// <summary>
        /// Traced: Success gives null; CommunicationFail gives the localized could-not-communicate
        /// text; Fail and InvalidArgument give Data, the server's message when one was stored.
        /// </summary>
        public string ErrorMessage => IsSuccess ? null : Result == CommunicationResult.CommunicationFail ? Localization.Resources.Could_not_communicate_with_server : Data;
    }

    public sealed class ProductCodeStatisticsResult
    {
        public CommunicationResult Result { get; set; }
        public int Total { get; set; }
        public int Unreleased { get; set; }
        public int Released { get; set; }
        public int Activated { get; set; }
        public int Unactivated { get; set; }
        public string ErrorMessage { get; set; }
    }

    public sealed class TtsResult
    {
        public CommunicationResult Result { get; set; }
        /// <summary>
        /// Starts as an empty list, so it can be enumerated without a null check unless it is
        /// replaced.
        /// </summary>
        public List<string> Voices { get; set; } = new List<string>();
        public string Status { get; set; }
        /// <summary>
        /// Raw audio bytes, whereas TtsResponse's WaveData is a string.
        /// </summary>
        public byte[] WaveData { get; set; }
        public string ErrorMessage { get; set; }
    }

    public sealed class SubscriptionReportSystemResult
    {
        public CommunicationResult Result { get; set; }
        public string CompanyName { get; set; }
        public string CustomerName { get; set; }
        public string LicenseReference { get; set; }
        public DateTime? SubscriptionEndDate { get; set; }
        public bool IsSubscription { get; set; }
        public List<AssetLicense> Records { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The JSON bodies the server answers with; Message carries its refusal.
    /// </summary>
    internal class ServerResponse
    {
        public string Message { get; set; }
    }

    internal sealed class ProductCodeResponse : ServerResponse
    {
        public string Data { get; set; }
    }

    internal sealed class ProductCodeStatisticsResponse : ServerResponse
    {
        public int Total { get; set; }
        public int Unreleased { get; set; }
        public int Released { get; set; }
        public int Activated { get; set; }
        public int Unactivated { get; set; }
    }

    internal sealed class TtsResponse : ServerResponse
    {
        public List<string> Voices { get; set; } = new List<string>();
        public string Status { get; set; }
        /// <summary>
        /// This body carries its own success flag and error text besides the inherited Message.
        /// </summary>
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public string WaveData { get; set; }
    }

    internal sealed class SubscriptionReportSystemResponse : ServerResponse
    {
        public string CompanyName { get; set; }
        public string CustomerName { get; set; }
        public string LicenseReference { get; set; }
        public DateTime? SubscriptionEndDate { get; set; }
        public bool IsSubscription { get; set; }
        public List<AssetLicense> Records { get; set; }
    }

    public interface IRegistrationResponse
    {
        /// <summary>
        /// CommunicationResult and IsSuccess are set independently; neither is worked out from the
        /// other.
        /// </summary>
        CommunicationResult CommunicationResult { get; set; }
        bool IsSuccess { get; set; }
        string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A dealer's licence on this computer (DealerLicense).
    /// </summary>
    public interface IDealerLicense
    {
        bool IsValid { get; }
        /// <summary>
        /// The Enum constraint lets any of the per-product feature enums be passed.
        /// </summary>
        bool HasFeature<T>(T value) where T : Enum;
    }
}

namespace Fenrevel.Licensing.Cryptography
{
    /// <summary>
    /// Gives the text that a machine ID is hashed from.
    /// </summary>
    public interface IMachineCharacteristicProvider
    {
        string Get();
    }
}

namespace Fenrevel.Licensing.Model
{
    /// <summary>
    /// Where a product's licence record is kept.
    /// </summary>
    internal interface IStorage
    {
        byte[] Load();
        /// <summary>
        /// The bool reports whether the record was written.
        /// </summary>
        bool Save(byte[] data);
    }
}
