namespace Fenrevel.Licensing
{
  using System;
  using System.Net.Http.Headers;
  using System.Net.Http;
  using System.Threading;
  using System.Web;
  using Newtonsoft.Json;
  using Fenrevel.Licensing.Dto;

  /// <summary>
  /// A license client.
  /// </summary>
  public sealed partial class Client : IDisposable
  {
    readonly string _assetId;
    readonly LicensedProducts _productId;

    static readonly TimeSpan _defaultTimeout = TimeSpan.FromSeconds(10); // NOTE: Long enough, given DNS lookup is slow.
    static HttpClientHandler _handler = new HttpClientHandler { AllowAutoRedirect = false };
    HttpClient _client;

    #region query string keys
    const string LicenseIdKey = "licenseId";
    const string AssetIdKey = "assetId";
    const string ProductIdKey = "productId";
    #endregion

    /// <summary>
    /// Creates a instance with <see cref="LicensedBrands.Unknown"/> as the brand.
    /// </summary>
    /// <param name="productId">The product ID of the current software product.</param>
    public Client(LicensedProducts productId)
      : this(productId, LicensedBrands.Unknown)
    {
    }

    /// <summary>
    /// Creates an instance.
    /// </summary>
    /// <param name="productId">The product ID of the current software product.</param>
    /// <param name="brand">
    /// The brand of this software. Each brand services a different demographic and has custom configuration,
    /// such as privacy statements, website, etc...
    /// </param>
    public Client(LicensedProducts productId, LicensedBrands brand)
    {
      if (brand != LicensedBrands.Unknown) Config.Brand = brand;

      _productId = productId;
      _assetId = SoftwareLicense.AssetId;

      Init();
    }

    /// <summary>
    /// Creates an instance.
    /// </summary>
    /// <param name="assetId">The asset ID of this PC.</param>
    /// <param name="brand">
    /// The brand of this software. Each brand services a different demographic and has custom configuration,
    /// such as privacy statements, website, etc...
    /// </param>
    public Client(string assetId, LicensedBrands brand)
    {
      _assetId = assetId;
      Config.Brand = brand;

      Init();
    }

    /// <summary>
    /// Creates an instance.
    /// </summary>
    /// <param name="brand">
    /// The brand of this software. Each brand services a different demographic and has custom configuration,
    /// such as privacy statements, website, etc...
    /// </param>
    public Client(LicensedBrands brand)
      : this(string.Empty, brand)
    { 
    }

    /// <summary>
    /// Get or sets which host licensing server to use. Set with AddInSecret only!
    /// </summary>
    public static Hosts Host
    {
      get { return Config.Host; }
      set { Config.Host = value; }
    }

    /// <summary>
    /// Get the host name for this license client.
    /// </summary>
    public static string HostName { get { return Config.HostName; } }

    /// <summary>
    /// Get the host description for this license client.
    /// </summary>
    public static string HostDescription { get { return Config.HostDescription; } }

    /// <summary>
    /// Releases all unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      if (_client != null)
      {
        _client.Dispose();
        _client = null;
      }
    }

    void Init()
    {
      _client = new HttpClient(_handler, false) { Timeout = _defaultTimeout };
      _client.DefaultRequestHeaders.Accept.Clear();
      _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
    }
  }
}
