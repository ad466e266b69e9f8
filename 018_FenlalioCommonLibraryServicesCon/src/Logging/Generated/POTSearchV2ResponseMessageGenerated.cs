/*
 * Response message for the POT search V2 operation, whose body is a CustomListDataContract of
 * POTSearchV2QueryResultSetDataContract rows. It declares no constructors, so the implicit
 * parameterless one is used.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class POTSearchV2ResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Fields
		private CustomListDataContract<POTSearchV2QueryResultSetDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties
		/// <summary>
		/// Null until assigned, so a reader must check for null as well as for an empty list.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<POTSearchV2QueryResultSetDataContract> QueryResult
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
		#endregion
	}

}
