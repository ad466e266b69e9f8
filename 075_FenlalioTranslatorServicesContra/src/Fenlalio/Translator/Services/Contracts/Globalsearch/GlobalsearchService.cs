using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Contracts.Globalsearch
{
#region Messages


namespace Generated {
    /// <summary>
    /// Generated class for InitGlobalSearchModelRequestMessage.
    /// </summary>    
    [MessageContract]
    public partial class InitGlobalSearchModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The extension data holds unknown members from newer senders so that they survive a round
        /// trip. It is kept out of binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Constructor, empty so that .Net serialization will work.
        /// </summary>
        protected InitGlobalSearchModelRequestMessageGenerated ()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqCaller">Current IRequestCaller.</param>
        public InitGlobalSearchModelRequestMessageGenerated (IRequestCaller reqCaller) : base(reqCaller)
        {
            // Needed for now until all of the generator files create proper constructors.
        }

        /// <summary>
        /// Alternative Constructor by code - default, left for backwards compatibility.
        /// PLEASE PASS CURRENT IRequestCaller if you need a new method in a service in some function and do not have the pointer to the original handle.
        /// </summary>
        /// <param name="reqInfo">Current RequestMessageInfo.</param>
        public InitGlobalSearchModelRequestMessageGenerated (RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // Needed for now until all of the generator files create proper constructors.
        }

        /// <summary>
        /// Controller that the user is at on the UI
        /// </summary>
        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        /// <summary>
        /// Extension data for forward compatibility.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

    }
}

    /// <summary>
    /// Default request message about a method in the server
    /// </summary>    
    [MessageContract]
    public partial class InitGlobalSearchModelRequestMessage : Generated.InitGlobalSearchModelRequestMessageGenerated
    {
    #region Constructors

        /// <summary>
        /// Constructor, empty for .Net serialization to work.
        /// </summary>
        protected InitGlobalSearchModelRequestMessage () { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqCaller">Current IRequestCaller.</param>
        public InitGlobalSearchModelRequestMessage (IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Alternative Constructor by code - default, left for backwards compatibility.
        /// PLEASE PASS CURRENT IRequestCaller if you need a new method in a service in some function and do not have the pointer to the original handle.
        /// </summary>
        /// <param name="reqInfo">Current RequestMessageInfo.</param>
        public InitGlobalSearchModelRequestMessage (RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

    #endregion

    }

#region Messages


namespace Generated {
    /// <summary>
    /// Generated class for InitGlobalSearchModelResponseMessage.
    /// </summary>    
    [MessageContract]
    public partial class InitGlobalSearchModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// List of available DB objects.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SystemObjects { get; set; }

        /// <summary>
        /// Folders that are not part of SystemFolders (With their own ids).
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Extension data for forward compatibility.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    
    }
}


    /// <summary>
    /// Default response message for a method in the server.
    /// </summary>
    [MessageContract]
    public partial class InitGlobalSearchModelResponseMessage : Generated.InitGlobalSearchModelResponseMessageGenerated
    {

    #region Constructors

        /// <summary>
        /// Constructor, empty for .Net serialization to work.
        /// </summary>
        public InitGlobalSearchModelResponseMessage ()
        { }
        
    #endregion

    }
    #endregion
#endregion
}
