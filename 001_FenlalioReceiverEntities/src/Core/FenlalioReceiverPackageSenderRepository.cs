using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Provides repository plumbing for FenlalioReceiverPackageSenderRepository
	/// </summary>
	public class FenlalioReceiverPackageSenderRepository : FenlalioReceiverPackageSenderRepositoryGenerated
	{
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the FenlalioReceiverPackageSenderRepository class.
		/// </summary>
		public FenlalioReceiverPackageSenderRepository(string databaseName): base(databaseName) {}
		#endregion
	}
}
