/*
 * Carries the answer to an init-horizontal-language-display request as a WCF message contract: one
 * HorizontalLanguageDataContract plus the selected market, portal and company as strings. Each
 * public property marked MessageBodyMember becomes its own element in the message body. The
 * backing fields hold values without checks, so null or empty strings pass through exactly as set.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private HorizontalLanguageDataContract _horizontalLanguageToDisplay;
        private string _selectedMarket;
        private string _selectedPortal;
        private string _selectedCompany;
        /// <summary>
        /// Marked NonSerialized, so formatters that honor the attribute skip it. ExtensionData has
        /// no MessageBodyMember mark either, so it is not a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public HorizontalLanguageDataContract HorizontalLanguageToDisplay
        {
            get { return _horizontalLanguageToDisplay; }
            set { _horizontalLanguageToDisplay = value; }
        }

        [MessageBodyMember()]
        public string SelectedMarket
        {
            get { return _selectedMarket; }
            set { _selectedMarket = value; }
        }

        [MessageBodyMember()]
        public string SelectedPortal
        {
            get { return _selectedPortal; }
            set { _selectedPortal = value; }
        }

        [MessageBodyMember()]
        public string SelectedCompany
        {
            get { return _selectedCompany; }
            set { _selectedCompany = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
