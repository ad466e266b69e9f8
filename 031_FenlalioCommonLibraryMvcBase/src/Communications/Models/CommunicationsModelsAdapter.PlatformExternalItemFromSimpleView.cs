/*
 * Copies simple-view data contracts from the service layer into MVC item models, setting each
 * field's Value and OriginalValue to the same received value so freshly loaded data reads as
 * unchanged. The single-item overload creates a model when none is passed. The list overload
 * merges a batch into a node tree keyed by InternalUID, updating existing models in place through
 * the single-item overload and appending new ones.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;

    using System.Linq;

    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// When dc is null the passed model is returned as is, even if it is null; otherwise a null
        /// model is replaced by a new one.
        /// </summary>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemSimpleViewDataContract dc)
        {
            if (dc != null)
            {                
                if (model == null)
                {
                    model = new PlatformExternalItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
// Matching OriginalValue to the value just assigned records the received state as the baseline for
// later change checks.
model.Id.OriginalValue = model.Id.Value;
model.InternalIdentifier.Value = dc.InternalIdentifier;
model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
// A null ExternalIdentifier keeps the model's current value and baseline, whereas the other fields
// are overwritten even with null.
if(dc.ExternalIdentifier != null){
model.ExternalIdentifier.Value = dc.ExternalIdentifier;
model.ExternalIdentifier.OriginalValue = model.ExternalIdentifier.Value;
}
model.OperationUniqueName.Value = dc.OperationUniqueName;
model.OperationUniqueName.OriginalValue = model.OperationUniqueName.Value;
model.State.Value = dc.State;
model.State.OriginalValue = model.State.Value;
model.IntegrationName.Value = dc.IntegrationName;
model.IntegrationName.OriginalValue = model.IntegrationName.Value;
model.VersionNumber.Value = dc.VersionNumber;
model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemSimpleViewDataContract> dcs)
        {
            // A null or empty batch returns list as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemModelValueNode>();                    
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, PlatformExternalItemModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                PlatformExternalItemModel plm;
                foreach (PlatformExternalItemSimpleViewDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        plm = Transform(null, dc);
                        list.AddChildNode(new PlatformExternalItemModelValueNode(plm));
                        // Example: children hold A and the batch has A, B, B; A is updated in
                        // place, the first B is appended, and the second B updates that new model
                        // instead of adding another node.
                        dict.Add(dc.InternalUID, plm);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }                    
                }
            }

            return list;
        }
    }
}
