// ==== BEGIN TEMPLATE: [server]/Models/EntityModelCollectionNodeBase.cs.hbs ====
using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Security.Permissions;
using System.Resources;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Marked serializable but declares nothing beyond a protected empty constructor, so only
    /// subclasses can create it and every behaviour comes from NodeBase typed to
    /// BusinessCertificateModel. SerializableAttribute is not inherited, so each subclass needs its
    /// own.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCertificateModel> {
        // Constructor:
        protected BusinessCertificateModelCollectionGenerated() {
        }
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelCollectionNodeBase.cs.hbs ====
