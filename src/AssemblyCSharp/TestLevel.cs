/*
 * Test stages: the starting test and the one after the first.
 */
namespace AssemblyCSharp
{
	public enum TestLevel
	{
		Start,
		AfterFirst
	}
}
