/*
 * Defines the reply to the POT search count: a single body member holding the result-set contract
 * whose Count field carries the total.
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
	/// Proposal to count all the records that were returned by a POT Free Options search
	/// </summary>
	[MessageContract]
	public class POTCountSearchQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until set, so a reply built with the default constructor carries no result
		/// object.
		/// </summary>
		private POTCountSearchQueryQueryResultSetDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		[MessageBodyMember()]
		public POTCountSearchQueryQueryResultSetDataContract QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}
	
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
		
		public POTCountSearchQueryResponseMessageGenerated (){}

	}
}
