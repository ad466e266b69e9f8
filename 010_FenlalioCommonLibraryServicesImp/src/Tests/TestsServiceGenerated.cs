/*
 * Abstract WCF service base that adds only hosting behaviour.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Tests {
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// One shared instance serves concurrent calls, so added state needs synchronization.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public abstract class TestsServiceGenerated : ServiceImplementationBase {
		protected TestsServiceGenerated() {
		}
	}
}
