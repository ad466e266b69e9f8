/*
 * Describes one row returned by the extended document search: id, description, file id, name,
 * upload time, signed flag and type. All seven are required DataMembers on an EntityDataContract,
 * and DocumentSearchByExtResponseMessageGenerated returns these rows in a list. A reply missing
 * any of the seven elements fails to deserialize.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class DocumentSearchByExtQueryResultSetDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
        /// <summary>
        /// Id, UploadedDateTime and IsSigned are value types. When never set, they are written as
        /// 0, DateTime.MinValue and false rather than left out.
        /// </summary>
        private long _id;
        
        private string _description;
        
        private string _fileId;
        
        private string _name;
        
        /// <summary>
        /// Unlike the indexed-search row, this row has no signature count, uploader code, image
        /// type or classification fields, so those values cannot be filled from it.
        /// </summary>
        private DateTime _uploadedDateTime;
        
        private bool _isSigned;
        
        private string _type;
  
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
        /// A required string may still be null; it is written as a nil element, which meets
        /// IsRequired when read.
        /// </summary>
        [DataMember(IsRequired = true)]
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

        [DataMember(IsRequired = true)]
        public string FileId
        {
            get
            {
                return _fileId;
            }
            set
            {
                _fileId = value;
            }
        }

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

        [DataMember(IsRequired = true)]
        public DateTime UploadedDateTime
        {
            get
            {
                return _uploadedDateTime;
            }
            set
            {
                _uploadedDateTime = value;
            }
        }

        [DataMember(IsRequired = true)]
        public bool IsSigned
        {
            get
            {
                return _isSigned;
            }
            set
            {
                _isSigned = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Type
        {
            get
            {
                return _type;
            }

            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// This property is not a DataMember. It holds elements the serializer did not recognise so
        /// they can be written back unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
                return this._extensionDataField;
			}
			set
			{
                this._extensionDataField = value;
			}
		}
    }
}
