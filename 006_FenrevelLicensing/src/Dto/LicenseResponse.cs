/*
 * Wraps the license string carried in a license response.
 */
using Newtonsoft.Json;

namespace Fenrevel.Licensing.Dto
{
	internal sealed class LicenseResponse
	{
		public string LicenseString { get; set; }
	}
}
