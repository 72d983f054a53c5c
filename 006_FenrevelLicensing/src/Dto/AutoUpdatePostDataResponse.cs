/*
 * Carries only the session token returned for an update post.
 */
namespace Fenrevel.Licensing.Dto
{
	public class AutoUpdatePostDataResponse
	{
		public string SessionToken { get; set; }
	}
}
