// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNodeCollectionValueNodeBase.cs.hbs ====
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Adds no members to MVCEntityModelValueNodeCollectionBase. It only fixes the two type
    /// arguments: BusinessCertificateModelValueNode as the element type and
    /// BusinessCertificateModel as the model type. Being abstract, it must be subclassed, and each
    /// serializable subclass must repeat the attribute.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BusinessCertificateModelValueNode, BusinessCertificateModel> {
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelValueNodeCollectionValueNodeBase.cs.hbs ====
