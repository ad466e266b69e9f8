/*
 * An empty NUnit fixture whose one test has no body and always passes.
 */
namespace Fenlalio.Practices.Common.Tests
{
	using NUnit.Framework;
	using Fenlalio.CommonLibrary.Collections;

	[TestFixture]
	public class TreeTests
	{
		[Test]
		public void PareNodeConstructor ()
		{

		}


	}
}
