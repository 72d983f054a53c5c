/*
 * Splits a SKU's int into a product, kept minus one in the top bits, and a 24-bit index.
 */
namespace Fenrevel.Licensing
{
    public sealed class SkuId
    {
        private readonly int _value;

        public SkuId(Skus sku)
        {
            _value = (int)sku;
        }

        public int Index => _value & 0x00FFFFFF;
        public LicensedProducts LicensedProduct => (LicensedProducts)((_value >> 24) + 1);

        public static int Build(LicensedProducts licensedProduct, int index)
        {
            // Product 2 with index 5 gives 0x01000005.
            return ((((int)licensedProduct) - 1 << 24) | index);
        }
    }
}
