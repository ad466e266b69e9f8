/*
 * A query parameter contract carrying a single required BuyerPPI string, plus ExtensionData that
 * keeps unrecognised elements across a read and re-write.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{ 
	/// <summary>
	/// Data Contract CountMessagesReceivedByBuyerPPIQueryParametersDataContractGenerated;
	/// Base Type : Fenlalio.CommonLibrary.SOA.EntityDataContract;
	/// Derived Concrete Class Name : CountMessagesReceivedByBuyerPPIQueryParametersDataContract;
	/// Extension Location : Services\Contracts; 
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.contracts.example/commonlibrary/Messages")]
 	public class CountMessagesReceivedByBuyerPPIQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
#region Private

		private string _buyerPPI		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		/// <summary>
		/// IsRequired only demands that the element be present. A null BuyerPPI is written as a nil
		/// element and read back as null without error, while an absent element fails
		/// deserialization.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public string BuyerPPI		
		{
			get{  return _buyerPPI; }
			set{ _buyerPPI= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
