/*
 * Response message contract for the generic receipt event operation, carrying one body member,
 * Receipt, which stays null until it is set. ExtensionData implements IExtensibleDataObject and is
 * not a body member. The public parameterless constructor lets callers and serializers create an
 * empty response.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events.Generated {
    /// <summary>
    /// Defines the response message of the Process Generic Receipt Event operation.
    /// </summary>
    [MessageContract]
    public class ProcessGenericReceiptEventResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Class Members
		private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract _receipt;
		/// <summary>
		/// The NonSerialized attribute excludes this holder from runtime serialization.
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
		public ProcessGenericReceiptEventResponseMessageGenerated()
		{
		}
	}
}
