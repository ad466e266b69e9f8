/*
 * Response message contract for the receipt event operation, with one body member, Receipt, which
 * is null until assigned. It has the same shape as the generic receipt response but is a separate
 * type, so each operation keeps its own contract.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated {
    /// <summary>
    /// Defines the response message of the Process Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessReceiptEventResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Class Members
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract _receipt;
		/// <summary>
		/// The NonSerialized attribute keeps this holder out of runtime serialization.
		/// </summary>
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion

		#region Public Properties
		[MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract Receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
		
		public ExtensionDataObject ExtensionData {  
			get { return _extensionDataField; }
			set { _extensionDataField = value; } 
		}
		#endregion
		public ProcessReceiptEventResponseMessageGenerated()
		{
		}
	}
}
