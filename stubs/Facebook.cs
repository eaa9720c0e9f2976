// Stand-in for the Facebook sign-in SDK: GeneralSettings imports its namespace and calls nothing
// of it, so it holds one type only so that the namespace exists.
namespace Facebook.Unity
{
	internal static class FB
	{
	}
}
