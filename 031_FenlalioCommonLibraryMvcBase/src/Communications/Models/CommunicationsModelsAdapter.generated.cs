/*
 * Copies service data contracts for digest notification items into MVC models whose fields each
 * hold a current Value and an OriginalValue. The single-item Transform fills or creates one model
 * and sets both values of each copied field to the contract's value. For the fields it
 * null-checks, a null in the contract leaves the model's earlier values in place. The list
 * Transform merges a batch of contracts into a tree node's children, matching them by InternalUID,
 * so known items are refreshed in place and new ones are appended.
 */
using System.Web.Mvc;
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        

        public static DigestNotificationItemModel Transform(DigestNotificationItemModel model, DigestNotificationItemDataContract dc)
        {
            // assign DC properties to the model only if the DC exists
            // this is needed to update the model to the DC values while keeping the original model values
            if(dc != null)
            {
                //auto create model if needed
                if(model == null)
                {
                    model = new DigestNotificationItemModel();
                }
                // assign internal UID
                model.InternalUID = dc.InternalUID;
                // Id
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just copied, so both hold the contract's
                // value; for example, Id 7 in the contract gives Value 7 and OriginalValue 7.
                model.Id.OriginalValue = model.Id.Value;
                // State
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                // Timestamp
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                // RetryCounter
                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // ErrorMessage
                if(dc.ErrorMessage!=null)
                {
                    // Fields guarded by a null check are copied only when the contract supplies a
                    // value; if ErrorMessage is null, a model that was passed in keeps its
                    // previous Value and OriginalValue, and a newly created model keeps its
                    // defaults.
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                // CompanyCode
                if(dc.CompanyCode!=null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                // UserEmail
                if(dc.UserEmail!=null)
                {
                    model.UserEmail.Value = dc.UserEmail;
                    model.UserEmail.OriginalValue = model.UserEmail.Value;
                }
                // ContentClassName
                if(dc.ContentClassName!=null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                // InterestTitle
                if(dc.InterestTitle!=null)
                {
                    model.InterestTitle.Value = dc.InterestTitle;
                    model.InterestTitle.OriginalValue = model.InterestTitle.Value;
                }
                // ContentData
                if(dc.ContentData!=null)
                {
                    model.ContentData.Value = dc.ContentData;
                    model.ContentData.OriginalValue = model.ContentData.Value;
                }
                // EventDescription
                if(dc.EventDescription!=null)
                {
                    model.EventDescription.Value = dc.EventDescription;
                    model.EventDescription.OriginalValue = model.EventDescription.Value;
                }
                // Periciodity
                model.Periciodity.Value = dc.Periciodity;
                model.Periciodity.OriginalValue = model.Periciodity.Value;
                // AlertGroupId
                if(dc.AlertGroupId!=null)
                {
                    model.AlertGroupId.Value = dc.AlertGroupId;
                    model.AlertGroupId.OriginalValue = model.AlertGroupId.Value;
                }
                // ResumeDigestOnly
                model.ResumeDigestOnly.Value = dc.ResumeDigestOnly;
                model.ResumeDigestOnly.OriginalValue = model.ResumeDigestOnly.Value;
                // AlertGroupCode
                model.AlertGroupCode.Value = dc.AlertGroupCode;
                model.AlertGroupCode.OriginalValue = model.AlertGroupCode.Value;
                // UniqueIdentifier
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Audit information is filled from the same contract once the field copy is done.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // When dc is null, the model comes back unchanged, and it may itself be null.
            return model;
        }

		

        public static NodeBase<DigestNotificationItemModelValueNode> Transform(NodeBase<DigestNotificationItemModelValueNode> list, CustomListDataContract<DigestNotificationItemDataContract> dcs)
        {
            // A null or empty batch leaves list untouched, so the result can be null and
            // HasMoreChildNodes keeps its old value.
            if(dcs!=null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<DigestNotificationItemModelValueNode>();
                }
                // Carries over the contract's flag saying that more entities exist beyond this
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by their model's InternalUID; if two existing
                // children share one, ToDictionary throws.
                var existingEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(DigestNotificationItemDataContract dc in dcs.Items)
                {
                    if(!existingEntities.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-item overload, since a bare null would match
                        // both overloads; given a null model, that overload creates a new one.
                        var model = Transform((DigestNotificationItemModel) null, dc);
                        list.AddChildNode(new DigestNotificationItemModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates it instead of adding a second node; for
                        // example, UIDs A, B, A yield two children, with the A child updated by
                        // the second A.
                        existingEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the returned reference is not
                        // needed.
                        Transform(existingEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
