/*
 * Generated base for the active-vertical-languages response. Its one SOAP body member,
 * QueryResult, is a CustomListDataContract of vertical-language rows, and it also has an
 * extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetAllActiveVerticalLanguagesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until a caller assigns a list, so an empty response and a never-filled response are
		/// not the same on the wire.
		/// </summary>
		private CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> _queryResult;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[MessageBodyMember]
		public CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
			}
		}
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
