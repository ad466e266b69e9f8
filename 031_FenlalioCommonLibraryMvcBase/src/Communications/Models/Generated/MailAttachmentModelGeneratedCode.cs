using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  MailAttachmentModel .             
	  
	/// </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class  MailAttachmentModelGenerated : MVCEntityModelBase
	{
		
		private StringValueNode _name;

		
		private StringValueNode _fileId;

		
		private StringValueNode _ownerCode;

		
		private StringValueNode _ownerType;

		
		private BooleanValueNode _tempFile;

		
		private StringValueNode _userCode;

		
		private StringValueNode _companyCode;

		
		private Int64ValueNode _mailMessageAttachmentsId;



		public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }
		
		public virtual StringValueNode FileId { get { return _fileId; } protected set { _fileId = value; } }
		
		public virtual StringValueNode OwnerCode { get { return _ownerCode; } protected set { _ownerCode = value; } }
		
		public virtual StringValueNode OwnerType { get { return _ownerType; } protected set { _ownerType = value; } }
		
		public virtual BooleanValueNode TempFile { get { return _tempFile; } protected set { _tempFile = value; } }
		
		public virtual StringValueNode UserCode { get { return _userCode; } protected set { _userCode = value; } }
		
		public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
		
		public virtual Int64ValueNode MailMessageAttachmentsId { get { return _mailMessageAttachmentsId; } protected set { _mailMessageAttachmentsId = value; } }

		

		/// <summary>
		/// True when the base state or any of the eight field nodes is dirty. A new field must be
		/// added both here and in the constructor, or its edits go unseen.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					 || _name.IsDirty						 || _fileId.IsDirty						 || _ownerCode.IsDirty						 || _ownerType.IsDirty						 || _tempFile.IsDirty						 || _userCode.IsDirty						 || _companyCode.IsDirty						 || _mailMessageAttachmentsId.IsDirty						
					;
			}
		}

		/// <summary>
		/// Creates and registers each field node in order. IsDirty and Clone dereference these
		/// nodes, so none may be left null.
		/// </summary>
		public MailAttachmentModelGenerated()
		{
			Name = new StringValueNode();
			AddChildNode(Name);

			FileId = new StringValueNode();
			AddChildNode(FileId);

			OwnerCode = new StringValueNode();
			AddChildNode(OwnerCode);

			OwnerType = new StringValueNode();
			AddChildNode(OwnerType);

			TempFile = new BooleanValueNode();
			AddChildNode(TempFile);

			UserCode = new StringValueNode();
			AddChildNode(UserCode);

			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);

			MailMessageAttachmentsId = new Int64ValueNode();
			AddChildNode(MailMessageAttachmentsId);


			// The validator is set after every field node is in place.
			Validator = new MailAttachmentModelValidator();

		}

		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies all eight field values into a fresh MailAttachmentModel. Without markAsNew the
		/// copy shares the source Id and MailMessageAttachmentsId; with it, only the Id is replaced
		/// and the copy is marked new.
		/// </summary>
		public virtual MailAttachmentModel Clone(bool markAsNew)
		{
			MailAttachmentModel o = new MailAttachmentModel();
			o.Name.Value = this.Name.Value;
			o.FileId.Value = this.FileId.Value;
			o.OwnerCode.Value = this.OwnerCode.Value;
			o.OwnerType.Value = this.OwnerType.Value;
			o.TempFile.Value = this.TempFile.Value;
			o.UserCode.Value = this.UserCode.Value;
			o.CompanyCode.Value = this.CompanyCode.Value;
		// The source Id is copied first, so a plain clone points at the same record.
		o.Id.Value = Id.Value;
			// MailMessageAttachmentsId is copied unchanged even for a new record, so the copy
			// keeps its link to the same value.
			o.MailMessageAttachmentsId.Value = this.MailMessageAttachmentsId.Value;

			if (markAsNew)
			{
				// MarkNew runs before the fresh Id is assigned.
				o.MarkNew();
				// Replaces the Id node itself rather than its Value, so the copied Id above is
				// discarded.
				o.Id = GenerateRandomId();
			}
		return o;
		}


	}
	
	
	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  MailAttachmentModelValidator .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class  MailAttachmentModelValidatorGenerated : NodeValidator<MailAttachmentModel>
	{
		

		#region NodeValidatorBase implementation
		/// <summary>
		/// Checks no field, so any MailAttachmentModel passes unless the partial class adds rules.
		/// </summary>
		protected override bool OnValidate(MailAttachmentModel node)
		{
			var isValid = true;

			return isValid;
		}
		#endregion
	}

	

	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  MailAttachmentModelValueNode .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class MailAttachmentModelValueNodeGenerated : MVCEntityModelValueNodeBase<MailAttachmentModel>
	{
		public MailAttachmentModelValueNodeGenerated()
		{
		}

		public MailAttachmentModelValueNodeGenerated(MailAttachmentModel value)
			: base(value)
		{
		}
	}

	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  MailAttachmentModelCollection .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class MailAttachmentModelCollectionGenerated : NodeBase<MailAttachmentModel>
	{
		
	}
	
	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  MailAttachmentModelValueNodeCollectionValueNode .             
	///    </auto-generated>
	/// </summary>
	[Serializable]
	public abstract class MailAttachmentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MailAttachmentModelValueNode, MailAttachmentModel>
	{
	}
	
	
}


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[System.Serializable]
	public class MailAttachmentModel : Generated.MailAttachmentModelGenerated{}
	[System.Serializable]
	public class MailAttachmentModelValueNode : Generated.MailAttachmentModelValueNodeGenerated
	{
		public MailAttachmentModelValueNode()
		{
		}

		public MailAttachmentModelValueNode(MailAttachmentModel value)
			: base(value)
		{
		}
	}
	[System.Serializable]
	public class MailAttachmentModelCollection : Generated.MailAttachmentModelCollectionGenerated{}
	[System.Serializable]
	public class MailAttachmentModelValueNodeCollectionValueNode : Generated.MailAttachmentModelValueNodeCollectionValueNodeGenerated{}
	[System.Serializable]
	public class MailAttachmentModelValidator : Generated.MailAttachmentModelValidatorGenerated{}
}
