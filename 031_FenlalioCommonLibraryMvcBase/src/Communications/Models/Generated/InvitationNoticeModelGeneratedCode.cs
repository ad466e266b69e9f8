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
	///    Should you need to extend this class please use the partial class  InvitationNoticeModel .             
	  
	/// </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class  InvitationNoticeModelGenerated : MVCEntityModelBase
	{
		
		private StringValueNode _uniqueIdentifier;

		
		private StringValueNode _contractIdentifier;

		
		private StringValueNode _pPI;

		
		private StringValueNode _procedureProfileName;

		
		private Int32ValueNode _procedureProfileVersion;

		
		private StringValueNode _notificationMessage;

		
		private StringValueNode _extraInfo;



		public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
		
		public virtual StringValueNode ContractIdentifier { get { return _contractIdentifier; } protected set { _contractIdentifier = value; } }
		
		public virtual StringValueNode PPI { get { return _pPI; } protected set { _pPI = value; } }
		
		public virtual StringValueNode ProcedureProfileName { get { return _procedureProfileName; } protected set { _procedureProfileName = value; } }
		
		public virtual Int32ValueNode ProcedureProfileVersion { get { return _procedureProfileVersion; } protected set { _procedureProfileVersion = value; } }
		
		public virtual StringValueNode NotificationMessage { get { return _notificationMessage; } protected set { _notificationMessage = value; } }
		
		public virtual StringValueNode ExtraInfo { get { return _extraInfo; } protected set { _extraInfo = value; } }

		

		/// <summary>
		/// True when the base state or any of the seven field nodes is dirty. A field added to the
		/// constructor must also be added here, or edits to it will not make the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The fields are OR-ed in turn, so checking stops at the first dirty one.
				return
					base.IsDirty
					 || _uniqueIdentifier.IsDirty						 || _contractIdentifier.IsDirty						 || _pPI.IsDirty						 || _procedureProfileName.IsDirty						 || _procedureProfileVersion.IsDirty						 || _notificationMessage.IsDirty						 || _extraInfo.IsDirty						
					;
			}
		}

		/// <summary>
		/// Each field node is created and then registered with AddChildNode, so the tree holds all
		/// seven fields in this order. IsDirty and Clone read the backing fields directly, so every
		/// one must be set here before either is used.
		/// </summary>
		public InvitationNoticeModelGenerated()
		{
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);

			ContractIdentifier = new StringValueNode();
			AddChildNode(ContractIdentifier);

			PPI = new StringValueNode();
			AddChildNode(PPI);

			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);

			ProcedureProfileVersion = new Int32ValueNode();
			AddChildNode(ProcedureProfileVersion);

			NotificationMessage = new StringValueNode();
			AddChildNode(NotificationMessage);

			ExtraInfo = new StringValueNode();
			AddChildNode(ExtraInfo);


			// The validator is attached last, after every field node exists.
			Validator = new InvitationNoticeModelValidator();

		}

		/// <summary>
		/// The object-typed Clone keeps the source Id, so the copy counts as the same record.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies each field value into a fresh InvitationNoticeModel, whose own constructor has
		/// already built and registered every child node. With markAsNew false the copy keeps the
		/// source Id; with true it is marked new and given a generated Id, so it can be saved as a
		/// separate record.
		/// </summary>
		public virtual InvitationNoticeModel Clone(bool markAsNew)
		{
			InvitationNoticeModel o = new InvitationNoticeModel();
			o.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			o.ContractIdentifier.Value = this.ContractIdentifier.Value;
			o.PPI.Value = this.PPI.Value;
			o.ProcedureProfileName.Value = this.ProcedureProfileName.Value;
			o.ProcedureProfileVersion.Value = this.ProcedureProfileVersion.Value;
			o.NotificationMessage.Value = this.NotificationMessage.Value;
			o.ExtraInfo.Value = this.ExtraInfo.Value;
		// The Id is copied even when markAsNew is set; the assignment below then replaces it, so
		// this line only matters for a plain clone.
		o.Id.Value = Id.Value;

			if (markAsNew)
			{
				// MarkNew runs before the Id is replaced, so the new Id is the last change made to
				// the copy.
				o.MarkNew();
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
	///    Should you need to extend this class please use the partial class  InvitationNoticeModelValidator .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class  InvitationNoticeModelValidatorGenerated : NodeValidator<InvitationNoticeModel>
	{
		

		#region NodeValidatorBase implementation
		/// <summary>
		/// Checks no field, so any InvitationNoticeModel passes unless the partial class adds
		/// rules.
		/// </summary>
		protected override bool OnValidate(InvitationNoticeModel node)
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
	///    Should you need to extend this class please use the partial class  InvitationNoticeModelValueNode .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class InvitationNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<InvitationNoticeModel>
	{
		public InvitationNoticeModelValueNodeGenerated()
		{
		}

		public InvitationNoticeModelValueNodeGenerated(InvitationNoticeModel value)
			: base(value)
		{
		}
	}

	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  InvitationNoticeModelCollection .             
	///    </auto-generated>
	/// </summary>
	[System.Serializable]
	public abstract class InvitationNoticeModelCollectionGenerated : NodeBase<InvitationNoticeModel>
	{
		
	}
	
	
	/// <summary>
	/// This class was generated. 
	/// <para/>
	///  Any manual code changes will be overwritten on next generation. 
	///  <para/>
	///    Should you need to extend this class please use the partial class  InvitationNoticeModelValueNodeCollectionValueNode .             
	///    </auto-generated>
	/// </summary>
	[Serializable]
	public abstract class InvitationNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InvitationNoticeModelValueNode, InvitationNoticeModel>
	{
	}
	
	
}


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[System.Serializable]
	public class InvitationNoticeModel : Generated.InvitationNoticeModelGenerated{}
	[System.Serializable]
	public class InvitationNoticeModelValueNode : Generated.InvitationNoticeModelValueNodeGenerated
	{
		public InvitationNoticeModelValueNode()
		{
		}

		public InvitationNoticeModelValueNode(InvitationNoticeModel value)
			: base(value)
		{
		}
	}
	[System.Serializable]
	public class InvitationNoticeModelCollection : Generated.InvitationNoticeModelCollectionGenerated{}
	[System.Serializable]
	public class InvitationNoticeModelValueNodeCollectionValueNode : Generated.InvitationNoticeModelValueNodeCollectionValueNodeGenerated{}
	[System.Serializable]
	public class InvitationNoticeModelValidator : Generated.InvitationNoticeModelValidatorGenerated{}
}
