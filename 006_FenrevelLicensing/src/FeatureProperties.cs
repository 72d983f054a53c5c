/*
 * Holds a fixed table of licensed product features, each a product, a feature number and a display
 * name. It is keyed by one 64-bit value per product and feature pair. Lookups go through the
 * generic Get, which turns any enum into its numeric value, or through the UInt32 overload. Size,
 * GetFeatureProperties and At expose the whole table for listing. Instances are created only by
 * the static initializer.
 */
namespace Fenrevel.Licensing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Localization;

    public sealed class FeatureProperties
    {
        private const string PanelConnection = @"Panel Connection(s)";
        private const string IPASupport = @"IPA Support";

        /// <summary>
        /// The Resources names are read once, when the class is first used, so later changes to the
        /// UI culture do not change these Name values.
        /// </summary>
        private static readonly Dictionary<UInt64, FeatureProperties> _properties = new Dictionary<ulong, FeatureProperties>
        {
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.Client), new FeatureProperties(LicensedProducts.FenrevelNet, 1, Resources.Client) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.Control), new FeatureProperties(LicensedProducts.FenrevelNet, 2, Resources.Control) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.Connect), new FeatureProperties(LicensedProducts.FenrevelNet, 3, PanelConnection) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.UL), new FeatureProperties(LicensedProducts.FenrevelNet, 4, Resources.UL) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.AudioConnect), new FeatureProperties(LicensedProducts.FenrevelNet, 5, @"Audio Connection(s)") },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.Esd), new FeatureProperties(LicensedProducts.FenrevelNet, 6, Resources.Dealer_Only) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.StandAlone), new FeatureProperties(LicensedProducts.FenrevelNet, 7, Resources.Stand_Alone) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.FmtOperations), new FeatureProperties(LicensedProducts.FenrevelNet, 9, Resources.FMT) },
            { BuildKey(LicensedProducts.FenrevelNet, FenrevelNetFeatures.IpaSupport), new FeatureProperties(LicensedProducts.FenrevelNet, 10, IPASupport) },

            { BuildKey(LicensedProducts.BACnetLink, BACnetLinkFeatures.Link), new FeatureProperties(LicensedProducts.BACnetLink, 1, Resources.BACnet_Link) },
            { BuildKey(LicensedProducts.BACnetLink, BACnetLinkFeatures.Connect), new FeatureProperties(LicensedProducts.BACnetLink, 2, PanelConnection) },
            { BuildKey(LicensedProducts.BACnetLink, BACnetLinkFeatures.IpaSupport), new FeatureProperties(LicensedProducts.BACnetLink, 3, IPASupport) },

            { BuildKey(LicensedProducts.IntelliViewLink, IntelliViewLinkFeatures.Link), new FeatureProperties(LicensedProducts.IntelliViewLink, 1, Resources.IntelliView_Link) },
            { BuildKey(LicensedProducts.IntelliViewLink, IntelliViewLinkFeatures.Connect), new FeatureProperties(LicensedProducts.IntelliViewLink, 2, PanelConnection) },
            { BuildKey(LicensedProducts.IntelliViewLink, IntelliViewLinkFeatures.IpaSupport), new FeatureProperties(LicensedProducts.IntelliViewLink, 3, IPASupport) },

            { BuildKey(LicensedProducts.ModbusLink, ModbusLinkFeatures.Link), new FeatureProperties(LicensedProducts.ModbusLink, 1, Resources.Modbus_Link) },
            { BuildKey(LicensedProducts.ModbusLink, ModbusLinkFeatures.Connect), new FeatureProperties(LicensedProducts.ModbusLink, 2, PanelConnection) },
            { BuildKey(LicensedProducts.ModbusLink, ModbusLinkFeatures.IpaSupport), new FeatureProperties(LicensedProducts.ModbusLink, 3, IPASupport) },

            { BuildKey(LicensedProducts.Internal, InternalFeatures.FenrevelNetPasswordReset), new FeatureProperties(LicensedProducts.Internal, 1, Resources.Password_Reset_Tool) },
            { BuildKey(LicensedProducts.Internal, InternalFeatures.WssPurchasingTool), new FeatureProperties(LicensedProducts.Internal, 2, Resources.Wireless_Supervisor_Purchasing_Tool) },
            { BuildKey(LicensedProducts.Internal, InternalFeatures.WssManufacturingTool), new FeatureProperties(LicensedProducts.Internal, 3, Resources.Wireless_Supervisor_Manufacturing_Tool) },
            { BuildKey(LicensedProducts.Internal, InternalFeatures.SubscriptionRenewalTool), new FeatureProperties(LicensedProducts.Internal, 4, Resources.Subscription_Renewal_Tool) },
            { BuildKey(LicensedProducts.Internal, InternalFeatures.SubscriptionRenewalToolUpgrade), new FeatureProperties(LicensedProducts.Internal, 5, Resources.Subscription_Renewal_Can_Upgrade) },
            { BuildKey(LicensedProducts.Internal, InternalFeatures.BackdoorPasswordTool), new FeatureProperties(LicensedProducts.Internal, 6, "Backdoor Password Tool")},
        };

        /// <summary>
        /// Feature stores the literal number given in the table, while the key is built from the
        /// enum value. The two agree only while each enum value equals its literal.
        /// </summary>
        private FeatureProperties(LicensedProducts product, UInt32 feature, string name)
        {
            Product = product;
            Feature = feature;
            Name = name;
        }

        public LicensedProducts Product { get; }
        public UInt32 Feature { get; }
        public string Name { get; }

        /// <summary>
        /// Convert.ToUInt32 throws OverflowException for an enum whose value is negative.
        /// </summary>
        public static FeatureProperties Get<T>(LicensedProducts product, T feature) where T : Enum
        {
            return Get(product, Convert.ToUInt32(feature));
        }

        public static Int32 Size() => _properties.Count;

        public static IEnumerable<FeatureProperties> GetFeatureProperties() => _properties.Values;

        /// <summary>
        /// TryGetValue leaves value as null on a miss, so an unknown product and feature pair
        /// returns null.
        /// </summary>
        public static FeatureProperties Get(LicensedProducts product, UInt32 feature)
        {
            _properties.TryGetValue(BuildKey(product, feature), out FeatureProperties value);
            return value;
        }

        /// <summary>
        /// The index runs over the dictionary's enumeration order, and an index at or past Count
        /// returns null. Each call walks the entries from the start.
        /// </summary>
        public static FeatureProperties At(Int32 index)
        {
            FeatureProperties value = default(FeatureProperties);

            if (index < _properties.Count)
            {
                value = _properties.ElementAt(index).Value;
            }

            return value;
        }

        /// <summary>
        /// The product goes in the upper 32 bits and the feature in the lower 32, so a product of 2
        /// with feature 3 gives 0x0000000200000003. Pairs never collide as long as the product fits
        /// in 32 bits.
        /// </summary>
        private static UInt64 BuildKey(LicensedProducts product, UInt32 feature)
        {
            return ((UInt64)((Int32)product) << 32) | feature;
        }

        private static UInt64 BuildKey<T>(LicensedProducts product, T feature) where T : Enum
        {
            return BuildKey(product, Convert.ToUInt32(feature));
        }
    }
}
