using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Fenrevel.Licensing;
using Fenrevel.Licensing.Cryptography;
using Fenrevel.Licensing.Model;
using Xunit;
using Record = Fenrevel.Licensing.Model.Record;

namespace Fenrevel.Tests
{
    public class LicensingTests : IDisposable
    {
        /// <summary>
        /// Field initializers and the constructor run once per test, so each test gets its own port
        /// and server, and Dispose kills it.
        /// </summary>
        private readonly int _port = Stubs.FreePort();
        private readonly Process _server;

        public LicensingTests()
        {
            _server = Stubs.StartLicenceServer(_port);
            Environment.SetEnvironmentVariable("FENREVEL_LICENSING_HOST", $"http://localhost:{_port}");
            Client.Host = Hosts.Local;
        }

        public void Dispose()
        {
            _server.Kill();
            _server.Dispose();
        }

        [Fact]
        public void ProductCodeBindIsRefusedWithTheServersMessage()
        {
            using var client = new Client(LicensedProducts.MPWSETUPDATATOOLWSS);
            var result = client.ProductCodeBind("00:1C:2C:AA:BB:CC");
            // The server answered with a refusal, so the result is Fail rather than
            // CommunicationFail, and the message starts with the server's text.
            Assert.False(result.IsSuccess);
            Assert.Equal(CommunicationResult.Fail, result.Result);
            Assert.StartsWith("The licence server refused", result.ErrorMessage);
        }

        [Fact]
        public void OtherClientCallsAreRefused()
        {
            using var client = new Client(LicensedProducts.MPWSETUPDATATOOLWSS);
            Assert.Equal(CommunicationResult.Fail, client.Login("user", "password"));
            Assert.Equal(CommunicationResult.Fail, client.Validate());
            Assert.StartsWith("The licence server refused", client.RegisterGuest("name", "a@b.c", "company").ErrorMessage);
            Assert.StartsWith("The licence server refused", client.ProductCodeGetStatistics(LicensedProducts.None).ErrorMessage);
            // The server refuses every call with Fail, so InvalidArgument for an empty user name
            // has to come from the client itself.
            Assert.Equal(CommunicationResult.InvalidArgument, client.Login("", "password"));
        }

        [Fact]
        public async System.Threading.Tasks.Task LoginSendsThePasswordInTheBodyNotTheAddress()
        {
            var port = Stubs.FreePort();
            // A bare HttpListener on its own port stands in for the server here, so the test can
            // read the raw request.
            using var listener = new HttpListener { Prefixes = { $"http://localhost:{port}/" } };
            listener.Start();
            Environment.SetEnvironmentVariable("FENREVEL_LICENSING_HOST", $"http://localhost:{port}");
            using var client = new Client(LicensedProducts.MPWSETUPDATATOOLWSS);
            // The login is not awaited yet; it waits for a reply while the listener takes the
            // request.
            var login = client.LoginAsync("user", "secret");
            var context = await listener.GetContextAsync();
            Assert.DoesNotContain("secret", context.Request.RawUrl);
            // The credentials are expected as a form body, user=user&password=secret, and not in
            // the request URL.
            Assert.Equal("user=user&password=secret", new StreamReader(context.Request.InputStream).ReadToEnd());
            // A 403 reply is expected to map to Fail.
            context.Response.StatusCode = 403;
            context.Response.Close();
            Assert.Equal(CommunicationResult.Fail, await login);
        }

        [Fact]
        public void ClosedPortIsACommunicationFailure()
        {
            // No server is started on this port, so the connection fails and the result is
            // CommunicationFail with the localized message.
            Environment.SetEnvironmentVariable("FENREVEL_LICENSING_HOST", $"http://localhost:{Stubs.FreePort()}");
            using var client = new Client(LicensedProducts.MPWSETUPDATATOOLWSS);
            var result = client.ProductCodeBind("00:1C:2C:AA:BB:CC");
            Assert.Equal(CommunicationResult.CommunicationFail, result.Result);
            Assert.Equal(Localization.Resources.Could_not_communicate_with_server, result.ErrorMessage);
        }
    }

