/*
 * Merges a page of certificate data contracts into a tree node, adding a child for each unseen
 * InternalUID and refreshing the model of each known one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        public static NodeBase<BusinessCertificateModelValueNode> Transform(NodeBase<BusinessCertificateModelValueNode> list, CustomListDataContract<BusinessCertificateDataContract> dcs)
        {
            // With null or empty input, the list is returned as given (possibly null) and
            // HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessCertificateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUID values, or ToDictionary throws.
                Dictionary<Guid, BusinessCertificateModel> currentCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!currentCache.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((BusinessCertificateModel)null, dc);
                        list.AddChildNode(new BusinessCertificateModelValueNode(model));

                        // Caching the new model makes a repeated InternalUID later in dcs update
                        // it instead of adding a second node.
                        currentCache.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so only changes made to the cached model
                        // itself take effect.
                        Transform(currentCache[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
