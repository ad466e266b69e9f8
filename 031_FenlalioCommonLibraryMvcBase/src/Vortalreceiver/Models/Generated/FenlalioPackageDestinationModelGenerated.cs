/*
 * Models a package destination entity as a tree of value nodes: six string fields and one Int64
 * field. The constructor creates each node and attaches it as a child, then installs the
 * destination validator. IsDirty folds the entity's own state together with each field node's
 * flag. Clone copies node values into a fresh concrete model and can optionally mark it new with a
 * generated Id.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated

{
	[Serializable]
	public abstract class FenlalioPackageDestinationModelGenerated : MVCEntityModelBase
	{
		#region Members
		
		/// <summary>
		/// These fields back the matching properties. The constructor fills all seven, and IsDirty
		/// and Clone dereference them without null checks.
		/// </summary>
		private StringValueNode _partyName;
		
		private StringValueNode _partyUniqueIdentifier;
		
		private StringValueNode _procedureProfileId;
		
		private StringValueNode _procedureDocumentId;
		
		private StringValueNode _procedureMarket;
		
		private StringValueNode _procedurePortal;
		
		private Int64ValueNode _fenlalioPackageDeliverToId;
		
		#endregion

		#region Properties
		public
		virtual
		StringValueNode PartyName
		{
			get
			{
				return _partyName;

			}
			protected set
			{
				_partyName = value;

			}
		}
		public
		virtual
		StringValueNode PartyUniqueIdentifier
		{
			get
			{
				return _partyUniqueIdentifier;

			}
			protected set
			{
				_partyUniqueIdentifier = value;

			}
		}
		public
		virtual
		StringValueNode ProcedureProfileId
		{
			get
			{
				return _procedureProfileId;

			}
			protected set
			{
				_procedureProfileId = value;

			}
		}
		public
		virtual
		StringValueNode ProcedureDocumentId
		{
			get
			{
				return _procedureDocumentId;

			}
			protected set
			{
				_procedureDocumentId = value;

			}
		}
		public
		virtual
		StringValueNode ProcedureMarket
		{
			get
			{
				return _procedureMarket;

			}
			protected set
			{
				_procedureMarket = value;

			}
		}
		public
		virtual
		StringValueNode ProcedurePortal
		{
			get
			{
				return _procedurePortal;

			}
			protected set
			{
				_procedurePortal = value;

			}
		}
		public
		virtual
		Int64ValueNode FenlalioPackageDeliverToId
		{
			get
			{
				return _fenlalioPackageDeliverToId;

			}
			protected set
			{
				_fenlalioPackageDeliverToId = value;

			}
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// True if the entity's own base state or any field node is dirty. The || chain stops at
		/// the first true, so later nodes are not read. Each field node must be non-null here,
		/// since its IsDirty is read directly.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
				base.IsDirty ||
				((NodeBase<INode>)_partyName).IsDirty ||
				((NodeBase<INode>)_partyUniqueIdentifier).IsDirty ||
				((NodeBase<INode>)_procedureProfileId).IsDirty ||
				((NodeBase<INode>)_procedureDocumentId).IsDirty ||
				((NodeBase<INode>)_procedureMarket).IsDirty ||
				((NodeBase<INode>)_procedurePortal).IsDirty ||
				((NodeBase<INode>)_fenlalioPackageDeliverToId).IsDirty;
				}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Each node is assigned to its property before AddChildNode, so the registered child is
		/// the same object that the property, IsDirty and Clone use. The validator is set only
		/// after all seven children are attached.
		/// </summary>
		public FenlalioPackageDestinationModelGenerated()

		{
			this.PartyName = new StringValueNode();
			this.AddChildNode(this.PartyName);



			this.PartyUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.PartyUniqueIdentifier);



			this.ProcedureProfileId = new StringValueNode();
			this.AddChildNode(this.ProcedureProfileId);



			this.ProcedureDocumentId = new StringValueNode();
			this.AddChildNode(this.ProcedureDocumentId);



			this.ProcedureMarket = new StringValueNode();
			this.AddChildNode(this.ProcedureMarket);



			this.ProcedurePortal = new StringValueNode();
			this.AddChildNode(this.ProcedurePortal);



			this.FenlalioPackageDeliverToId = new Int64ValueNode();
			this.AddChildNode(this.FenlalioPackageDeliverToId);



			this.Validator = new FenlalioPackageDestinationModelValidator();
		}
		#endregion

		#region Clone
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// The copy comes from the concrete constructor, so it has its own fresh nodes and
		/// validator. Only each node's Value is carried over, never the node objects.
		/// </summary>
		public virtual FenlalioPackageDestinationModel Clone(bool markAsNew)
		{
			var copy = new FenlalioPackageDestinationModel();


			copy.PartyName.Value = this.PartyName.Value;


			copy.PartyUniqueIdentifier.Value = this.PartyUniqueIdentifier.Value;


			copy.ProcedureProfileId.Value = this.ProcedureProfileId.Value;


			copy.ProcedureDocumentId.Value = this.ProcedureDocumentId.Value;


			copy.ProcedureMarket.Value = this.ProcedureMarket.Value;


			copy.ProcedurePortal.Value = this.ProcedurePortal.Value;


			// Id is copied like the other values and is kept by Clone(), which passes false. For
			// example, a source with Id 42 yields a copy with Id 42, while Clone(true) replaces it
			// below.
			copy.Id.Value = this.Id.Value;


			copy.FenlalioPackageDeliverToId.Value = this.FenlalioPackageDeliverToId.Value;

			// MarkNew is called first, then the whole Id is replaced with the result of
			// GenerateRandomId instead of setting its Value.
			if(markAsNew)
			{
				copy.MarkNew();
				copy.Id = GenerateRandomId();
			}
			return copy;
		}
		#endregion
	}
}
