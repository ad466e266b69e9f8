using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data contract of type request message for the operation UpdateMCVFiles of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class UpdateMCVFilesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable and optional; null leaves the persist choice to the server.
        /// </summary>
        private Nullable<Boolean> _doPersist;

#region IExtensibleDataObject Members
        /// <summary>
        /// Property that gives access to IExtensibleDataObject
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject Property
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Keeps members this version does not know about, so they survive a round trip.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion

         /// <summary>
         /// Protected so that only the serializer and derived messages create a request without
         /// caller context.
         /// </summary>
         protected UpdateMCVFilesRequestMessageGenerated ()
            : base() { }
         
        public UpdateMCVFilesRequestMessageGenerated (IRequestCaller reqCaller) 
            : base(reqCaller) {}

        public UpdateMCVFilesRequestMessageGenerated (RequestMessageInfo reqInfo)
            : base(reqInfo) {}

        /// <summary>
        /// DoPersist Property.
        /// </summary>
        [MessageBodyMember]
        public Nullable<Boolean> DoPersist
        {
            get { return _doPersist; }
            set { _doPersist = value; }
        }

    }
}
