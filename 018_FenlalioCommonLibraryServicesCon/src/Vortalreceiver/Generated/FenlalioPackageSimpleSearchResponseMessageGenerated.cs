/*
 * Generated base of the simple search response. On top of ResponseMessageDataContract it places a
 * list of result rows in the message body, and it keeps unknown elements through
 * IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [MessageContract]
   public class FenlalioPackageSimpleSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {
       /// <summary>
       /// Null until assigned, so a response built without setting it sends no list at all, which
       /// differs from an empty list.
       /// </summary>
       [MessageBodyMember]
       public CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> QueryResult
       {
           get { return _queryResult; }
           set { _queryResult = value; }
       }
        #region Properties ********************************************************************************************

		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		#endregion

		#region Instance Fields ****************************************************************************************

		private CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> _queryResult = null;
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Skipped by runtime serialization; ExtensionData is its only accessor.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
