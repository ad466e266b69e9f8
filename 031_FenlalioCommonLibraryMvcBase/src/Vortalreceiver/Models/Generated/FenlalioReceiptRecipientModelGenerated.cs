/*
 * Generated base for the receipt recipient model. It holds three string nodes for company name,
 * code and VAT, plus an Int64 node for the recipients id, alongside an inherited Id. The
 * constructor creates each node and registers it as a child. IsDirty folds their flags into the
 * base flag, and Clone copies every node value into a new FenlalioReceiptRecipientModel. The
 * paired validator accepts every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common;
	
	
	
	/// <summary>
	/// Base model for the FenlalioReceiptRecipient 
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class FenlalioReceiptRecipientModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase 
	{
        #region Attributes

		
		/// <summary>
		/// Each node field is assigned in the constructor, so IsDirty and Clone read them without
		/// null checks.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyVAT;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _fenlalioReceiptReceiptRecipientsId;
		#endregion

        #region Public Properties


				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName {
					get {
						return _companyName;
					}
					 // The setters are protected, so outside code changes a node's Value rather
					 // than replacing the node registered as a child.
					 protected set {
						_companyName = value;
					}
				}
			
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode {
					get {
						return _companyCode;
					}
					 protected set {
						_companyCode = value;
					}
				}
			
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyVAT {
					get {
						return _companyVAT;
					}
					 protected set {
						_companyVAT = value;
					}
				}
			
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioReceiptReceiptRecipientsId {
					get {
						return _fenlalioReceiptReceiptRecipientsId;
					}
					 protected set {
						_fenlalioReceiptReceiptRecipientsId = value;
					}
				}
			
				#endregion


		#region Operations

		#region Dirty Flag

		/// <summary>
		/// Is dirty flags which sets the model dirty if any of its sub items, collection items are dirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty flag; for example, editing only CompanyVAT
				// makes this true even when the base flag and the other three nodes are clean.
				return 	base.IsDirty				
					|| _companyName.IsDirty
						|| _companyCode.IsDirty
						|| _companyVAT.IsDirty
						|| _fenlalioReceiptReceiptRecipientsId.IsDirty
				;
			}
		}

		#endregion
		/// <summary>
		/// Creates and registers each node before assigning the validator. A node added here also
		/// needs its own AddChildNode call, an IsDirty term and a line in Clone.
		/// </summary>
		public FenlalioReceiptRecipientModelGenerated()
        {
            
						CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(CompanyName);
			
						CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(CompanyCode);
			
						CompanyVAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(CompanyVAT);
			
						FenlalioReceiptReceiptRecipientsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
						AddChildNode(FenlalioReceiptReceiptRecipientsId);
			
			
			

			                      
			Validator = new FenlalioReceiptRecipientModelValidator();
        }
		#region Cloning

		/// <summary>
		/// The parameterless clone keeps the source Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual FenlalioReceiptRecipientModel Clone(bool markAsNew)
		{
         	FenlalioReceiptRecipientModel result = new FenlalioReceiptRecipientModel();
         	
						// Values go into the clone's own nodes, which its constructor built, so
						// the copy shares no node objects with the source.
						result.CompanyName.Value = this.CompanyName.Value;
			
						result.CompanyCode.Value = this.CompanyCode.Value;
			
						result.CompanyVAT.Value = this.CompanyVAT.Value;
			// Id is copied first and is replaced below only when markAsNew is set.
			result.Id.Value = this.Id.Value;
			
						result.FenlalioReceiptReceiptRecipientsId.Value = this.FenlalioReceiptReceiptRecipientsId.Value;
			
			if (markAsNew)
			{
			    // MarkNew flags the copy as new, and GenerateRandomId's result then replaces the
			    // copied Id, so the copy no longer carries the source Id.
			    result.MarkNew();
                result.Id = GenerateRandomId();
			}
			return result;
		}
		#endregion

		#endregion
	}
	
		/// <summary>
		/// Provides validation for given FenlalioReceiptRecipientModel. 
		/// </summary>		
		[System.SerializableAttribute()]
        public abstract class FenlalioReceiptRecipientModelValidatorGenerated : NodeValidator<FenlalioReceiptRecipientModel>
		{
            /// <summary>
            /// No checks are generated, so every recipient model is valid.
            /// </summary>
            protected override bool OnValidate(FenlalioReceiptRecipientModel node)
            {
                bool result = true;
                return result;
            }
		}
		
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptRecipientModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<FenlalioReceiptRecipientModel> 
		{
		    public FenlalioReceiptRecipientModelValueNodeGenerated() : base() { }
			public FenlalioReceiptRecipientModelValueNodeGenerated(FenlalioReceiptRecipientModel value) : base (value) {} 
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptRecipientModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiptRecipientModel>
		{
		}
				
		[System.SerializableAttribute()]
		public abstract class FenlalioReceiptRecipientModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<FenlalioReceiptRecipientModelValueNode, FenlalioReceiptRecipientModel>
		{
		}
	}
