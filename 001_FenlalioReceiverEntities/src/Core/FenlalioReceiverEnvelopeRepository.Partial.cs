/*
 * Concrete envelope repository that passes its database name to the abstract generated base, which
 * holds the stored-procedure mappings.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Core
{
	public class FenlalioReceiverEnvelopeRepository : FenlalioReceiverEnvelopeRepositoryGenerated
	{
		#region Constructors
		public FenlalioReceiverEnvelopeRepository(string databaseName) : base(databaseName){}
		#endregion
	}
}
