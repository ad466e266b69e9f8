/*
 * Defines the reply to a POT search export. It carries a file id string and a flag saying whether
 * more entities remain beyond the exported ones.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	/// Proposal to export all the records that were returned by a POT Free Options search
	/// </summary>
	[MessageContract]
	public class POTSearchExportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// FileId stays null when never set. HasMoreEntities is a bool and is always sent, false by
		/// default.
		/// </summary>
		private string _fileId;
		private bool _hasMoreEntities;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		[MessageBodyMember()]
		public string FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}
		
	
		[MessageBodyMember()]
		public bool HasMoreEntities
		{
			get { return _hasMoreEntities; }
			set { _hasMoreEntities = value; }
		}
	
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
		
		public POTSearchExportResponseMessageGenerated (){}

	}
}
