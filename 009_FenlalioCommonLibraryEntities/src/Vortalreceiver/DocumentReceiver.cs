/*
 DocumentReceiver Business logic (entity class).
*/
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	/// <summary>
	/// Object that represents the Business Entity: DocumentReceiver.
	/// </summary>
	[Serializable]
	public class DocumentReceiver : DocumentReceiverGenerated {

		/// <summary>
		/// Creates a new DocumentReceiver.
		/// </summary>
		public DocumentReceiver () {
		}

	}

}
