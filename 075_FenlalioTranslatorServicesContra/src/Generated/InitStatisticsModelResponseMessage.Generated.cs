/*
 * Carries the reply of the statistics init operation as an unwrapped message contract whose single
 * body part is a list of translation count results, stored in a private field with no checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract(IsWrapped = false)]
	public class InitStatisticsModelResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// This is the only body member declared here, and it reads back as null when the service
        /// never assigns the list.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public CustomListDataContract<CountTranslationsQueryResultSetDataContract> CountTranslationsResults
        {
            get { return _countTranslationsResults; }
            set { _countTranslationsResults = value; }
        }

        private CustomListDataContract<CountTranslationsQueryResultSetDataContract> _countTranslationsResults;

        /// <summary>
        /// This field is kept out of the body and serves only as IExtensibleDataObject storage.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
