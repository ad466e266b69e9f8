using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// Data contract class <c>SentenceUpdateDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Code, State, SentenceType, CreatedFromImport, Id and VersionNumber are required. An
		/// update missing any of them fails to deserialize.
		/// </summary>
		private string _code;
		/// <summary>
		/// Gets or sets the <see cref="Code"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		private string _deployPackageVersion;
		/// <summary>
		/// Gets or sets the <see cref="DeployPackageVersion"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string DeployPackageVersion
		{
			get { return _deployPackageVersion; }
			set { _deployPackageVersion = value; }
		}
		private string _description;
		/// <summary>
		/// Gets or sets the <see cref="Description"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// State and SentenceType are plain enums. An unset value serializes as the enum default,
		/// so it is always sent, even when it was never assigned.
		/// </summary>
		private SentenceStateDataContract _state;
		/// <summary>
		/// Gets or sets the <see cref="State"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public SentenceStateDataContract State
		{
			get { return _state; }
			set { _state = value; }
		}
		private SentenceTypeDataContract _sentenceType;
		/// <summary>
		/// Gets or sets the <see cref="SentenceType"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public SentenceTypeDataContract SentenceType
		{
			get { return _sentenceType; }
			set { _sentenceType = value; }
		}
		private bool _createdFromImport;
		/// <summary>
		/// Gets or sets the <see cref="CreatedFromImport"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public bool CreatedFromImport
		{
			get { return _createdFromImport; }
			set { _createdFromImport = value; }
		}
		/// <summary>
		/// This is null when the sentence has no fallback. No check here stops it from pointing to
		/// the sentence's own Id.
		/// </summary>
		private long? _fallBackSentenceId;
		/// <summary>
		/// Gets or sets the <see cref="FallBackSentenceId"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? FallBackSentenceId
		{
			get { return _fallBackSentenceId; }
			set { _fallBackSentenceId = value; }
		}
		private string _mvcValue;
		/// <summary>
		/// Gets or sets the <see cref="MvcValue"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MvcValue
		{
			get { return _mvcValue; }
			set { _mvcValue = value; }
		}
		/// <summary>
		/// This is the create/update set for the per-language values, and it is optional. When it
		/// is null, no value changes are described.
		/// </summary>
		private SentenceValueCUDListDataContract _values;
		/// <summary>
		/// Gets or sets the <see cref="Values"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public SentenceValueCUDListDataContract Values
		{
			get { return _values; }
			set { _values = value; }
		}
		/// <summary>
		/// The Mig* strings are optional free text that is carried through unchanged. None of them
		/// is validated here.
		/// </summary>
		private string _migNewCode;
		/// <summary>
		/// Gets or sets the <see cref="MigNewCode"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigNewCode
		{
			get { return _migNewCode; }
			set { _migNewCode = value; }
		}
		private string _migOldCode;
		/// <summary>
		/// Gets or sets the <see cref="MigOldCode"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigOldCode
		{
			get { return _migOldCode; }
			set { _migOldCode = value; }
		}
		private string _migFriendlyId;
		/// <summary>
		/// Gets or sets the <see cref="MigFriendlyId"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigFriendlyId
		{
			get { return _migFriendlyId; }
			set { _migFriendlyId = value; }
		}
		private string _migRealFullPath;
		/// <summary>
		/// Gets or sets the <see cref="MigRealFullPath"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigRealFullPath
		{
			get { return _migRealFullPath; }
			set { _migRealFullPath = value; }
		}
		private string _migMvcFilePath;
		/// <summary>
		/// Gets or sets the <see cref="MigMvcFilePath"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigMvcFilePath
		{
			get { return _migMvcFilePath; }
			set { _migMvcFilePath = value; }
		}
		private string _migAdditionalInfo;
		/// <summary>
		/// Gets or sets the <see cref="MigAdditionalInfo"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string MigAdditionalInfo
		{
			get { return _migAdditionalInfo; }
			set { _migAdditionalInfo = value; }
		}
		/// <summary>
		/// Id is required and, through the converting constructor, must be positive for an update.
		/// </summary>
		private long _id;
		/// <summary>
		/// Gets or sets the <see cref="Id"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		private long? _groupId;
		/// <summary>
		/// Gets or sets the <see cref="GroupId"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? GroupId
		{
			get { return _groupId; }
			set { _groupId = value; }
		}
		/// <summary>
		/// VersionNumber is required and copied from the source sentence. A value of 0 is still
		/// sent because an int has no "missing" state.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// Gets or sets the <see cref="VersionNumber"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it holds unknown members for a round trip.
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
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

		#endregion

		#region special fields

		#endregion

	}
}
