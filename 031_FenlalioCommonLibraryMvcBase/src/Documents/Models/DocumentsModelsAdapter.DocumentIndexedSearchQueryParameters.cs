/*
 * Converts document indexed-search query parameters from the MVC tree model into the service data
 * contract, either one object or a whole node list. The single-object Transform copies each
 * criterion separately and leaves unset ones at the contract's defaults. The list overload runs
 * every child node through that method. Both return null instead of an empty result when there is
 * nothing to convert.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    //DocumentIndexedSearchQueryParametersModel ,  DocumentIndexedSearchQueryParametersDataContract

    public static partial class DocumentsModelsAdapter
    {

        /// <summary>
        /// Each optional field on the model is a value node and is copied only when the node is
        /// non-null and reports HasValue.
        /// </summary>
        public static DocumentIndexedSearchQueryParametersDataContract Transform(DocumentIndexedSearchQueryParametersModel model)
        {
            DocumentIndexedSearchQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new DocumentIndexedSearchQueryParametersDataContract();

                if (model != null)
                {
                    // InternalUID is copied as soon as a model exists, without the HasValue test
                    // the other fields go through.
                    result.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue) { result.Code = model.Code.Value; }
                if (model.FileId != null && model.FileId.HasValue) { result.FileId = model.FileId.Value; }
                if (model.Description != null && model.Description.HasValue) { result.Description = model.Description.Value; }
                if (model.Name != null && model.Name.HasValue) { result.Name = model.Name.Value; }
                if (model.IsSigned != null && model.IsSigned.HasValue) { result.IsSigned = model.IsSigned.Value; }
                if (model.UserCode != null && model.UserCode.HasValue) { result.UserCode = model.UserCode.Value; }
                if (model.OwnerCode != null && model.OwnerCode.HasValue) { result.OwnerCode = model.OwnerCode.Value; }
                if (model.OwnerType != null && model.OwnerType.HasValue) { result.OwnerType = model.OwnerType.Value; }
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) { result.CreateDateFrom = model.CreateDateFrom.Value; }
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue) { result.CreateDateTo = model.CreateDateTo.Value; }
                if (model.DocClassificationUI != null && model.DocClassificationUI.HasValue) { result.DocClassificationUI = model.DocClassificationUI.Value; }
                // List criteria are flattened with ToValueList and wrapped in a new
                // StringListDataRecord rather than assigned directly.
                if (model.UserCodes != null && model.UserCodes.HasValue) { result.UserCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.UserCodes.ToValueList()); }
                if (model.UsersGroupUniqueIDs != null && model.UsersGroupUniqueIDs.HasValue) { result.UsersGroupUniqueIDs = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.UsersGroupUniqueIDs.ToValueList()); }
                if (model.BusinessUnitUniqueIDs != null && model.BusinessUnitUniqueIDs.HasValue) { result.BusinessUnitUniqueIDs = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.BusinessUnitUniqueIDs.ToValueList()); }
                if (model.StartIdx != null && model.StartIdx.HasValue) { result.StartIdx = model.StartIdx.Value; }
                if (model.EndIdx != null && model.EndIdx.HasValue) { result.EndIdx = model.EndIdx.Value; }
                // OrderParam is nested one level deeper: the node's Value has its own HasValue, so
                // both levels must hold a value before the inner value is copied.
                if (model.OrderParam != null && model.OrderParam.HasValue && model.OrderParam.Value.HasValue) { result.OrderParam = model.OrderParam.Value.Value; }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) { result.AllWords2Search = model.AllWords2Search.Value; }
            }

            // Stays null when the model is null, so callers must handle a missing result.
            return result;
        }

        public static CustomListDataContract<DocumentIndexedSearchQueryParametersDataContract> Transform(NodeBase<DocumentIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<DocumentIndexedSearchQueryParametersDataContract> result = null;

            // A null node or one without children gives null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DocumentIndexedSearchQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentIndexedSearchQueryParametersDataContract>();


                foreach (DocumentIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-object Transform, so a child
                    // whose Value is null adds a null item to the list.
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }



    }

}
