/*
 * Models a package lot entity as a tree of three value nodes: a string, a boolean and an Int64.
 * The constructor creates each node and attaches it as a child before installing the lot
 * validator. IsDirty combines the entity's own state with each field node's flag. Clone copies
 * node values into a fresh concrete lot.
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
	public abstract class FenlalioPackageLotModelGenerated : MVCEntityModelBase
	{
		#region Members
		
		private StringValueNode _identifier;
		
		private BooleanValueNode _lotReplied;
		
		private Int64ValueNode _packageId;
		
		#endregion

		#region Properties
		public
		virtual
		StringValueNode Identifier
		{
			get
			{
				return _identifier;

			}
			protected set
			{
				_identifier = value;

			}
		}
		public
		virtual
		BooleanValueNode LotReplied
		{
			get
			{
				return _lotReplied;

			}
			protected set
			{
				_lotReplied = value;

			}
		}
		public
		virtual
		Int64ValueNode PackageId
		{
			get
			{
				return _packageId;

			}
			protected set
			{
				_packageId = value;

			}
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// True if the base state or any of the three field nodes is dirty, checked left to right
		/// and stopping at the first true. Each field must be non-null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
				base.IsDirty ||
				((NodeBase<INode>)_identifier).IsDirty ||
				((NodeBase<INode>)_lotReplied).IsDirty ||
				((NodeBase<INode>)_packageId).IsDirty;
				}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Each node is assigned to its property before AddChildNode, so the child registered is
		/// the object the property exposes. The validator is set last.
		/// </summary>
		public FenlalioPackageLotModelGenerated()

		{
			this.Identifier = new StringValueNode();
			this.AddChildNode(this.Identifier);



			this.LotReplied = new BooleanValueNode();
			this.AddChildNode(this.LotReplied);



			this.PackageId = new Int64ValueNode();
			this.AddChildNode(this.PackageId);



			this.Validator = new FenlalioPackageLotModelValidator();
		}
		#endregion

		#region Clone
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies each node's Value, Id included, into a new lot. With markAsNew the copy is marked
		/// new and given an Id from GenerateRandomId, so only Clone() keeps the source Id.
		/// </summary>
		public virtual FenlalioPackageLotModel Clone(bool markAsNew)
		{
			var copy = new FenlalioPackageLotModel();


			copy.Identifier.Value = this.Identifier.Value;


			copy.LotReplied.Value = this.LotReplied.Value;


			copy.Id.Value = this.Id.Value;


			copy.PackageId.Value = this.PackageId.Value;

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
