/*
 DocumentReceiverRepository Business logic (DocumentReceiver manager).
*/
using System;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	/// <summary>
	/// Object that represents the Business Entity: DocumentReceiver's repository.
	/// </summary>
	public class DocumentReceiverRepository : DocumentReceiverRepositoryGenerated {
	
		/// <summary>
		/// Create a new object
		/// </summary>
        public DocumentReceiverRepository(string databaseName) : base(databaseName) {
		}
   }	
}
