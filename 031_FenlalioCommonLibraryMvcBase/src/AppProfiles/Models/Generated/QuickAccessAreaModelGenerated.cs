/*
 * Abstract base for a quick access area entity that keeps seven value nodes as children of an
 * MVCEntityModelBase: five strings, one Int32 and one access area name. The constructor builds and
 * registers each node, then installs the validator. IsDirty folds the children's flags into the
 * entity's own flag. Clone copies every node Value plus Id into a new QuickAccessAreaModel. Nodes
 * can be replaced only through protected setters, which is why IsDirty guards against null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class QuickAccessAreaModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields 

			/// <summary>
			/// Backing stores for the node properties. The constructor fills each one, and
			/// afterwards only the class hierarchy can replace it.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _maxEntries;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _targetQuery;

			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managementPerspective;

			private Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.AccessAreaNameValueNode _accessArea;
			#endregion

		#region Properties 

			/// <summary>
			/// Virtual with a protected setter, as are the six properties after it. Outside code
			/// edits the node's Value but cannot swap the node itself.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name 
			{
				get
				{
					return _name;
				}

				protected set
				{
					_name = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
			{
				get
				{
					return _description;
				}

				protected set
				{
					_description = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title 
			{
				get
				{
					return _title;
				}

				protected set
				{
					_title = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode MaxEntries 
			{
				get
				{
					return _maxEntries;
				}

				protected set
				{
					_maxEntries = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TargetQuery 
			{
				get
				{
					return _targetQuery;
				}

				protected set
				{
					_targetQuery = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagementPerspective 
			{
				get
				{
					return _managementPerspective;
				}

				protected set
				{
					_managementPerspective = value;
				}
			}

			public virtual Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.AccessAreaNameValueNode AccessArea 
			{
				get
				{
					return _accessArea;
				}

				protected set
				{
					_accessArea = value;
				}
			}
			/// <summary>
			/// Short-circuits at the first dirty source: the base flag first, then each node in
			/// declaration order. A null node counts as clean. The cast means each node must derive
			/// from NodeBase&lt;INode&gt;, or reading IsDirty throws InvalidCastException.
			/// </summary>
			public override bool IsDirty
            {
                get
                {
                    return base.IsDirty
				|| (Name != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Name).IsDirty)
				|| (Description != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Description).IsDirty)
				|| (Title != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Title).IsDirty)
				|| (MaxEntries != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)MaxEntries).IsDirty)
				|| (TargetQuery != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)TargetQuery).IsDirty)
				|| (ManagementPerspective != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)ManagementPerspective).IsDirty)
				|| (AccessArea != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)AccessArea).IsDirty)
                    ;
                }
            }
        #endregion

        #region Constructors 

        public QuickAccessAreaModelGenerated() : base()
        {
			// Each node is assigned through its virtual setter before AddChildNode, so a subclass
			// override of a setter runs here, before that subclass's own constructor body.
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
			this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
			this.Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Title);
			this.MaxEntries = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.MaxEntries);
			this.TargetQuery = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TargetQuery);
			this.ManagementPerspective = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ManagementPerspective);
			this.AccessArea = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.AccessAreaNameValueNode();
            this.AddChildNode(this.AccessArea);
            // QuickAccessAreaModelValidator inherits an OnValidate that accepts every model.
            this.Validator = new QuickAccessAreaModelValidator();
        }

        
        #endregion

        #region Methods 

        /// <summary>
        /// Passes false, so the object returned keeps the source Id value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

		/// <summary>
		/// Builds a fresh QuickAccessAreaModel, whose constructor supplies its own nodes, and then
		/// copies only each Value, so source and copy share no node instances. With markAsNew
		/// false, the copy carries the same Id value as the source. With true, MarkNew is called
		/// and the Id property is reassigned from GenerateRandomId, which discards the Id just
		/// copied.
		/// </summary>
		public virtual QuickAccessAreaModel Clone(bool markAsNew)
		{
			QuickAccessAreaModel myCopy = new QuickAccessAreaModel();
			myCopy.Name.Value = this.Name.Value;
			myCopy.Description.Value = this.Description.Value;
			myCopy.Title.Value = this.Title.Value;
			myCopy.MaxEntries.Value = this.MaxEntries.Value;
			myCopy.TargetQuery.Value = this.TargetQuery.Value;
			myCopy.ManagementPerspective.Value = this.ManagementPerspective.Value;
			myCopy.AccessArea.Value = this.AccessArea.Value;
			// Copied unconditionally; the markAsNew branch below overwrites it.
			myCopy.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                myCopy.MarkNew();
                myCopy.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return myCopy;
		}
        #endregion

    }
}
