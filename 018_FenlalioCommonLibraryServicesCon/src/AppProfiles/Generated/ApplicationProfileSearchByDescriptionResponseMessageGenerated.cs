/*
 * Generated base for the search-by-description response. Its only body member is QueryResult, a
 * CustomListDataContract of result rows, and it inherits from ResponseMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
	public class ApplicationProfileSearchByDescriptionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		/// <summary>
		/// This field starts as null; the class neither creates an empty list nor checks that one
		/// was assigned.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionQueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		/// <summary>
		/// Assigning this property replaces the whole list reference rather than adding to an
		/// existing list.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionQueryResultSetDataContract> QueryResult
		{
			get { return this._queryResult; }
			set { this._queryResult = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
