using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    /// <summary>
    ///  Data contract for an update request over a 'GroupUpdate' object.
    /// </summary>
    /// <iisModule>Alerts</iisModule>
    /// <iisService>AlertGroupUpdate</iisService>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
    public  class AlertGroupUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Private members

        /// <summary>
        /// Name, Code, Active, the three Send flags, Id, UniqueIdentifier and VersionNumber are
        /// marked IsRequired, so deserialization fails if any of them is absent from the message.
        /// </summary>
        private string _name;
        private string _code;
        private string _description;
        private bool _active;
        private bool _sendMail;
        private bool _sendSms;
        private bool _sendHomePage;
        /// <summary>
        /// The recipient lists are optional members, so a request may omit them entirely and these
        /// fields then stay null.
        /// </summary>
        private AlertGroupRecipientCUDListDataContract _emailRecipients;
        private AlertGroupRecipientCUDListDataContract _smsRecipients;

        /// <summary>
        /// The extension data is excluded from binary serialization because ExtensionDataObject is
        /// not serializable. It only carries unknown XML members through a DataContractSerializer
        /// round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Id, UniqueIdentifier and VersionNumber are declared on this class itself, not inherited,
        /// so they serialize under this contract's namespace.
        /// </summary>
        private long _id;
        private string _uniqueIdentifier;
        /// <summary>
        /// VersionNumber is carried only by update contracts. The create conversions in the adapter
        /// never copy it.
        /// </summary>
        private int _versionNumber;
        #endregion

        #region Public Properties


        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        /// <value>The Name.</value>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }


        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        /// <value>The Code.</value>
        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }


        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        /// <value>The Description.</value>
        [DataMember(IsRequired = false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }


        /// <summary>
        /// Gets or sets the Active.
        /// </summary>
        /// <value>The Active.</value>
        [DataMember(IsRequired = true)]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
            }
        }


        /// <summary>
        /// Gets or sets the SendMail.
        /// </summary>
        /// <value>The SendMail.</value>
        [DataMember(IsRequired = true)]
        public bool SendMail
        {
            get
            {
                return _sendMail;
            }
            set
            {
                _sendMail = value;
            }
        }


        /// <summary>
        /// Gets or sets the SendSms.
        /// </summary>
        /// <value>The SendSms.</value>
        [DataMember(IsRequired = true)]
        public bool SendSms
        {
            get
            {
                return _sendSms;
            }
            set
            {
                _sendSms = value;
            }
        }


        /// <summary>
        /// Gets or sets the SendHomePage.
        /// </summary>
        /// <value>The SendHomePage.</value>
        [DataMember(IsRequired = true)]
        public bool SendHomePage
        {
            get
            {
                return _sendHomePage;
            }
            set
            {
                _sendHomePage = value;
            }
        }


        /// <summary>
        /// Gets or sets the EmailRecipients.
        /// </summary>
        /// <value>The EmailRecipients.</value>
        [DataMember(IsRequired = false)]
        public AlertGroupRecipientCUDListDataContract EmailRecipients
        {
            get
            {
                return _emailRecipients;
            }
            set
            {
                _emailRecipients = value;
            }
        }


        /// <summary>
        /// Gets or sets the SmsRecipients.
        /// </summary>
        /// <value>The SmsRecipients.</value>
        [DataMember(IsRequired = false)]
        public AlertGroupRecipientCUDListDataContract SmsRecipients
        {
            get
            {
                return _smsRecipients;
            }
            set
            {
                _smsRecipients = value;
            }
        }


        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }


        /// <summary>
        /// Gets or sets the UniqueIdentifier.
        /// </summary>
        /// <value>The UniqueIdentifier.</value>
        [DataMember(IsRequired = true)]
        public string UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            set
            {
                _uniqueIdentifier = value;
            }
        }


        /// <summary>
        /// Gets or sets the VersionNumber.
        /// </summary>
        /// <value>The VersionNumber.</value>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// When a newer peer sends members this contract does not know, they are kept here and
        /// written back out on reserialization, so a round trip does not drop them.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
