/*
 * Response message contract for a single-entry lookup: QueryResult holds one
 * TimeZoneRefDataDataContract rather than a list, while ExtensionData keeps unrecognized members
 * and the rest comes from ResponseMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class TimeZoneRefDataGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
	    #region Fields

		/// <summary>
		/// Left null unless set or deserialized, so a response carrying no entry reads as null
		/// here.
		/// </summary>
		private TimeZoneRefDataDataContract _queryResult;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public TimeZoneRefDataDataContract QueryResult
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
