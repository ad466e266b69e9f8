/*
 * Models a user-group entry as an entity with four value nodes, an integer Identifier and three
 * strings. The constructor creates and registers these nodes as children, then attaches the
 * validator. IsDirty combines the base flag with each node's flag. Clone builds a fresh
 * UsersGroupEntryModel, copies the four values and the Id, and can mark the copy as new with a
 * fresh random Id. The remaining classes wrap, list or validate the entry.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#pragma warning disable 169       //Unused class member

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    ///<summary>
    /// UsersGroupEntryModelGenerated
    ///</summary>
    [Serializable]
    public abstract class UsersGroupEntryModelGenerated : MVCEntityModelBase
    {
        ///<summary>
        /// Identifier
        ///</summary>
        public virtual Int64ValueNode Identifier
        {
            get { return this._identifier; }
            // Protected, so only this class and subclasses can swap the node; the constructor
            // installs it through here.
            protected set { this._identifier = value; }
        }

        private Int64ValueNode _identifier;

        ///<summary>
        /// UniqueIdentifier
        ///</summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return this._uniqueIdentifier; }
            protected set { this._uniqueIdentifier = value; }
        }

        private StringValueNode _uniqueIdentifier;

        ///<summary>
        /// Name
        ///</summary>
        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }

        private StringValueNode _name;

        ///<summary>
        /// Description
        ///</summary>
        public virtual StringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }

        private StringValueNode _description;

        [JsonIgnore]
        public override bool IsDirty
        {
            get
            {
                // Checks the backing fields directly and short-circuits, so a dirty base returns
                // true without touching any node.
                return
                    base.IsDirty ||
                    this._identifier.IsDirty ||
                    this._uniqueIdentifier.IsDirty ||
                    this._name.IsDirty ||
                    this._description.IsDirty;
            }
        }

        public UsersGroupEntryModelGenerated()
        {
            // Each node is installed through the protected setter and then registered, so every
            // field is non-null once construction finishes, which IsDirty depends on.
            this.Identifier = new Int64ValueNode();
            this.AddChildNode(this.Identifier);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);

            this.Validator = new UsersGroupEntryModelValidator();
        }

        public override object Clone()
        {
            // The untyped override always keeps the source Id, because it passes markAsNew as
            // false.
            return this.Clone(false);
        }

        /// <summary>
        /// Always constructs a UsersGroupEntryModel whatever the runtime type of this, so members
        /// that a further subclass adds are not copied. The copy gets its own nodes and takes over
        /// only their values.
        /// </summary>
        public virtual UsersGroupEntryModel Clone(bool markAsNew)
        {
            var newNode = new UsersGroupEntryModel();
            newNode.Identifier.Value = this.Identifier.Value;
            newNode.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            newNode.Name.Value = this.Name.Value;
            newNode.Description.Value = this.Description.Value;

            // Copied so that a plain clone matches the source; the markAsNew branch below discards
            // this value.
            newNode.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, and the Id node itself is swapped for a
                // new one rather than given a new value. Clone(false) yields the same Identifier,
                // names and Id, while Clone(true) keeps the Identifier and names but has a new Id.
                newNode.MarkNew();
                newNode.Id = UsersGroupEntryModel.GenerateRandomId();
            }

            return newNode;
        }
    }

    [Serializable]
    public abstract class UsersGroupEntryModelValidatorGenerated : NodeValidator<UsersGroupEntryModel>
    {
        /// <summary>
        /// Reads nothing from node and returns true, so no entry is rejected here.
        /// </summary>
        protected override bool OnValidate(UsersGroupEntryModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class UsersGroupEntryModelValueNodeGenerated : MVCEntityModelValueNodeBase<UsersGroupEntryModel>
    {
        public UsersGroupEntryModelValueNodeGenerated()
        { }

        /// <summary>
        /// Passes the entry to the entity value-node base; the parameterless form passes nothing.
        /// </summary>
        public UsersGroupEntryModelValueNodeGenerated(UsersGroupEntryModel value) : base(value)
        { }
    }

    [Serializable]
    public abstract class UsersGroupEntryModelCollectionGenerated : NodeBase<UsersGroupEntryModel>
    { }

    [Serializable]
    public abstract class UsersGroupEntryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UsersGroupEntryModelValueNode, UsersGroupEntryModel>
    { }

}

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    ///<summary>
    /// UsersGroupEntryModel
    ///</summary>
    [Serializable]
    public class UsersGroupEntryModel : Generated.UsersGroupEntryModelGenerated
    { }

    [Serializable]
    public class UsersGroupEntryModelValueNode : Generated.UsersGroupEntryModelValueNodeGenerated
    {
        public UsersGroupEntryModelValueNode()
        { }

        public UsersGroupEntryModelValueNode(UsersGroupEntryModel value) : base(value)
        { }
    }

    [Serializable]
    public class UsersGroupEntryModelCollection : Generated.UsersGroupEntryModelCollectionGenerated
    { }

    [Serializable]
    public class UsersGroupEntryModelValueNodeCollectionValueNode : Generated.UsersGroupEntryModelValueNodeCollectionValueNodeGenerated
    { }

    [Serializable]
    public class UsersGroupEntryModelValidator : Generated.UsersGroupEntryModelValidatorGenerated
    { }

}
