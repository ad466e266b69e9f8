/*
 * Holds one search result row as a tree node with four children: Id as a 64-bit integer,
 * ObjectName and KeyOwner as strings, and IsPublic as a boolean. The constructor builds each
 * child, registers it with AddChildNode and then attaches the validator. IsDirty combines the base
 * state with each child's flag by reading the backing fields.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
    abstract public class ImpExpConfigSearchQueryResultSetModelGenerated
        : MVCModelBase

    {
        #region Properties

              /// <summary>
              /// The constructor fills the backing fields. The protected setters allow a subclass
              /// to swap a node, yet IsDirty keeps reading the fields.
              /// </summary>
              private Int64ValueNode _id;


        public virtual Int64ValueNode Id 
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
              private StringValueNode _objectName;


        public virtual StringValueNode ObjectName 
        {
            get
            {
                return _objectName;
            }
            protected set
            {
                _objectName = value;
            }
        }
              private StringValueNode _keyOwner;


        public virtual StringValueNode KeyOwner 
        {
            get
            {
                return _keyOwner;
            }
            protected set
            {
                _keyOwner = value;
            }
        }
              private BooleanValueNode _isPublic;


        public virtual BooleanValueNode IsPublic 
        {
            get
            {
                return _isPublic;
            }
            protected set
            {
                _isPublic = value;
            }
        }

        #endregion

        #region IsDirty
        
        public override bool IsDirty
        {
            get
            {
                // The check stops at the first dirty part. If only KeyOwner changed, base, Id and
                // ObjectName come back false, KeyOwner gives true, and IsPublic is skipped. A null
                // field throws here.
                return base.IsDirty 
                    || this._id.IsDirty
                    || this._objectName.IsDirty
                    || this._keyOwner.IsDirty
                    || this._isPublic.IsDirty
                    ;
            }
        }

        #endregion

        #region Extensions


        
        #endregion
        /// <summary>
        /// Each child is read back through its virtual property for AddChildNode, so a subclass
        /// overriding a getter controls which instance gets registered.
        /// </summary>
        public ImpExpConfigSearchQueryResultSetModelGenerated() : base()
        {
                        
            Id = new Int64ValueNode();
            AddChildNode(Id);
                        
            ObjectName = new StringValueNode();
            AddChildNode(ObjectName);
                        
            KeyOwner = new StringValueNode();
            AddChildNode(KeyOwner);
                        
            IsPublic = new BooleanValueNode();
            AddChildNode(IsPublic);
                        
            // The validator is attached last, after all four children are registered.
            this.Validator = new ImpExpConfigSearchQueryResultSetModelValidator();
        }
    }
}
