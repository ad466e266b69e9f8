/*
 * Copies a BOM attribute descriptor update data contract into its view model, either refreshing a
 * given model or creating a new one. Each copied field gets the same value in both Value and
 * OriginalValue, so the model comes back with nothing marked as changed. The list overload merges
 * a batch of contracts into a tree node by InternalUID. It calls the single-item overload once per
 * contract, so known models are updated in place and unknown ones are appended as new nodes.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
#region Transform - BomAttributeDescriptorUpdateDataContract
        public static BomAttributeDescriptorModel Transform(BomAttributeDescriptorModel model, BomAttributeDescriptorUpdateDataContract dc)
        {
            // Stays null when dc is null, so a null contract returns null even when a model was
            // passed in.
            BomAttributeDescriptorModel returnValue = null;

            if(dc != null)
            {
                // Reusing the passed model lets the list overload refresh a model already held in
                // the tree without replacing its node.
                if (model == null)
                    returnValue = new BomAttributeDescriptorModel();
                else
                    returnValue = model;

                #region UID
                returnValue.InternalUID = dc.InternalUID;
                #endregion UID

                #region Id
                returnValue.Id.Value = new long?(dc.Id);
                // Copying Value into OriginalValue makes the field read as unchanged; the same
                // pairing repeats for every field below.
                returnValue.Id.OriginalValue = returnValue.Id.Value;
                #endregion Id

                #region Name
                returnValue.Name.Value = dc.Name;
                returnValue.Name.OriginalValue = returnValue.Name.Value;
                #endregion Name

                #region Label
                returnValue.Label.Value = dc.Label;
                returnValue.Label.OriginalValue = returnValue.Label.Value;
                #endregion Label

                #region RelatedBomName
                // A null string on the contract leaves the model's current value and original
                // value as they were, so a partial contract does not wipe known data. Id, Name,
                // Label, DataType and VersionNumber have no such guard and are always overwritten.
                if (dc.RelatedBomName != null)
                {
                    returnValue.RelatedBomName.Value = dc.RelatedBomName;
                    returnValue.RelatedBomName.OriginalValue = returnValue.RelatedBomName.Value;
                }
                #endregion RelatedBomName

                #region KeyName
                if (dc.KeyName != null)
                {
                    returnValue.KeyName.Value = dc.KeyName;
                    returnValue.KeyName.OriginalValue = returnValue.KeyName.Value;
                }
                #endregion KeyName

                #region RelatedKeyName
                if (dc.RelatedKeyName != null)
                {
                    returnValue.RelatedKeyName.Value = dc.RelatedKeyName;
                    returnValue.RelatedKeyName.OriginalValue = returnValue.RelatedKeyName.Value;
                }
                #endregion RelatedKeyName

                #region HasBridge
                // Only a HasBridge that is set overwrites the model, and the nullable is stored as
                // it is.
                if (dc.HasBridge.HasValue)
                {
                    returnValue.HasBridge.Value = dc.HasBridge;
                    returnValue.HasBridge.OriginalValue = returnValue.HasBridge.Value;
                }
                #endregion HasBridge

                #region BridgeKeyName
                if (dc.BridgeKeyName != null)
                {
                    returnValue.BridgeKeyName.Value = dc.BridgeKeyName;
                    returnValue.BridgeKeyName.OriginalValue = returnValue.BridgeKeyName.Value;
                }
                #endregion BridgeKeyName

                #region BridgeRelatedKeyName
                if (dc.BridgeRelatedKeyName != null)
                {
                    returnValue.BridgeRelatedKeyName.Value = dc.BridgeRelatedKeyName;
                    returnValue.BridgeRelatedKeyName.OriginalValue = returnValue.BridgeRelatedKeyName.Value;
                }
                #endregion BridgeRelatedKeyName

                #region BridgeBomName
                if (dc.BridgeBomName != null)
                {
                    returnValue.BridgeBomName.Value = dc.BridgeBomName;
                    returnValue.BridgeBomName.OriginalValue = returnValue.BridgeBomName.Value;
                }
                #endregion BridgeBomName

                #region DataType
                // DataType and VersionNumber are non-nullable on the contract and are wrapped in
                // nullables to fit the model's fields.
                returnValue.DataType.Value = new DataTypeDataContract?(dc.DataType);
                returnValue.DataType.OriginalValue = returnValue.DataType.Value;
                #endregion DataType

                #region EnumFullName
                if (dc.EnumFullName != null)
                {
                    returnValue.EnumFullName.Value = dc.EnumFullName;
                    returnValue.EnumFullName.OriginalValue = returnValue.EnumFullName.Value;
                }
                #endregion EnumFullName

                #region VersionNumber
                returnValue.VersionNumber.Value = new int?(dc.VersionNumber);
                returnValue.VersionNumber.OriginalValue = returnValue.VersionNumber.Value;
                #endregion VersionNumber

            }

            return returnValue;
        }

        public static NodeBase<BomAttributeDescriptorModelValueNode> Transform(NodeBase<BomAttributeDescriptorModelValueNode> list, CustomListDataContract<BomAttributeDescriptorUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, which may itself
            // be null, and leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BomAttributeDescriptorModelValueNode>();

                #region State
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                #endregion State

                // Indexes the models already in the list by InternalUID; ToDictionary throws if
                // two existing entries share a UID.
                var uidsDictionary = list.ToDictionary(o => o.Value.InternalUID
                    , o => o.Value);

                BomAttributeDescriptorModel transformedItem = null;
                foreach (var dcItem in dcs.Items)
                {
                    // New UIDs are added to the dictionary as they are appended, so a UID repeated
                    // within dcs updates the model created just before. For example, existing A
                    // with incoming A, B, B gives A refreshed, one B added, then B refreshed
                    // again. Existing models that are not in dcs stay in the list.
                    if (!uidsDictionary.ContainsKey(dcItem.InternalUID))
                    {

                        transformedItem = Transform(null, dcItem);

                        list.AddChildNode(new BomAttributeDescriptorModelValueNode(transformedItem));

                        uidsDictionary.Add(dcItem.InternalUID, transformedItem);
                    }
                    else
                    {
                        // The return value is ignored because Transform fills and returns the same
                        // instance it is given.
                        Transform(uidsDictionary[dcItem.InternalUID], dcItem);
                    }
                }

            }

            return list;
        }
#endregion Transform - BomAttributeDescriptorUpdateDataContract
    }
}
