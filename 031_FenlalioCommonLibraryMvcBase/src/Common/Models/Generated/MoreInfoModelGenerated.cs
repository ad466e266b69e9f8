/*
 * Builds the MoreInfoModel entity as a tree. The constructor creates the description,
 * compatible-version collection and upgrade-link child nodes, registers each with AddChildNode and
 * attaches the MoreInfoModelValidator. IsDirty combines the children's dirty flags, and Clone
 * builds a fresh MoreInfoModel by copying values and cloning each compatible version.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
[Serializable]
public abstract class MoreInfoModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
{

private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
private Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNodeCollectionValueNode _compatibleVersions;
private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _upgradeLink;
public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
{
get { return _description; }
protected set
{
_description = value;
}
}
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNodeCollectionValueNode CompatibleVersions 
{
get { return _compatibleVersions; }
protected set
{
_compatibleVersions = value;
}
}
public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UpgradeLink 
{
get { return _upgradeLink; }
protected set
{
_upgradeLink = value;
}
}
#region IsDirty

public override bool IsDirty
{
get
{
// Reads all three backing fields directly, which relies on the constructor having set them. A
// change in any child marks the whole model dirty.
return base.IsDirty || _description.IsDirty || _compatibleVersions.IsDirty || _upgradeLink.IsDirty;
}
}
#endregion

public MoreInfoModelGenerated() : base()
{
Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
this.AddChildNode(Description);
CompatibleVersions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNodeCollectionValueNode();
this.AddChildNode(CompatibleVersions);
UpgradeLink = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
this.AddChildNode(UpgradeLink);
Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MoreInfoModelValidator();
}
    #region Clone methods
    public override object Clone()
    {
        return Clone(false);
    }

    /// <summary>
    /// Hides the base Clone(bool) so that it returns the concrete MoreInfoModel. Clone() routes
    /// here with false, which keeps the copy's Id equal to the source's.
    /// </summary>
    public virtual new Fenlalio.CommonLibrary.MvcBase.Common.Models.MoreInfoModel Clone(bool markAsNew)
    {
        var newMoreInfoModel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MoreInfoModel();
newMoreInfoModel.Description.Value = Description.Value;
// The collection is copied only when it has a value with at least one child; otherwise the copy
// keeps the collection node its constructor made. Each element is cloned with the same markAsNew
// flag.
if(CompatibleVersions.HasValue && CompatibleVersions.Value.ChildNodesCount > 0)
{
newMoreInfoModel.CompatibleVersions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode>();
foreach(var temp_CompatibleVersions in CompatibleVersions.Value)
{
newMoreInfoModel.CompatibleVersions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.CompatibleVersionModelValueNode(temp_CompatibleVersions.Value.Clone(markAsNew)));
}
}
newMoreInfoModel.UpgradeLink.Value = UpgradeLink.Value;
    newMoreInfoModel.Id.Value = Id.Value ?? null;
    // For a new copy, MarkNew runs and the Id copied above is replaced with one from
    // GenerateRandomId, so the copy does not keep the source's Id.
    if (markAsNew)
    {
        newMoreInfoModel.MarkNew();
        newMoreInfoModel.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
    }
    return newMoreInfoModel;
    }
    #endregion
}
}
