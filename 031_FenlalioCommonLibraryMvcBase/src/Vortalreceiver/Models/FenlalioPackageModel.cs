/*
 * Extends the generated package entity model, which declares no members of its own, with one
 * selection flag held as a Boolean value node; all other package state comes from the entity model
 * base class.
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
    public class FenlalioPackageModel : FenlalioPackageModelGenerated
    {
    #region members
    /// <summary>
    /// The flag is a tree value node rather than a plain bool, and the protected setter lets only
    /// this class or a subclass replace the node instance.
    /// </summary>
    private BooleanValueNode _isSelected;
    public virtual BooleanValueNode IsSelected { get { return _isSelected; } protected set { _isSelected = value; } }
    #endregion members
    
    
    }

}
