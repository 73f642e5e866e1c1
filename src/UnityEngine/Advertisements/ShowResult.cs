/*
 * Result of showing an ad: it failed, was skipped, or finished.
 */
namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}
}
