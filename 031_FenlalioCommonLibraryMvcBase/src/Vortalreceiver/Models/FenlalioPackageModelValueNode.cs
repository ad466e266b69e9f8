/*
 * Wraps a single package model in a value node so it can be held as a value in the tree model;
 * both constructors pass straight to the generated base, which forwards to the entity value-node
 * base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Wraps the <see cref="FenlalioPackageDataContract"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageModelValueNode : FenlalioPackageModelValueNodeGenerated
    {
        /// <summary>
        /// Leaves the wrapped model at whatever default the base class sets.
        /// </summary>
        public FenlalioPackageModelValueNode() : base() { }
        /// <summary>
        /// Hands the given model to the base unchanged, so the base decides how a null model is
        /// handled.
        /// </summary>
        public FenlalioPackageModelValueNode(FenlalioPackageModel value) : base(value) { }
    }
}
