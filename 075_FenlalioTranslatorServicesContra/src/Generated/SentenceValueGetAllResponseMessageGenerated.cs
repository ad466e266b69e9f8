using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// MessageContract class <c>SentenceValueGetAllResponseMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceValueGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// This holds every sentence value unfiltered, and it may be null if the service sets no
		/// list.
		/// </summary>
		private CustomListDataContract<SentenceValueDataContract> _queryResult;
		/// <summary>
		/// Gets or sets the <see cref="QueryResult"/> property.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<SentenceValueDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it keeps unknown members for a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Specifies a data object that can hold additional data.
        /// </summary>
        /// <returns>
        /// An object that contains data that is not part of the current version of this data contract.
        /// </returns>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

		#endregion
	}
}
