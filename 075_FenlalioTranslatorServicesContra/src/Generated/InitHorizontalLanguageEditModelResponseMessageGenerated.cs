/*
 * Response that fills a horizontal-language edit screen. It holds the language being edited and
 * full lookup lists of companies, markets and portals as key-value pairs. It also holds the
 * current market, portal and company selections, plus a company search block made of a name, its
 * found companies and three paging values. Every member is a plain get/set over a private field
 * with no validation. With no declared constructor the class gets a public parameterless one, so
 * the service can build and fill it directly.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The three company-search paging values are nullable ints, so an unset value reads as
        /// null, not zero. Nothing here checks that start lies below end or relates them to the
        /// page number.
        /// </summary>
        private int? _companySearchStartIndex;
        private int? _companySearchEndIndex;
        private int? _companySearchPageNumber;
        private HorizontalLanguageDataContract _horizontalLanguageToEdit;
        /// <summary>
        /// The All* lists and FoundCompanies share one element type. The class does not check that
        /// a Selected* string or CompanyName matches any entry in them.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _allCompanies;
        private CustomListDataContract<KeyValuePairDataContract> _allMarkets;
        private CustomListDataContract<KeyValuePairDataContract> _allPortals;
        /// <summary>
        /// Selections are plain strings kept apart from the lists above, so an empty or null value
        /// passes through unchanged.
        /// </summary>
        private string _selectedMarket;
        private string _selectedPortal;
        private string _selectedCompany;
        private string _companyName;
        private CustomListDataContract<KeyValuePairDataContract> _foundCompanies;
        /// <summary>
        /// Not sent as a body member, and skipped by formatters that honor NonSerialized.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public int? CompanySearchStartIndex
        {
            get { return _companySearchStartIndex; }
            set { _companySearchStartIndex = value; }
        }

        [MessageBodyMember()]
        public int? CompanySearchEndIndex
        {
            get { return _companySearchEndIndex; }
            set { _companySearchEndIndex = value; }
        }

        [MessageBodyMember()]
        public int? CompanySearchPageNumber
        {
            get { return _companySearchPageNumber; }
            set { _companySearchPageNumber = value; }
        }

        [MessageBodyMember()]
        public HorizontalLanguageDataContract HorizontalLanguageToEdit
        {
            get { return _horizontalLanguageToEdit; }
            set { _horizontalLanguageToEdit = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> AllCompanies
        {
            get { return _allCompanies; }
            set { _allCompanies = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> AllMarkets
        {
            get { return _allMarkets; }
            set { _allMarkets = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> AllPortals
        {
            get { return _allPortals; }
            set { _allPortals = value; }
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

        [MessageBodyMember()]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> FoundCompanies
        {
            get { return _foundCompanies; }
            set { _foundCompanies = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
