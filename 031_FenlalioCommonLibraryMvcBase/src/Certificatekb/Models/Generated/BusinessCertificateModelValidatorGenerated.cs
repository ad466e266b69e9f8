// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValidator.cs.hbs ====
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase;
// ==== END TEMPLATE: [server]/Models/EntityModelValidator.cs.hbs ====

// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValidatorBase.cs.hbs ====
// ******************************************************************
// ** WARNING:  do not changes this file !!                        **
// **           it is generated each time build process is executed**
// ******************************************************************
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract generated base for the business certificate validator; a hand-written subclass is
    /// expected to derive from it and add checks. Marked Serializable, so any fields added in a
    /// subclass take part in serialization too.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BusinessCertificateModel> {
        /// <summary>
        /// Performs no checks on the node and never looks at its fields, so every
        /// BusinessCertificateModel passes, including one with no values set. Whether a null node
        /// can reach this method depends on NodeValidator, which is not shown here.
        /// </summary>
        protected override bool OnValidate(BusinessCertificateModel node) {
            // Starts as true and nothing sets it to false, so the method always returns true.
            // Record-specific rules belong in a subclass override.
            bool isValid = true;

            // The only exit, so no input makes this method throw or report a failure.
            return isValid;
        }
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelValidatorBase.cs.hbs ====
