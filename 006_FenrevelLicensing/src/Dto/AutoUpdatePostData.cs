/*
 * Adds a session token and one package data segment to the update metadata.
 */
namespace Fenrevel.Licensing.Dto
{
	public class AutoUpdatePostData : AutoUpdateMetadata
	{
		public string SessionToken { get; set; }
		public string PackageDataSegment { get; set; }
	}
}
