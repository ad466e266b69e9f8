/*
 * Generated base of the simple search request. Its constructors pass the caller or request info to
 * RequestMessageDataContract, and a single body member carries the query parameters.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [MessageContract]
   public class FenlalioPackageSimpleSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {
        /// <summary>
        /// Protected parameterless constructor; outside code must use one of the two public
        /// overloads.
        /// </summary>
        protected FenlalioPackageSimpleSearchRequestMessageGenerated(): base() {}
        public FenlalioPackageSimpleSearchRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public FenlalioPackageSimpleSearchRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
   
      /// <summary>
      /// Serialized into the message body; it starts null, so a request sent without setting it
      /// carries no parameters.
      /// </summary>
      [MessageBodyMember]
      public FenlalioPackageSimpleSearchQueryParametersDataContract QueryParameters
      {
          get { return _queryParameters; }
          set { _queryParameters = value; }
      }
       #region Properties ********************************************************************************************

		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		#endregion

		#region Instance Fields ****************************************************************************************

		private FenlalioPackageSimpleSearchQueryParametersDataContract _queryParameters = null;
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Excluded from runtime serialization; the field is reached only through ExtensionData.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
