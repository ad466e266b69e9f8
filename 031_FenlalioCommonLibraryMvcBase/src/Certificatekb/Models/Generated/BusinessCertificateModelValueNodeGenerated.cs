// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNode.cs.hbs ====
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
// ==== END TEMPLATE: [server]/Models/EntityModelValueNode.cs.hbs ====

// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNodeBase.cs.hbs ====
// ******************************************************************
// ** WARNING:  do not changes this file !!                        **
// **           it is generated each time build process is executed**
// ******************************************************************
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract generated base for a value node that holds one BusinessCertificateModel. It is
    /// Serializable, so any state a subclass adds must be serializable as well, or serializing the
    /// node will fail.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BusinessCertificateModel> {
        /// <summary>
        /// Parameterless constructor that leaves the held value to the base class defaults. Keep
        /// it, because callers that build instances with no arguments depend on it, and removing it
        /// breaks them.
        /// </summary>
        public BusinessCertificateModelValueNodeGenerated(){}

        /// <summary>
        /// Passes the record straight to MVCEntityModelValueNodeBase and does no checking here.
        /// Whether null is allowed, and whether the record is copied or shared, is decided by the
        /// base class.
        /// </summary>
        public BusinessCertificateModelValueNodeGenerated(BusinessCertificateModel value) : base(value) {
        }
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelValueNodeBase.cs.hbs ====
