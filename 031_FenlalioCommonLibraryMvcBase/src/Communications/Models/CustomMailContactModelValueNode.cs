/*
 * Value node that holds one CustomMailContactModel, so a contact can sit as a single value inside
 * a larger tree; both constructors pass straight to the generated base, the second handing it the
 * given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailContactModelValueNode : CustomMailContactModelValueNodeGenerated
    {
        public CustomMailContactModelValueNode() : base()
        {
        }

        public CustomMailContactModelValueNode(CustomMailContactModel value) : base(value)
        {
        }
    }
}