    public class LicensingModelTests
    {
        /// <summary>
        /// Value can be changed between calls, which lets one test give two different fingerprints.
        /// </summary>
        private sealed class FixedProvider : IMachineCharacteristicProvider
        {
            public string Value;
            public string Get() => Value;
        }

        [Fact]
        public void RecordRoundTripsThroughWriterAndReader()
        {
            // AddOnFeatures sets both the top and the bottom bit, so losing or misreading the 64th
            // bit would change the value read back.
            var record = new Record { ProductId = LicensedProducts.WirelessSupervisorSetup, LicenseId = "id", CustomerName = "Ann", SkuId = Skus.ModbusLink, AddOnFeatures = 0x8000000000000001UL, LastValidation = new DateTime(2024, 3, 15, 10, 20, 30), NextValidationDays = 30, Subscriber = true, MaxVersion = "2.1", DealerId = 7, DealerName = "Dealer", SubscriptionEndDate = new DateTime(2025, 1, 2), InstalledVersion = "2.0" };
            record.ObjectCount[2] = 5;
            // Setting ObjectCount[63] relies on the record holding at least 64 counters.
            record.ObjectCount[63] = 9;
            var writer = new DataWriter();
            writer.WriteRecord(record);
            var reader = new DataReader(writer.ToValue());
            var read = reader.ReadRecord();
            Assert.False(reader.HasError);
            Assert.Equal((record.ProductId, record.LicenseId, record.SkuId, record.AddOnFeatures, record.LastValidation, record.MaxVersion, record.DealerName, record.InstalledVersion),
                (read.ProductId, read.LicenseId, read.SkuId, read.AddOnFeatures, read.LastValidation, read.MaxVersion, read.DealerName, read.InstalledVersion));
            Assert.Equal(record.ObjectCount, read.ObjectCount);
            // The SKU read back maps to the ModbusLink product.
            Assert.Equal(LicensedProducts.ModbusLink, new SkuId(read.SkuId).LicensedProduct);
        }

        [Fact]
        public void TruncatedDataSetsHasErrorAndReadsDefaults()
        {
            // The first four bytes ask for more bytes than remain, so ReadString gives null and
            // sets HasError.
            var reader = new DataReader(new byte[] { 0, 0, 0, 9, 65 });
            Assert.Null(reader.ReadString());
            Assert.True(reader.HasError);
            // Once in error, later reads give 0 instead of throwing.
            Assert.Equal(0u, reader.ReadUInt());
        }

        [Fact]
        public void Base16SafeUsesItsAlphabetAndRejectsOthers()
        {
            // Each byte becomes two letters, high nibble first. 0x01 gives "AF", with A for 0 and
            // F for 1, and 0xFF gives "ZZ".
            Assert.Equal("AFZZ", Base16Safe.To(new byte[] { 0x01, 0xFF }));
            Assert.Equal(new byte[] { 0x01, 0xFF }, Base16Safe.From("afzz"));
            // Decoding ignores case. An odd length such as "AFZ" gives null, and so does "AB",
            // because B is not in the alphabet.
            Assert.Null(Base16Safe.From("AFZ"));
            Assert.Null(Base16Safe.From("AB"));
        }

        [Fact]
        public void MachineIdIsTheHashOfTheProvidersFingerprintAndKeptWhenEmpty()
        {
            var provider = new FixedProvider { Value = "cpu|bios|\n" };
            // The expected ID is the Base64 of the SHA-256 of the fingerprint's UTF-8 bytes,
            // including the trailing "\n".
            var expected = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(provider.Value)));
            Assert.Equal(expected, LocalMachine.Id1(provider));
            provider.Value = string.Empty;
            // When the provider then returns an empty string, Id1 still gives the earlier ID
            // instead of hashing the empty string.
            Assert.Equal(expected, LocalMachine.Id1(provider));
        }
    }
}
