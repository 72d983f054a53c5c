/*
 * Fixed catalogue of SKUs. For each one it records the owning product, four flags, display and
 * stock-number strings, three feature masks, a default validation period in days, and an array of
 * extra object counts. Entries are built once in a static table and read through Get by SKU, At by
 * position, enumeration of all values, and Size. Feature masks come from BitFields.Build over each
 * product's feature enum. Each product has top-level entries alongside add-on entries that carry
 * only extra features.
 */
using System.Collections.Generic;
using System.Linq;
using Fenrevel.Localization;
using Fenrevel.Utility;

namespace Fenrevel.Licensing
{
    /// <summary>
    /// Instances exist only as table values, because both constructors are private and every
    /// property is get-only.
    /// </summary>
    public sealed class SkuProperties
    {
        /// <summary>
        /// Each key is passed again as that entry's Id, so Get(x).Id equals x for every listed SKU.
        /// The initializer calls Add, so a duplicate key throws during type initialization. Each of
        /// the six features in the InternalTools add-on mask also has its own single-feature
        /// internal SKU.
        /// </summary>
        private static readonly Dictionary<Skus, SkuProperties> _properties = new Dictionary<Skus, SkuProperties>
        {
            #region FenrevelNet
            {
                Skus.FenrevelNetDemo,
                new SkuProperties(Skus.FenrevelNetDemo, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet Demo", "3993002", string.Empty, string.Empty, 0x0UL, 0x0UL, 0x0UL, 720, new ushort[]{})
            },
            {
                Skus.FenrevelNet,
                new SkuProperties(Skus.FenrevelNet, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet", "3993000", "FenrevelNet-SSA", "3993004",
                    BitFields.Build(FenrevelNetFeatures.Client),
                    BitFields.Build(FenrevelNetFeatures.Control, FenrevelNetFeatures.Connect, FenrevelNetFeatures.AudioConnect),
                    BitFields.Build(FenrevelNetFeatures.Control), 30, new ushort[]{})
            },
            {
                Skus.FenrevelNetUL,
                new SkuProperties(Skus.FenrevelNetUL, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-UL", "3993006", "FenrevelNet-UL-SSA", "3993008",
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.UL, FenrevelNetFeatures.SmokeControlOperations),
                    BitFields.Build(FenrevelNetFeatures.Control, FenrevelNetFeatures.Connect, FenrevelNetFeatures.AudioConnect),
                    BitFields.Build(FenrevelNetFeatures.Control), 30, new ushort[]{})
            },
            {
                Skus.FenrevelNetULTS,
                new SkuProperties(Skus.FenrevelNetULTS, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-UL-TS", "3993007", "FenrevelNet-UL-SSA", "3993008",
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.UL, FenrevelNetFeatures.SmokeControlOperations),
                    BitFields.Build(FenrevelNetFeatures.Control, FenrevelNetFeatures.Connect, FenrevelNetFeatures.AudioConnect),
                    BitFields.Build(FenrevelNetFeatures.Control), 30, new ushort[]{})
            },
            {
                Skus.FenrevelNetConnect,
                new SkuProperties(Skus.FenrevelNetConnect, LicensedProducts.FenrevelNet, false, true, false, false, "FenrevelNet-Connect", "3993003", "FenrevelNet-Connect-SSA", "3993005",
                    0x0UL, BitFields.Build(FenrevelNetFeatures.Connect), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.FenrevelNetControl,
                new SkuProperties(Skus.FenrevelNetControl, LicensedProducts.FenrevelNet, false, false, false, false, "Enable Control", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(FenrevelNetFeatures.Control), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.FenrevelNetAudioConnect,
                new SkuProperties(Skus.FenrevelNetAudioConnect, LicensedProducts.FenrevelNet, false, true, false, false, "FenrevelNet-Audio-Connect",
                    "3993025", "FenrevelNet-Audio-Connect-SSA", "3993026",
                    0x0UL, BitFields.Build(FenrevelNetFeatures.AudioConnect), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.FenrevelNetEsd,
                new SkuProperties(Skus.FenrevelNetEsd, LicensedProducts.FenrevelNet, true, false, true, false, "FenrevelNet-ESDOnly", string.Empty, string.Empty, string.Empty,
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.Control, FenrevelNetFeatures.Esd, FenrevelNetFeatures.Connect, FenrevelNetFeatures.AudioConnect),
                    0x0UL, 0x0UL, 30, new ushort[]{0, 0, 1000, 0, 1000, 0, 0, 1000})
            },
            {
                Skus.FenrevelNetLite,
                new SkuProperties(Skus.FenrevelNetLite, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-Lite", "3993018", "FenrevelNet-Lite-SSA", "3993019",
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.StandAlone, FenrevelNetFeatures.Connect),
                    BitFields.Build(FenrevelNetFeatures.Control),
                    BitFields.Build(FenrevelNetFeatures.Control), 30, new ushort[]{0, 0, 1})
            },
            {
                Skus.FenrevelNetFmt,
                new SkuProperties(Skus.FenrevelNetFmt, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-FMT", string.Empty, "FenrevelNet-FMT-SSA", string.Empty,
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.StandAlone, FenrevelNetFeatures.Connect, FenrevelNetFeatures.FmtOperations),
                    BitFields.Build(FenrevelNetFeatures.Control, FenrevelNetFeatures.Connect),
                    0x0UL, 30, new ushort[]{})
            },
            {
                Skus.FenrevelNetFow,
                new SkuProperties(Skus.FenrevelNetFow, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-FOW", string.Empty, "FenrevelNet-FOW-SSA", string.Empty,
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.Control, FenrevelNetFeatures.StandAlone, FenrevelNetFeatures.Connect, FenrevelNetFeatures.FowOperations),
                    0x0UL, 0x0UL, 30, new ushort[]{0, 0, 1})
            },
            {
                Skus.FenrevelNetFowUL,
                new SkuProperties(Skus.FenrevelNetFowUL, LicensedProducts.FenrevelNet, true, false, false, false, "FenrevelNet-FOW-UL", string.Empty, "FenrevelNet-FOW-UL-SSA", string.Empty,
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.Control, FenrevelNetFeatures.UL, FenrevelNetFeatures.StandAlone, FenrevelNetFeatures.Connect, FenrevelNetFeatures.FowOperations),
                    0x0UL, 0x0UL, 30, new ushort[]{0, 0, 1})
            },
            {
                Skus.FenrevelNetFscs,
                new SkuProperties(Skus.FenrevelNetFscs, LicensedProducts.FenrevelNet, true, false, false, true, "FenrevelNet-FSCS", "3995500", "FenrevelNet-FSCS-SSA", "3993045",
                    BitFields.Build(FenrevelNetFeatures.Client, FenrevelNetFeatures.Control, FenrevelNetFeatures.UL, FenrevelNetFeatures.StandAlone, FenrevelNetFeatures.SmokeControlOperations),
                    BitFields.Build(FenrevelNetFeatures.Connect),
                    0x0UL, 30, new ushort[]{})
            },
            #endregion

            #region BACnet
            {
                Skus.BACNetLink,
                new SkuProperties(Skus.BACNetLink, LicensedProducts.BACnetLink, true, false, false, true, "BACnet-Link", "3993014", "BACnet-Link-SSA", "3993016",
                    BitFields.Build(BACnetLinkFeatures.Link),
                    BitFields.Build(BACnetLinkFeatures.Connect),
                    0x0UL, 30, new ushort[]{})
            },
            {
                Skus.BACNetLinkConnect,
                new SkuProperties(Skus.BACNetLinkConnect, LicensedProducts.BACnetLink, false, true, false, false, "BACnet-Link-Connect", "3993015", "BACnet-Link-Connect-SSA", "3993017",
                    0x0UL, BitFields.Build(BACnetLinkFeatures.Connect), 0x0UL, 0, new ushort[]{})
            },
            #endregion

            #region IntelliView
            {
                Skus.IntelliViewLink,
                new SkuProperties(Skus.IntelliViewLink, LicensedProducts.IntelliViewLink, true, false, true, true, "IntelliView-Link-Premium", "3993028", string.Empty, string.Empty,
                    BitFields.Build(IntelliViewLinkFeatures.Link),
                    BitFields.Build(IntelliViewLinkFeatures.Connect),
                    0x0UL, 30, new ushort[]{})
            },
            {
                Skus.IntelliViewLinkConnect,
                new SkuProperties(Skus.IntelliViewLinkConnect, LicensedProducts.IntelliViewLink, false, true, false, false, "IntelliView-Link-Premium", "3993028", "IntelliView-Link-Premium", "3993028",
                    0x0UL, BitFields.Build(IntelliViewLinkFeatures.Connect), 0x0UL, 30, new ushort[]{})
            },
            {
                Skus.IntelliViewLinkFree,
                new SkuProperties(Skus.IntelliViewLinkFree, LicensedProducts.IntelliViewLink, true, false, false, false, "IntelliView-Link-Standard", "3993027", string.Empty, string.Empty,
                    BitFields.Build(IntelliViewLinkFeatures.Link), 0x0UL, 0x0UL, 30, new ushort[]{})
            },
            #endregion
            {
                Skus.ModbusLink,
                new SkuProperties(Skus.ModbusLink, LicensedProducts.ModbusLink, true, false, false, true, "Modbus-Link", "3993021", "Modbus-Link-SSA", "3993023", BitFields.Build(ModbusLinkFeatures.Link), BitFields.Build(ModbusLinkFeatures.Connect), 0x0UL, 30, new ushort[]{})
            },
            {
                Skus.ModbusLinkConnect,
                new SkuProperties(Skus.ModbusLinkConnect, LicensedProducts.ModbusLink, false, true, false, false, "Modbus-Link-Connect", "3993022", "Modbus-Link-Connect-SSA", "3993024", 0x0UL, BitFields.Build(ModbusLinkFeatures.Connect), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalTools,
                new SkuProperties(Skus.InternalTools, LicensedProducts.Internal, true, false, false, false, "Internal Tools", string.Empty, string.Empty, string.Empty,
                    0x0UL,
                    BitFields.Build(InternalFeatures.FenrevelNetPasswordReset, InternalFeatures.WssPurchasingTool, InternalFeatures.WssManufacturingTool, InternalFeatures.SubscriptionRenewalTool, InternalFeatures.SubscriptionRenewalToolUpgrade, InternalFeatures.BackdoorPasswordTool),
                    0x0UL, 2, new ushort[]{})
            },
            {
                Skus.InternalFenrevelNetPasswordReset,
                new SkuProperties(Skus.InternalFenrevelNetPasswordReset, LicensedProducts.Internal, false, false, false, false, "FenrevelNet Password Reset", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(InternalFeatures.FenrevelNetPasswordReset), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalWssPurchasingTool,
                new SkuProperties(Skus.InternalWssPurchasingTool, LicensedProducts.Internal, false, false, false, false, "Wireless Supervisor Purchasing Tool", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(InternalFeatures.WssPurchasingTool), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalWssManufacturingTool,
                new SkuProperties(Skus.InternalWssManufacturingTool, LicensedProducts.Internal, false, false, false, false, "Wireless Supervisor Manufacturing Tool", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(InternalFeatures.WssManufacturingTool), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalSubscriptionRenewalTool,
                new SkuProperties(Skus.InternalSubscriptionRenewalTool, LicensedProducts.Internal, false, false, false, false, "FenrevelLink Subscription Renewal Tool", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(InternalFeatures.SubscriptionRenewalTool), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalSubscriptionRenewalToolUpgrade,
                new SkuProperties(Skus.InternalSubscriptionRenewalToolUpgrade, LicensedProducts.Internal, false, false, false, false, "FenrevelLink Subscription Renewal Tool Can Upgrade", string.Empty, string.Empty, string.Empty,
                    0x0UL, BitFields.Build(InternalFeatures.SubscriptionRenewalToolUpgrade), 0x0UL, 0, new ushort[]{})
            },
            {
                Skus.InternalBackdoorPasswordTool,
                new SkuProperties(Skus.InternalBackdoorPasswordTool, LicensedProducts.Internal, "Backdoor Password Tool", BitFields.Build(InternalFeatures.BackdoorPasswordTool))
            },
        };

        /// <summary>
        /// Shorthand for an entry that only adds features. It sets every flag false, leaves the
        /// strings empty, zeroes the base and default masks and the validation days, and uses an
        /// empty count array. Only the last table entry uses it.
        /// </summary>
        private SkuProperties(Skus id, LicensedProducts product, string name, ulong addOnFeatures) : this(id, product, false, false, false, false, name, string.Empty, string.Empty, string.Empty, 0x0UL, addOnFeatures, 0x0UL, 0, new ushort[]{})
        {
        }

        /// <summary>
        /// Arguments follow the property order below. The four bools are passed positionally in the
        /// table, so swapping two of them still compiles and changes that entry.
        /// </summary>
        private SkuProperties(Skus id, LicensedProducts product, bool isTopLevel, bool canAddMultiple, bool isSubscriptionEnforced, bool isAdditionalObjectRequired, string name, string stockNumber, string serviceAgreementName, string serviceAgreementStockNumber, ulong baseFeatures, ulong addOnFeatures, ulong defaultAddOnFeatures, ushort defaultValidationDays, ushort[] additionalObjectCount)
        {
            Id = id;
            Product = product;
            IsTopLevel = isTopLevel;
            CanAddMultiple = canAddMultiple;
            IsSubscriptionEnforced = isSubscriptionEnforced;
            IsAdditionalObjectRequired= isAdditionalObjectRequired;
            Name = name;
            StockNumber = stockNumber;
            ServiceAgreementName = serviceAgreementName;
            ServiceAgreementStockNumber = serviceAgreementStockNumber;
            BaseFeatures = baseFeatures;
            AddOnFeatures = addOnFeatures;
            DefaultAddOnFeatures = defaultAddOnFeatures;
            // Table values: 720 for the demo, 2 for InternalTools, and 30 for the other top-level
            // entries and IntelliViewLinkConnect. The remaining add-ons use 0.
            DefaultValidationDays = defaultValidationDays;
            AdditionalObjectCount = additionalObjectCount;
        }

        public Skus Id { get; }
        public LicensedProducts Product { get; }
        /// <summary>
        /// Among entries with a zero base mask, only the demo entry and InternalTools are
        /// top-level.
        /// </summary>
        public bool IsTopLevel { get; }
        /// <summary>
        /// Set on five entries in the table. Each is a non-top-level SKU whose add-on mask holds
        /// only a Connect or AudioConnect feature.
        /// </summary>
        public bool CanAddMultiple { get; }
        /// <summary>
        /// Set only on the FenrevelNetEsd and IntelliViewLink entries.
        /// </summary>
        public bool IsSubscriptionEnforced { get; }
        /// <summary>
        /// Set on four top-level entries, and each of them has an empty AdditionalObjectCount
        /// array.
        /// </summary>
        public bool IsAdditionalObjectRequired { get; }
        /// <summary>
        /// Display text, which is not unique: IntelliViewLink and IntelliViewLinkConnect share the
        /// same name and stock number, so neither field can serve as a key.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Several entries hold string.Empty here.
        /// </summary>
        public string StockNumber { get; }
        /// <summary>
        /// This can be set while ServiceAgreementStockNumber is empty, as in the FMT and FOW
        /// entries. It can also be shared: the UL and UL-TS entries name the same agreement.
        /// </summary>
        public string ServiceAgreementName { get; }
        public string ServiceAgreementStockNumber { get; }
        /// <summary>
        /// Zero on every entry that is not top-level. The FOW entries put Control in this mask,
        /// while the plain FenrevelNet entry offers Control as an add-on.
        /// </summary>
        public ulong BaseFeatures { get; }
        /// <summary>
        /// For the single-feature add-on SKUs, this is the only nonzero mask.
        /// </summary>
        public ulong AddOnFeatures { get; }
        /// <summary>
        /// Nonzero only for the FenrevelNet, UL, UL-TS and Lite entries. Each of these names just
        /// Control, which is also listed in that entry's add-on mask.
        /// </summary>
        public ulong DefaultAddOnFeatures { get; }

        /// <summary>
        /// Length of validation period for this validation code ( days ).
        /// </summary>
        public ushort DefaultValidationDays { get; }
        /// <summary>
        /// Length varies by entry: eight values for FenrevelNetEsd, three for Lite, FOW and FOW-UL,
        /// and empty for the rest, so check Length before indexing.
        /// </summary>
        public ushort[] AdditionalObjectCount { get; }
        /// <summary>
        /// Union of the base and add-on masks, so a base of 0x1 with an add-on of 0x6 gives 0x7.
        /// DefaultAddOnFeatures is not included. The demo entry has every mask at zero, so it
        /// yields 0.
        /// </summary>
        public ulong PermittedFeatures => BaseFeatures | AddOnFeatures;

        /// <summary>
        /// Counts the table entries, 27 with the current data.
        /// </summary>
        public static int Size()
        {
            return _properties.Count;
        }

        /// <summary>
        /// Enumerates all entries in the dictionary's enumeration order, which is the same order At
        /// indexes by.
        /// </summary>
        public static IEnumerable<SkuProperties> GetSkuPropertiesValues()
        {
            return _properties.Values;
        }

        public static SkuProperties Get(Skus value)
        {
            // Returns null for a SKU that has no entry.
            _properties.TryGetValue(value, out var rval);
            return rval;
        }

        public static SkuProperties At(int index)
        {
            SkuProperties rval = null;
            // An index at or beyond the count returns null, and a negative index makes ElementAt
            // throw.
            if (index < _properties.Count) {
                rval = _properties.ElementAt(index).Value;
            }
            return rval;
        }
    }
}
