/*
 * Holds an image-upload view model as a tree of value nodes. The abstract base keeps an init
 * action and a perspective in nullable fields, and owns eight child nodes: six strings, one 64-bit
 * integer and one boolean. Its constructor names the node, creates each child, registers it and
 * then attaches the validator. IsDirty combines the base flag with every child's flag, so one
 * edited child marks the whole model dirty. The concrete UserImageUploaderModel only forwards both
 * constructor arguments, and the value-node, collection and validator classes wrap, list or check
 * that model inside other trees.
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
    /// UserImageUploaderModelGenerated
    ///</summary>
    [Serializable]
    public abstract class UserImageUploaderModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Falls back lazily to Index. A null field, for example when the constructor received
        /// null, is replaced by Index on the first read and stored, so later reads return that
        /// stored value until the setter assigns another.
        /// </summary>
        public UserImageUploaderInitActionEnum InitAction
        {
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = UserImageUploaderInitActionEnum.Index;
                }

                return this._initAction.Value;
            }
            set { this._initAction = value; }
        }

        private UserImageUploaderInitActionEnum? _initAction;

        /// <summary>
        /// Unlike InitAction, the fallback here is not stored. While the field is null every read
        /// yields Default, and the field stays null until the setter or the constructor supplies a
        /// value.
        /// </summary>
        public UserImageUploaderPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? UserImageUploaderPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Starts as null, meaning no perspective has been chosen yet.
        /// </summary>
        private UserImageUploaderPerspectiveEnum? _enumCurrentPerspective = default(UserImageUploaderPerspectiveEnum?);

        ///<summary>
        /// UserImagePath
        ///</summary>
        public virtual StringValueNode UserImagePath
        {
            get { return this._userImagePath; }
            // The setter is protected, so outside code can read the node but only this class and
            // subclasses can replace it. The constructor relies on it to install each node before
            // registering it.
            protected set { this._userImagePath = value; }
        }

        private StringValueNode _userImagePath;

        ///<summary>
        /// UserImage
        ///</summary>
        public virtual StringValueNode UserImage
        {
            get { return this._userImage; }
            protected set { this._userImage = value; }
        }

        private StringValueNode _userImage;

        ///<summary>
        /// UserPhotoFileId
        ///</summary>
        public virtual StringValueNode UserPhotoFileId
        {
            get { return this._userPhotoFileId; }
            protected set { this._userPhotoFileId = value; }
        }

        private StringValueNode _userPhotoFileId;

        ///<summary>
        /// ImageData
        ///</summary>
        public virtual StringValueNode ImageData
        {
            get { return this._imageData; }
            protected set { this._imageData = value; }
        }

        private StringValueNode _imageData;

        ///<summary>
        /// WhiteListIds
        ///</summary>
        public virtual StringValueNode WhiteListIds
        {
            get { return this._whiteListIds; }
            protected set { this._whiteListIds = value; }
        }

        private StringValueNode _whiteListIds;

        ///<summary>
        /// ShowBlockForm
        ///</summary>
        public virtual StringValueNode ShowBlockForm
        {
            get { return this._showBlockForm; }
            protected set { this._showBlockForm = value; }
        }

        private StringValueNode _showBlockForm;

        ///<summary>
        /// UserPhotoDocId
        ///</summary>
        public virtual Int64ValueNode UserPhotoDocId
        {
            get { return this._userPhotoDocId; }
            protected set { this._userPhotoDocId = value; }
        }

        private Int64ValueNode _userPhotoDocId;

        ///<summary>
        /// InCommunity
        ///</summary>
        public virtual BooleanValueNode InCommunity
        {
            get { return this._inCommunity; }
            protected set { this._inCommunity = value; }
        }

        private BooleanValueNode _inCommunity;

        /// <summary>
        /// Newtonsoft leaves this computed flag out when the model is serialized, so it is never
        /// written to or read from JSON.
        /// </summary>
        [JsonIgnore]
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields rather than the virtual properties, so a subclass
                // overriding a property getter does not change what is checked. The || chain stops
                // at the first dirty node: an edited UserImage returns true without querying the
                // remaining six nodes.
                return
                    base.IsDirty ||
                    this._userImagePath.IsDirty ||
                    this._userImage.IsDirty ||
                    this._userPhotoFileId.IsDirty ||
                    this._imageData.IsDirty ||
                    this._whiteListIds.IsDirty ||
                    this._showBlockForm.IsDirty ||
                    this._userPhotoDocId.IsDirty ||
                    this._inCommunity.IsDirty;
            }
        }

        public UserImageUploaderModelGenerated(UserImageUploaderInitActionEnum? initAction, UserImageUploaderPerspectiveEnum? initPerspective)
        {
            // Null arguments are kept as null; the InitAction and CurrentPerspective getters then
            // supply Index and Default.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;


            // Names this node in the tree and points the identifier back at this instance as its
            // owner.
            this.NodeId = new NodeIdentifier { Name = "UserImageUploaderModel", Owner = this };

            // Each node is assigned before AddChildNode is called with it, because that call reads
            // the property. All eight fields must be set before IsDirty is read, since it
            // dereferences every one of them.
            this.UserImagePath = new StringValueNode();
            this.AddChildNode(this.UserImagePath);
            this.UserImage = new StringValueNode();
            this.AddChildNode(this.UserImage);
            this.UserPhotoFileId = new StringValueNode();
            this.AddChildNode(this.UserPhotoFileId);
            this.ImageData = new StringValueNode();
            this.AddChildNode(this.ImageData);
            this.WhiteListIds = new StringValueNode();
            this.AddChildNode(this.WhiteListIds);
            this.ShowBlockForm = new StringValueNode();
            this.AddChildNode(this.ShowBlockForm);
            this.UserPhotoDocId = new Int64ValueNode();
            this.AddChildNode(this.UserPhotoDocId);
            this.InCommunity = new BooleanValueNode();
            this.AddChildNode(this.InCommunity);

            // Assigned after the children exist. The validator type is the concrete subclass
            // declared below, which adds nothing to the base checks.
            this.Validator = new UserImageUploaderModelValidator();
        }
    }

    [Serializable]
    public abstract class UserImageUploaderModelValidatorGenerated : NodeValidator<UserImageUploaderModel>
    {
        /// <summary>
        /// Reads nothing from node and returns true, so this override rejects no model, even one
        /// whose nodes are all empty.
        /// </summary>
        protected override bool OnValidate(UserImageUploaderModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class UserImageUploaderModelValueNodeGenerated : MVCModelValueNodeBase<UserImageUploaderModel>
    {
        public UserImageUploaderModelValueNodeGenerated()
        { }

        /// <summary>
        /// Hands the given model to the base constructor; the parameterless form passes nothing.
        /// </summary>
        public UserImageUploaderModelValueNodeGenerated(UserImageUploaderModel value) : base(value)
        { }
    }

    [Serializable]
    public abstract class UserImageUploaderModelCollectionGenerated : NodeBase<UserImageUploaderModel>
    { }

    [Serializable]
    public abstract class UserImageUploaderModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserImageUploaderModelValueNode, UserImageUploaderModel>
    { }

}

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    ///<summary>
    /// UserImageUploaderModel
    ///</summary>
    [Serializable]
    public class UserImageUploaderModel : Generated.UserImageUploaderModelGenerated
    {
        /// <summary>
        /// Adds no behaviour. Both arguments go straight to the base constructor, where null means
        /// the getters' fallbacks apply.
        /// </summary>
        public UserImageUploaderModel(UserImageUploaderInitActionEnum? initAction, UserImageUploaderPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        { }
    }

    [Serializable]
    public class UserImageUploaderModelValueNode : Generated.UserImageUploaderModelValueNodeGenerated
    {
        public UserImageUploaderModelValueNode()
        { }

        public UserImageUploaderModelValueNode(UserImageUploaderModel value) : base(value)
        { }
    }

    [Serializable]
    public class UserImageUploaderModelCollection : Generated.UserImageUploaderModelCollectionGenerated
    { }

    [Serializable]
    public class UserImageUploaderModelValueNodeCollectionValueNode : Generated.UserImageUploaderModelValueNodeCollectionValueNodeGenerated
    { }

    /// <summary>
    /// Instantiated by the base constructor, it inherits the check that accepts every model.
    /// </summary>
    [Serializable]
    public class UserImageUploaderModelValidator : Generated.UserImageUploaderModelValidatorGenerated
    { }

}
