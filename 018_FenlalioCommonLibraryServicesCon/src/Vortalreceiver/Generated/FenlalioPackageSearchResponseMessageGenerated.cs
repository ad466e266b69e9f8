/*
 * Generated base of the package search response. On top of ResponseMessageDataContract it places a
 * list of packages in the message body. It also keeps unrecognised elements through
 * IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [MessageContract]
   public class FenlalioPackageSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {
       /// <summary>
       /// Written to the message body; it starts null and stays so unless set, so readers must tell
       /// a null list apart from an empty one.
       /// </summary>
       [MessageBodyMember]
       public CustomListDataContract<FenlalioPackageDataContract> QueryResult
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

		private CustomListDataContract<FenlalioPackageDataContract> _queryResult = null;
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Skipped by runtime serialization; it is only reached through the ExtensionData property.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
