using System;
using System.Web;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	/// <summary>
	///	Data contract for the entity SentenceValue of service ICoreService. [Generated]
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.translations.example/translator/Core")]
	public partial class SentenceValueUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
		#region IExtensibleDataObject Members
		/// <summary>
		/// Property that gives access to IExtensibleDataObject
		/// </summary>
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Implements IExtensibleDataObject Property
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps members this version does not know about, so they survive a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
        /// <summary>
        /// Members marked IsRequired=true must be present on the wire, or DataContractSerializer
        /// rejects the message. Value, LanguageId and SentenceId may be omitted.
        /// </summary>
        private String _value;
        /// <summary>
        /// Required; a missing member fails deserialization instead of defaulting to false.
        /// </summary>
        private Boolean _createdFromImport;
        /// <summary>
        /// Required; a missing Id fails deserialization instead of defaulting to 0.
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// Nullable and optional, so an absent language stays null and is distinct from 0.
        /// </summary>
        private Nullable<Int64> _languageId;
        private Nullable<Int64> _sentenceId;
        /// <summary>
        /// Required version number carried with every update.
        /// </summary>
        private Int32 _versionNumber;
		/// <summary>
		/// Value Property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public String Value
		{
			get
			{
				return this._value;
			}
			set
			{
                this._value = value;
			}
		}
		/// <summary>
		/// CreatedFromImport Property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Boolean CreatedFromImport
		{
			get
			{
				return this._createdFromImport;
			}
			set
			{
                this._createdFromImport = value;
			}
		}
		/// <summary>
		/// Id Property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int64 Id
		{
			get
			{
				return this._id;
			}
			set
			{
                this._id = value;
			}
		}
		/// <summary>
		/// LanguageId Property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public Nullable<Int64> LanguageId
		{
			get
			{
				return this._languageId;
			}
			set
			{
                this._languageId = value;
			}
		}
		/// <summary>
		/// SentenceId Property.
		/// </summary>
		[DataMember(IsRequired=false)]
		public Nullable<Int64> SentenceId
		{
			get
			{
				return this._sentenceId;
			}
			set
			{
                this._sentenceId = value;
			}
		}
		/// <summary>
		/// VersionNumber Property.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int32 VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
                this._versionNumber = value;
			}
		}

		/// <summary>
		/// Parameterless constructor used by the serializer.
		/// </summary>
		public SentenceValueUpdateDataContractGenerated()
		{
		}
	}
}
