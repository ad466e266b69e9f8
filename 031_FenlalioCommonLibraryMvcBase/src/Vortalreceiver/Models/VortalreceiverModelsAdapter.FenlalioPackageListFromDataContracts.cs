using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        #region [Transform list]

        /// <summary>
        /// Merges one page of package data contracts into the tree list, matching on InternalUID.
        /// New records become child nodes and known ones update their existing model in place.
        /// </summary>
        public static NodeBase<FenlalioPackageModelValueNode> Transform(NodeBase<FenlalioPackageModelValueNode> list, CustomListDataContract<FenlalioPackageDataContract> dcs)
        {
            // A null or empty page leaves the list untouched, and a null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FenlalioPackageModelValueNode>();

                // Taken from the latest page only, so each merge overwrites the earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Fill dictionary <InternalUID, Model> for combining data from the list and the datacontracts
                Dictionary<Guid, FenlalioPackageModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FenlalioPackageModel currentModel;

                // go throw all of the datacontracts and combine the data
                foreach (FenlalioPackageDataContract item in dcs.Items)
                {
                    // a package model and the datacontract are not in the list
                    if (!listDictionary.ContainsKey(item.InternalUID))
                    {
                        // transform the datacontract to model
                        currentModel = Transform((FenlalioPackageModel)null, item);
                        list.AddChildNode(new FenlalioPackageModelValueNode(currentModel));
                        // Registering the new model means a later duplicate InternalUID in the
                        // same page updates it instead of adding a second node.
                        listDictionary.Add(item.InternalUID, currentModel);
                    }
                    else
                    {
                        // the package model and the datacontract are in the list we need to combine the data from the datacontract to the model
                        Transform(listDictionary[item.InternalUID], item);
                    }
                }
            }
            // Returns the same instance it was given, or a new one if the list was null and the
            // page had items.
            return list;
        }

        #endregion // [Transform list]
    }
}
