/*
 * Converts document-search parameters between the MVC model, whose fields are wrappers with
 * HasValue, Value and OriginalValue, and the service data contract. One overload builds a contract
 * from a model and copies only the wrappers that report a value. Another builds a list contract
 * from a tree node's children by calling that overload once per child. The third fills an existing
 * or new model from a contract. The overloads share no state, and null input yields null or the
 * passed model rather than an exception.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {

        #region DocumentSearchQueryParametersModel adapters

        /// <summary>
        /// Returns null for a null model. Otherwise it starts from a fresh contract, so a field
        /// whose wrapper has no value keeps the contract's own default. For example, a model whose
        /// only set wrappers are Name and StartIdx yields a contract with just those two members
        /// assigned, besides InternalUID.
        /// </summary>
        public static DocumentSearchQueryParametersDataContract Transform(DocumentSearchQueryParametersModel model)
        {
            DocumentSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new DocumentSearchQueryParametersDataContract();
                
                if (model != null)
                {
                    // InternalUID is copied with no HasValue test, so it always travels to the
                    // contract.
                    dc.InternalUID = model.InternalUID;
                }

                // Each wrapper below is tested for null and for HasValue. A wrapper that is
                // missing or empty leaves the matching contract member untouched.
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                
                if (model.FileId != null && model.FileId.HasValue)
                {
                    dc.FileId = model.FileId.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.IsSigned != null && model.IsSigned.HasValue)
                {
                    dc.IsSigned = model.IsSigned.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                                
                if (model.OwnerType != null && model.OwnerType.HasValue)
                {
                    dc.OwnerType = model.OwnerType.Value;
                }
                                
                if (model.OwnerReference != null && model.OwnerReference.HasValue)
                {
                    dc.OwnerReference = model.OwnerReference.Value;
                }
                                
                // CreateDateFrom and CreateDateTo are copied independently, with no check that the
                // range is ordered.
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
                {
                    dc.CreateDateFrom = model.CreateDateFrom.Value;
                }
                                
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
                {
                    dc.CreateDateTo = model.CreateDateTo.Value;
                }
                                
                // StartIdx and EndIdx are passed through as they are, and nothing here compares
                // one with the other.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                                
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                // The wrapper's Value is itself nullable, so it is unwrapped once more to get the
                // plain value that the contract member takes.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }                                                              
            }

            return dc;
        }

        /// <summary>
        /// Returns null both for a null node and for a node without children, so callers never
        /// receive an empty list. Each child's Value goes through the model overload in child
        /// order. A child whose Value is null adds a null entry to Items rather than being skipped,
        /// so three children always give three items.
        /// </summary>
        public static CustomListDataContract<DocumentSearchQueryParametersDataContract> Transform(MvcLib.TreeModel.NodeBase<DocumentSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<DocumentSearchQueryParametersDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<DocumentSearchQueryParametersDataContract>();
                dc.Items = new Collections.CustomList<DocumentSearchQueryParametersDataContract>();

                // The typed foreach casts each child node, so a child of another node type throws
                // InvalidCastException.
                foreach (DocumentSearchQueryParametersModelValueNode item in models.ChildNodes)
                {
                    dc.Items.Add(Transform(item.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// With a null contract, the passed model comes back as given, even when it is null.
        /// Otherwise the model is created when missing and filled in place, so a caller that passed
        /// a model gets back that same object.
        /// </summary>
        public static DocumentSearchQueryParametersModel Transform(DocumentSearchQueryParametersModel model, DocumentSearchQueryParametersDataContract dc)
        {
            if (dc != null )
            {
                if (model == null)
                {
                    model = new DocumentSearchQueryParametersModel();
                }

                // InternalUID and Code are copied without a null test, overwriting whatever the
                // model held.
                model.InternalUID = dc.InternalUID;
  
                model.Code.Value = dc.Code;
                // Setting OriginalValue to the value just assigned makes the two agree for every
                // field loaded from the contract. The same pair of steps repeats for each field
                // below.
                model.Code.OriginalValue = model.Code.Value;                

                // Members are copied only when non-null, so a null in the contract leaves the
                // model's existing Value and OriginalValue in place. On a freshly created model
                // they keep the wrapper's defaults.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }  

                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }  

                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                
                if (dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.IsSigned != null)
                {
                    model.IsSigned.Value = dc.IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                
                if (dc.OwnerType != null)
                {
                    model.OwnerType.Value = dc.OwnerType;
                    model.OwnerType.OriginalValue = model.OwnerType.Value;
                }
                
                if (dc.OwnerReference != null)
                {
                    model.OwnerReference.Value = dc.OwnerReference;
                    model.OwnerReference.OriginalValue = model.OwnerReference.Value;
                }

                // CreateDateFrom is read into a DateTime? local first. For a nullable, the null
                // test and the HasValue test are the same check, and the assignment still reads
                // from the contract.
                DateTime? _CreateDateFrom = dc.CreateDateFrom;
                if (_CreateDateFrom != null && _CreateDateFrom.HasValue)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                
                if (dc.CreateDateTo != null && dc.CreateDateTo.HasValue)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }

                // StartIdx is handled the same way as CreateDateFrom, through a long? local.
                System.Int64? _StartIdx = dc.StartIdx;
                if (_StartIdx != null && _StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                
                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                // The nullable OrderParam is stored as it is, without the extra unwrap done in the
                // model-to-contract direction.
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }                
            }

            // Returns the model that was passed in, or the one created above when none was passed.
            return model;
        }
        #endregion
    }
}
