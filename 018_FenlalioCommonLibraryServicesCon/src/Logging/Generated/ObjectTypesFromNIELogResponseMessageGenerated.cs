/*
 * Defines the reply to the object-types lookup: a single body member holding a list of result
 * rows, each carrying one type name.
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
	/// Proposal to get all the Objects types existent in all the NIELogs.
	/// </summary>
	[MessageContract]
	public class ObjectTypesFromNIELogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until a service sets it, so a reply built with the parameterless constructor
		/// carries no list at all rather than an empty one.
		/// </summary>
		private CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}

		/// <summary>
		/// This property has no MessageBodyMember attribute, so the message contract does not send
		/// it as a body part.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}


		public ObjectTypesFromNIELogResponseMessageGenerated (){}

	}
}
