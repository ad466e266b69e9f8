/*
 * Converts query-builder where-clause view models into service data contracts for create and
 * update calls, either one model at a time or for every direct child of a tree node. Each
 * single-model method starts from a new contract and copies a field only when the model's wrapper
 * for it is non-null and reports HasValue, so unset fields keep whatever the new contract already
 * holds. The list methods loop over a node's children and hand each child's value to the matching
 * single-model method. The update path copies the same fields as the create path and adds
 * VersionNumber. Both paths pass the component field to Transform and the list-of-values field to
 * TransformToCUDList, which live elsewhere in this partial class.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using MvcLib.TreeModel;
    using SOA;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Builds a create contract from one model, returning null when the model is null, so a
        /// null input never yields an empty contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseCreateDataContract TransformToCreate(WhereClauseModel model)
        {
            WhereClauseCreateDataContract contract = null;
            if (model != null)
            {
                contract = new WhereClauseCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without any HasValue test, so it is carried over even
                    // when no other field is set.
                    contract.InternalUID = model.InternalUID;
                }

                // Each optional field is guarded twice: a null wrapper and a wrapper whose
                // HasValue is false both skip the assignment. For example, a BomAlias wrapper
                // holding no value leaves contract.BomAlias as the constructor left it.
                if (model.BomAttributePath != null && model.BomAttributePath.HasValue)
                {
                    contract.BomAttributePath = model.BomAttributePath.Value;
                }
                if (model.BomAlias != null && model.BomAlias.HasValue)
                {
                    contract.BomAlias = model.BomAlias.Value;
                }
                if (model.FilterInput != null && model.FilterInput.HasValue)
                {
                    contract.FilterInput = model.FilterInput.Value;
                }
                if (model.FilterInputBool != null && model.FilterInputBool.HasValue)
                {
                    contract.FilterInputBool = model.FilterInputBool.Value;
                }
                if (model.FilterInputDate != null && model.FilterInputDate.HasValue)
                {
                    contract.FilterInputDate = model.FilterInputDate.Value;
                }
                if (model.FilterInputEnum != null && model.FilterInputEnum.HasValue)
                {
                    contract.FilterInputEnum = model.FilterInputEnum.Value;
                }
                if (model.AttributeName != null && model.AttributeName.HasValue)
                {
                    contract.AttributeName = model.AttributeName.Value;
                }
                if (model.FilterAttributeName != null && model.FilterAttributeName.HasValue)
                {
                    contract.FilterAttributeName = model.FilterAttributeName.Value;
                }
                if (model.BomName != null && model.BomName.HasValue)
                {
                    contract.BomName = model.BomName.Value;
                }
                if (model.BomId != null && model.BomId.HasValue)
                {
                    // The value is cast to long before it is assigned, the same treatment
                    // AttributeId and Id get further down.
                    contract.BomId = (long)model.BomId.Value;
                }
                if (model.BomComp != null && model.BomComp.HasValue)
                {
                    // The component value is not copied as is but passed through the Transform
                    // overload, so the contract receives the converted form.
                    contract.BomComp = Transform(model.BomComp.Value);
                }
                // Unlike the other fields, LovItems is checked only for null and has no HasValue
                // test, so any non-null collection, including an empty one, goes through
                // TransformToCUDList.
                if (model.LovItems != null)
                {
                    contract.LovItems = TransformToCUDList(model.LovItems);
                }
                if (model.AttributeId != null && model.AttributeId.HasValue)
                {
                    contract.AttributeId = (long)model.AttributeId.Value;
                }
                if (model.FilterFieldId != null && model.FilterFieldId.HasValue)
                {
                    contract.FilterFieldId = model.FilterFieldId.Value;
                }
                if (model.FilterOperator != null && model.FilterOperator.HasValue)
                {
                    // The operator is read two levels deep: the wrapper's Value, then that value's
                    // own Value; FilterType and FilterControlType below follow the same pattern.
                    contract.FilterOperator = model.FilterOperator.Value.Value;
                }
                if (model.FilterType != null && model.FilterType.HasValue)
                {
                    contract.FilterType = model.FilterType.Value.Value;
                }
                if (model.FilterControlType != null && model.FilterControlType.HasValue)
                {
                    contract.FilterControlType = model.FilterControlType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = (long)model.Id.Value;
                }

                // CustomQueryRulesId is assigned without a cast, unlike the id fields above.
                if (model.CustomQueryRulesId != null && model.CustomQueryRulesId.HasValue)
                {
                    contract.CustomQueryRulesId = model.CustomQueryRulesId.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// Turns the direct children of a tree node into a create-contract list. It returns null
        /// rather than an empty list when the node is null or has no children, so callers must
        /// check for null. Only ChildNodes is visited, with no recursion into grandchildren. For a
        /// node with three children, the result holds three contracts in the order the loop yields
        /// them, and a child whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseCreateDataContract> TransformToCreate(NodeBase<WhereClauseModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseCreateDataContract> resList = null;
            if (models != null && models.HasChildNodes)
            {
                // The wrapper and its Items list are both created before the loop, so Add always
                // has a collection to write to.
                resList = new CustomListDataContract<WhereClauseCreateDataContract>();
                resList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseCreateDataContract>();
                foreach (WhereClauseModelValueNode modelNode in models.ChildNodes)
                {
                    // Each child's Value goes to the single-model overload, so the per-field rules
                    // above apply to every item.
                    resList.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return resList;
        }

        /// <summary>
        /// Builds an update contract with the same null handling and per-field guards as the create
        /// version, plus VersionNumber at the end. A change to the field list here usually has to
        /// be made in TransformToCreate as well.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseUpdateDataContract TransformToUpdate(WhereClauseModel model)
        {
            WhereClauseUpdateDataContract contract = null;
            if (model != null)
            {
                contract = new WhereClauseUpdateDataContract();

                if (model != null)
                {
                    // As on the create path, InternalUID is copied unconditionally.
                    contract.InternalUID = model.InternalUID;
                }

                if (model.BomAttributePath != null && model.BomAttributePath.HasValue)
                {
                    contract.BomAttributePath = model.BomAttributePath.Value;
                }
                if (model.BomAlias != null && model.BomAlias.HasValue)
                {
                    contract.BomAlias = model.BomAlias.Value;
                }
                if (model.FilterInput != null && model.FilterInput.HasValue)
                {
                    contract.FilterInput = model.FilterInput.Value;
                }
                if (model.FilterInputBool != null && model.FilterInputBool.HasValue)
                {
                    contract.FilterInputBool = model.FilterInputBool.Value;
                }
                if (model.FilterInputDate != null && model.FilterInputDate.HasValue)
                {
                    contract.FilterInputDate = model.FilterInputDate.Value;
                }
                if (model.FilterInputEnum != null && model.FilterInputEnum.HasValue)
                {
                    contract.FilterInputEnum = model.FilterInputEnum.Value;
                }
                if (model.AttributeName != null && model.AttributeName.HasValue)
                {
                    contract.AttributeName = model.AttributeName.Value;
                }
                if (model.FilterAttributeName != null && model.FilterAttributeName.HasValue)
                {
                    contract.FilterAttributeName = model.FilterAttributeName.Value;
                }
                if (model.BomName != null && model.BomName.HasValue)
                {
                    contract.BomName = model.BomName.Value;
                }
                if (model.BomId != null && model.BomId.HasValue)
                {
                    contract.BomId = (long)model.BomId.Value;
                }
                if (model.BomComp != null && model.BomComp.HasValue)
                {
                    // The component value goes through the same Transform overload the create path
                    // uses.
                    contract.BomComp = Transform(model.BomComp.Value);
                }
                if (model.LovItems != null)
                {
                    // The same TransformToCUDList conversion as the create path, with only a null
                    // check.
                    contract.LovItems = TransformToCUDList(model.LovItems);
                }
                if (model.AttributeId != null && model.AttributeId.HasValue)
                {
                    contract.AttributeId = (long)model.AttributeId.Value;
                }
                if (model.FilterFieldId != null && model.FilterFieldId.HasValue)
                {
                    contract.FilterFieldId = model.FilterFieldId.Value;
                }
                if (model.FilterOperator != null && model.FilterOperator.HasValue)
                {
                    contract.FilterOperator = model.FilterOperator.Value.Value;
                }
                if (model.FilterType != null && model.FilterType.HasValue)
                {
                    contract.FilterType = model.FilterType.Value.Value;
                }
                if (model.FilterControlType != null && model.FilterControlType.HasValue)
                {
                    contract.FilterControlType = model.FilterControlType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = (long)model.Id.Value;
                }
                if (model.CustomQueryRulesId != null && model.CustomQueryRulesId.HasValue)
                {
                    contract.CustomQueryRulesId = model.CustomQueryRulesId.Value;
                }
                // Only the update path copies VersionNumber, reading it two levels deep like the
                // operator and type fields; create contracts never receive it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    contract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// The update counterpart of the list method above: it returns null for a null node or one
        /// without children, and otherwise returns one update contract per direct child, in loop
        /// order.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseUpdateDataContract> TransformToUpdate(NodeBase<WhereClauseModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseUpdateDataContract> resList = null;
            if (models != null && models.HasChildNodes)
            {
                resList = new CustomListDataContract<WhereClauseUpdateDataContract>();
                resList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.WhereClauseUpdateDataContract>();
                foreach (WhereClauseModelValueNode modelNode in models.ChildNodes)
                {
                    // Each child is converted with the single-model TransformToUpdate, so every
                    // item gets VersionNumber whenever its model has one.
                    resList.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return resList;
        }
    }
}
