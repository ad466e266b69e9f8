/*
 * Response message contract whose single body member, QueryResult, is a CustomListDataContract of
 * TimeZoneRefDataDataContract entries; it derives from ResponseMessageDataContract and keeps
 * members the receiver does not recognize in ExtensionData.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class TimeZoneRefDataGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
	    #region Fields

		/// <summary>
		/// Never initialized here, so it stays null unless set or deserialized; readers should
		/// check for null before touching the list.
		/// </summary>
		private CustomListDataContract<TimeZoneRefDataDataContract> _queryResult;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public CustomListDataContract<TimeZoneRefDataDataContract> QueryResult
		{
			get
			{
				return _queryResult;
			}
			set
			{
				_queryResult = value;
			}
		}

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
	    #endregion 
	}
}
