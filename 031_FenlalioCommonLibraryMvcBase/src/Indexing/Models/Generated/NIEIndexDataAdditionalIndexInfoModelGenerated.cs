/*
 * Holds one additional index info entry as a tree of three value nodes (search visibility type,
 * user codes and a numeric id), alongside the Id inherited from the base model. The constructor
 * creates each node, registers it with AddChildNode and then attaches the model's validator.
 * IsDirty and Clone both read those same nodes. A field added here must therefore be created,
 * registered, included in the dirty check and copied in Clone.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated
{
    /// <summary>
    /// Generated model for mvc that represents NIEIndexDataAdditionalIndexInfoModel, for proper usage use NIEIndexDataAdditionalIndexInfoModel class 
    /// </summary>
    [Serializable]
    public abstract class NIEIndexDataAdditionalIndexInfoModelGenerated : MVCEntityModelBase
    {
        private GlobalIndexSearchVisibilityTypeValueNode _globalIndexSearchVisibilityType;
        private StringValueNode _userCodes;
        private Int64ValueNode _additionalIndexInfoId;

        public virtual GlobalIndexSearchVisibilityTypeValueNode GlobalIndexSearchVisibilityType
        {
            get { return this._globalIndexSearchVisibilityType; }
            protected set { this._globalIndexSearchVisibilityType = value; }
        }

        public virtual StringValueNode UserCodes
        {
            get { return this._userCodes; }
            protected set { this._userCodes = value; }
        }

        public virtual Int64ValueNode AdditionalIndexInfoId
        {
            get { return this._additionalIndexInfoId; }
            protected set { this._additionalIndexInfoId = value; }
        }

        /// <summary>
        /// Reports a change if the base model or any one of the three nodes is dirty. A node left
        /// out of this expression would never mark the model as changed.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || this._globalIndexSearchVisibilityType.IsDirty || this._userCodes.IsDirty || this._additionalIndexInfoId.IsDirty; }
        }

        public NIEIndexDataAdditionalIndexInfoModelGenerated()
        {
            GlobalIndexSearchVisibilityType = new GlobalIndexSearchVisibilityTypeValueNode();
            AddChildNode(GlobalIndexSearchVisibilityType);

            UserCodes = new StringValueNode();
            AddChildNode(UserCodes);

            AdditionalIndexInfoId = new Int64ValueNode();
            AddChildNode(AdditionalIndexInfoId);

            Validator = new NIEIndexDataAdditionalIndexInfoModelValidator();
        }

        public override Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a fresh model and copies only the node values, including Id, so the copy's nodes
        /// are separate objects from this model's. With markAsNew false the copy keeps the same Id.
        /// With true it is marked new and its Id node is then replaced by GenerateRandomId,
        /// overwriting the copied Id.
        /// </summary>
        public virtual NIEIndexDataAdditionalIndexInfoModel Clone(bool markAsNew)
        {
            var result = new NIEIndexDataAdditionalIndexInfoModel();

            result.GlobalIndexSearchVisibilityType.Value = this.GlobalIndexSearchVisibilityType.Value;
            result.UserCodes.Value = this.UserCodes.Value;
            result.Id.Value = this.Id.Value;
            result.AdditionalIndexInfoId.Value = this.AdditionalIndexInfoId.Value;

            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }

            return result;
        }
    }
}
