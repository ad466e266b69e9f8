/*
 * Merges a batch of receiver create data contracts into a tree node of receiver models, keyed by
 * InternalUID. Unseen UIDs become new child nodes, and known ones refresh their existing model
 * through the other Transform overload, which is called with null to build a model.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Implementation.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Implementation;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary>
    /// Class that will be used to define common model BusinessCertificateReceiverModel to transform DATA CONTRACT to MODEL
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        //BCR models
        public static NodeBase<BusinessCertificateReceiverModelValueNode> Transform(NodeBase<BusinessCertificateReceiverModelValueNode> list, CustomListDataContract<BusinessCertificateReceiverCreateDataContract> dcs)
        {
            // For a null or empty batch nothing changes, and the given list, possibly null, is
            // returned.
            if (dcs != null && dcs.Count > 0)
            {
                
                if(list == null)
                    list = new NodeBase<BusinessCertificateReceiverModelValueNode>();
                

                // Records whether more items remain to be loaded beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share a UID.
                var hasEntitiesDictonary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!hasEntitiesDictonary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((BusinessCertificateReceiverModel)null, dc);
                        list.AddChildNode(new BusinessCertificateReceiverModelValueNode(model));
                        // Registering the new model makes a repeated UID later in the batch update
                        // it instead of adding a second node.
                        hasEntitiesDictonary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored, so the update has to reach the stored model
                        // itself.
                        Transform(hasEntitiesDictonary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }




}
