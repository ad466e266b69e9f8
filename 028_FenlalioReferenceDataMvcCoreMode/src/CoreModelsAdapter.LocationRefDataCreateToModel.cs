/*
 * Converts location reference-data create contracts into MVC models. The single-contract overload
 * copies each contract field into the model's Value and sets OriginalValue to match. The list
 * overload merges a batch of contracts into a tree node's children, matching them by InternalUID.
 * It reuses the single-contract overload both to build new children and to update existing ones in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Returns model untouched, which may be null, when dc is null. Otherwise it fills model,
        /// creating a new one if none was given, and returns that same instance. After the call,
        /// Value and OriginalValue agree for every field it copied.
        /// </summary>
        public static LocationRefDataModel Transform(LocationRefDataModel model, LocationRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LocationRefDataModel();
                }

                #region Entity Base Data Contract and Enitity Generated Data Contract

                model.InternalUID = dc.InternalUID;

                model.NotSelectable.Value = dc.NotSelectable;
                model.NotSelectable.OriginalValue = model.NotSelectable.Value;

                model.Level.Value = dc.Level;
                model.Level.OriginalValue = model.Level.Value;

                // Reference-typed text fields like this one are copied only when the contract
                // value is non-null. A null in the contract leaves the model's existing Value and
                // OriginalValue in place instead of clearing them.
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

                if (dc.Description != null && dc.Description != null)
                {
                    // Each language entry is written to its own culture slot through
                    // SetValueFromCulture. Cultures missing from the contract keep whatever the
                    // model already held.
                    foreach (MultiLanguageDataContractValue<string> i in dc.Description)
                    {
                        model.Description.SetValueFromCulture(i.Language, i.Value);
                    }
                }

                // Code, Version, Norm and IsActive have no null check, so the contract value
                // always overwrites the model's, whatever it is.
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
                    foreach (MultiLanguageDataContractValue<string> i in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(i.Language, i.Value);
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

                #endregion

            }

            return model;
        }


        /// <summary>
        /// Returns list unchanged, which may be null, when dcs is null or has no items, so no node
        /// is created for an empty batch. Otherwise it adds or updates one child per distinct
        /// InternalUID.
        /// </summary>
        public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LocationRefDataModelValueNode>();
                }
                // Copied from the batch even when merging into an existing list, replacing its
                // previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                #region Add
                // Indexes the existing children by InternalUID. ToDictionary throws
                // ArgumentException if two existing children already share a UID.
                Dictionary<Guid, LocationRefDataModel> mapper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LocationRefDataModel model;
                foreach (LocationRefDataCreateDataContract dc in dcs.Items)
                {
                    // An unseen UID gets a fresh model and a new child node. It is also added to
                    // mapper, so a repeat of the same UID later in the batch updates that model
                    // instead of adding a second node. For example, items A, B, A yield two nodes,
                    // and the second A overwrites the first A's fields.
                    if (!mapper.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LocationRefDataModelValueNode(model));

                        mapper.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known UID is updated in place on the model the node already holds. The
                        // return value can be ignored because a non-null model comes back as the
                        // same instance.
                        Transform(mapper[dc.InternalUID], dc);
                    }
                }

                #endregion
            }

            return list;
        }

        #endregion
    }
}
