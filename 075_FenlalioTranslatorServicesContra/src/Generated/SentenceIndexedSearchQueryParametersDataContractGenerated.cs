using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// Data contract class <c>SentenceIndexedSearchQueryParametersDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
	{

		/// <summary>
		/// Every member of this class is optional on the wire, so a caller may send any subset. A
		/// field left out arrives as null, and the service has to read null as "no filter" rather
		/// than as a value to match.
		/// </summary>
		private string _code;
		/// <summary>
		/// Gets or sets the <see cref="Code"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		/// <summary>
		/// This is nullable so that "no type filter" can be told apart from the enum's default
		/// member. A plain enum would always send a value and so would always filter.
		/// </summary>
		private SentenceTypeDataContract? _sentenceType;
		/// <summary>
		/// Gets or sets the <see cref="SentenceType"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public SentenceTypeDataContract? SentenceType
		{
			get { return _sentenceType; }
			set { _sentenceType = value; }
		}
		private string _valueToSearch;
		/// <summary>
		/// Gets or sets the <see cref="ValueToSearch"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string ValueToSearch
		{
			get { return _valueToSearch; }
			set { _valueToSearch = value; }
		}
		private string _availableTranslation;
		/// <summary>
		/// Gets or sets the <see cref="AvailableTranslation"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string AvailableTranslation
		{
			get { return _availableTranslation; }
			set { _availableTranslation = value; }
		}
		/// <summary>
		/// StartIdx and EndIdx are nullable longs and are not checked against each other here. A
		/// caller may send only one bound, or a start greater than the end.
		/// </summary>
		private long? _startIdx;
		/// <summary>
		/// Gets or sets the <see cref="StartIdx"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? StartIdx
		{
			get { return _startIdx; }
			set { _startIdx = value; }
		}
		private long? _endIdx;
		/// <summary>
		/// Gets or sets the <see cref="EndIdx"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? EndIdx
		{
			get { return _endIdx; }
			set { _endIdx = value; }
		}
		/// <summary>
		/// This is nullable so that leaving out the order is distinct from asking for the enum's
		/// first member.
		/// </summary>
		private SentenceIndexedSearchOrderParamDataContract? _orderParam;
		/// <summary>
		/// Gets or sets the <see cref="OrderParam"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public SentenceIndexedSearchOrderParamDataContract? OrderParam
		{
			get { return _orderParam; }
			set { _orderParam = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// The attribute keeps binary serialization from copying unknown-member data.
        /// DataContractSerializer still fills this field through the ExtensionData property.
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
            // Members from a newer contract that this type does not know are kept here. They are
            // written back when the object is reserialized, so a round trip through an older
            // client keeps them.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

		#endregion

		#region special fields

		#endregion

	}
}
