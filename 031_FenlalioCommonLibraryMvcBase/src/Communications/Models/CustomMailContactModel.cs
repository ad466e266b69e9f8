/*
 * Concrete mail contact model built on CustomMailContactModelGenerated, which supplies the code,
 * owner type and owner side nodes, the validator and cloning; the constructor just runs that
 * setup.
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
    public class CustomMailContactModel : CustomMailContactModelGenerated
    {
        #region Constructors

        public CustomMailContactModel() : base()
        {
        }
        #endregion
    }
}
