namespace Fenrevel.Licensing
{
    /// <summary>
    /// The outcome of a call to the licence server. Fail is the default, so a result that is never
    /// set does not read as a success.
    /// </summary>
    public enum CommunicationResult
    {
        Fail,
        Success,
        InvalidArgument,
        CommunicationFail
    }

    /// <summary>
    /// The licence servers the client can talk to; Local is the address named by the
    /// FENREVEL_LICENSING_HOST setting.
    /// </summary>
    public enum Hosts
    {
        Production,
        Local
    }

    public enum LicensedBrands
    {
        Unknown,
        Fenrevel,
        Janus
    }

    /// <summary>
    /// Numeric values are stored in licences (SkuId keeps the product in the top byte).
    /// </summary>
    public enum LicensedProducts
    {
        None = 0,
        FenrevelNet = 1,
        BACnetLink = 2,
        IntelliViewLink = 3,
        ModbusLink = 4,
        Internal = 5,
        WirelessSupervisorSetup = 6,
        MPWSETUPDATATOOLWSS = WirelessSupervisorSetup
    }

    public enum LicensedProductLicenseModel
    {
        Software
    }

    public enum PCApps
    {
        PFPConfig = 1,
        FMT = 2,
        Firmware = 3
    }

    public enum OfflineCodeValidationState
    {
        Ok,
        InvalidCode,
        InvalidDate,
        Expired
    }

    /// <summary>
    /// Each value is SkuId.Build(product, index): the product less one in the top byte, the index
    /// in the low 24 bits.
    /// </summary>
    public enum Skus
    {
        None = 0,
        FenrevelNet = 0x00000001,
        FenrevelNetDemo = 0x00000002,
        FenrevelNetUL = 0x00000003,
        FenrevelNetULTS = 0x00000004,
        FenrevelNetConnect = 0x00000005,
        FenrevelNetControl = 0x00000006,
        FenrevelNetAudioConnect = 0x00000007,
        FenrevelNetEsd = 0x00000008,
        FenrevelNetLite = 0x00000009,
        FenrevelNetFmt = 0x0000000A,
        FenrevelNetFow = 0x0000000B,
        FenrevelNetFowUL = 0x0000000C,
        FenrevelNetFscs = 0x0000000D,
        BACNetLink = 0x01000001,
        BACNetLinkConnect = 0x01000002,
        IntelliViewLink = 0x02000001,
        IntelliViewLinkConnect = 0x02000002,
        IntelliViewLinkFree = 0x02000003,
        ModbusLink = 0x03000001,
        ModbusLinkConnect = 0x03000002,
        InternalTools = 0x04000001,
        InternalFenrevelNetPasswordReset = 0x04000002,
        InternalWssPurchasingTool = 0x04000003,
        InternalWssManufacturingTool = 0x04000004,
        InternalSubscriptionRenewalTool = 0x04000005,
        InternalSubscriptionRenewalToolUpgrade = 0x04000006,
        InternalBackdoorPasswordTool = 0x04000007
    }

    /// <summary>
    /// Feature numbers as FeatureProperties lists them; each is one bit in BitFields.Build.
    /// </summary>
    public enum FenrevelNetFeatures
    {
        Client = 1,
        Control = 2,
        Connect = 3,
        UL = 4,
        AudioConnect = 5,
        Esd = 6,
        StandAlone = 7,
        FowOperations = 8,
        FmtOperations = 9,
        IpaSupport = 10,
        SmokeControlOperations = 11
    }

    public enum BACnetLinkFeatures
    {
        Link = 1,
        Connect = 2,
        IpaSupport = 3
    }

    public enum IntelliViewLinkFeatures
    {
        Link = 1,
        Connect = 2,
        IpaSupport = 3
    }

    public enum ModbusLinkFeatures
    {
        Link = 1,
        Connect = 2,
        IpaSupport = 3
    }

    public enum InternalFeatures
    {
        FenrevelNetPasswordReset = 1,
        WssPurchasingTool = 2,
        WssManufacturingTool = 3,
        SubscriptionRenewalTool = 4,
        SubscriptionRenewalToolUpgrade = 5,
        BackdoorPasswordTool = 6
    }

    /// <summary>
    /// The PC application features, numbered as the stored Features values.
    /// </summary>
    public enum FenrevelFeatures
    {
        PPanel = Features.PFCPanels,
        IPAPanel = Features.IPAPPanels,
        X6500Panel = Features.P6500,
        FullRemoteKeypad = Features.KeypadUnlimited,
        PanelNetworks = 5
    }

    /// <summary>
    /// Indexes of Record.ObjectCount; the UserView count is stored ahead of MaxVersion (slot 2, as
    /// DataReader reads it).
    /// </summary>
    public enum ObjectType
    {
        UserView = 2
    }

    public enum JanusFeatures
    {
        JfsPanel = 1
    }
}
