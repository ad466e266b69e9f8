/*
 * Copies location reference data contracts into editable models and merges lists of them into a
 * tree node. The single-item Transform writes each contract field into the model's Value and sets
 * OriginalValue to the same value, so a freshly loaded model has no pending edits. The list
 * overload indexes the node's existing children by InternalUID and, for each contract, either
 * creates a new child node through the single-item Transform or updates the matching model in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    /// <summary>
    /// Auxiliary class to transform the values from data transformation objects to models 
    /// and from models to data transformation objects. 
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        #region Methods
        /// <summary>
        /// A null contract returns the model argument as given, which may itself be null; a null
        /// model is only replaced by a new one when there is a contract to copy.
        /// </summary>
        public static LocationRefDataModel Transform(LocationRefDataModel model, LocationRefDataDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LocationRefDataModel();
                }

                model.InternalUID = dc.InternalUID;
                model.NotSelectable.Value = dc.NotSelectable;
                model.NotSelectable.OriginalValue = model.NotSelectable.Value;
                model.Level.Value = dc.Level;
                model.Level.OriginalValue = model.Level.Value;
                // Reference-typed fields are copied only when non-null, so a reused model keeps
                // its earlier value for any field the contract leaves null, while Level,
                // HasChildren and the other unconditional fields are always overwritten.
                if (dc.ExternalCode != null)
                { 
                    model.ExternalCode.Value = dc.ExternalCode;
                    model.ExternalCode.OriginalValue = model.ExternalCode.Value;
                }
                if (dc.CategoryCode != null) 
                {
                    model.CategoryCode.Value = dc.CategoryCode;
                    model.CategoryCode.OriginalValue = model.CategoryCode.Value;
                }
                if (dc.NUTSCode != null)
                {
                    model.NUTSCode.Value = dc.NUTSCode;
                    model.NUTSCode.OriginalValue = model.NUTSCode.Value;
                }
                if (dc.CallingCode != null)
                {
                    model.CallingCode.Value = dc.CallingCode;
                    model.CallingCode.OriginalValue = model.CallingCode.Value;
                }
                model.HasChildren.Value = dc.HasChildren;
                model.HasChildren.OriginalValue = model.HasChildren.Value;
                if (dc.Notes != null)
                {
                    model.Notes.Value = dc.Notes;
                    model.Notes.OriginalValue = model.Notes.Value;
                }
                if (dc.Language != null)
                {
                    model.Language.Value = dc.Language;
                    model.Language.OriginalValue = model.Language.Value;
                }
                // Each language entry is written through SetValueFromCulture, so cultures missing
                // from the contract keep whatever the model already held.
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.ParentLocationCode != null) 
                {
                    model.ParentLocationCode.Value = dc.ParentLocationCode;
                    model.ParentLocationCode.OriginalValue = model.ParentLocationCode.Value;
                }
                if (dc.ParentLocationVersion != null) 
                {
                    model.ParentLocationVersion.Value = dc.ParentLocationVersion;
                    model.ParentLocationVersion.OriginalValue = model.ParentLocationVersion.Value;
                }
                if (dc.ParentLocationNorm != null)
                {
                    model.ParentLocationNorm.Value = dc.ParentLocationNorm;
                    model.ParentLocationNorm.OriginalValue = model.ParentLocationNorm.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled after all business fields, from the same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
             
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the node argument untouched, possibly null, and
        /// leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                { 
                    list = new NodeBase<LocationRefDataModelValueNode>();
                }
                // Marks whether the service reported further entities beyond this page, so callers
                // can tell the child list is partial.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the node's current children; ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, LocationRefDataModel> modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LocationRefDataDataContract dc in dcs.Items)
                {
                    // Example: children {A}, contracts [A2, B] with A2 sharing A's InternalUID
                    // gives A updated in place and B appended, leaving children {A, B}. Adding the
                    // new model to the dictionary makes a later contract with the same InternalUID
                    // update that model instead of adding a second node.
                    if (!modelDic.ContainsKey(dc.InternalUID))
                    {
                        LocationRefDataModel model = Transform(null, dc);
                        list.AddChildNode(new LocationRefDataModelValueNode(model));
                        modelDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Children whose InternalUID is absent from the contracts are kept, not
                        // removed.
                        Transform(modelDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
