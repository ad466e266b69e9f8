/*
 * Base for the dynamic page entity model: a tree node whose children are value nodes for name,
 * description, page name, screen code, a collection of page areas and an activation state. The
 * Areas setter subscribes to the collection's add and remove events so that each area's
 * DynamicPageAreasId follows the page's Id. Clone copies the tree, optionally as a new entity with
 * a fresh Id, and IsDirty combines the flags of every child. The file also declares the abstract
 * bases for the validator, a value node wrapping one model, and two collection types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
[Serializable]
public abstract class DynamicPageModelGenerated : MVCEntityModelBase {

#region Constructors

   /// <summary>
   /// Each child is created and registered with AddChildNode in turn, and assigning Areas through
   /// its setter here is what hooks the area events.
   /// </summary>
   public DynamicPageModelGenerated(){
   Name = new StringValueNode();
   this.AddChildNode(Name);
   Description = new StringValueNode();
   this.AddChildNode(Description);
   PageName = new DynamicPageNameValueNode();
   this.AddChildNode(PageName);
   ScreenCode = new StringValueNode();
   this.AddChildNode(ScreenCode);
   Areas = new DynamicPageAreaModelValueNodeCollectionValueNode();
   this.AddChildNode(Areas);
   ActivationState = new BaseStateValueNode();
   this.AddChildNode(ActivationState);
   this.Validator=(INodeValidator) new DynamicPageModelValidator();
   }

#endregion Constructors

#region Field members

  private StringValueNode _name;
  private StringValueNode _description;
  private DynamicPageNameValueNode _pageName;
  private StringValueNode _screenCode;
  private DynamicPageAreaModelValueNodeCollectionValueNode _areas;
  private BaseStateValueNode _activationState;

#endregion Field members

#region Properties

  public virtual StringValueNode Name{
    get{ return _name; }
    protected set{ _name = value;}
  }

  public virtual StringValueNode Description{
    get{ return _description; }
    protected set{ _description = value;}
  }

  public virtual DynamicPageNameValueNode PageName{
    get{ return _pageName; }
    protected set{ _pageName = value;}
  }

  public virtual StringValueNode ScreenCode{
    get{ return _screenCode; }
    protected set{ _screenCode = value;}
  }

  public virtual DynamicPageAreaModelValueNodeCollectionValueNode Areas{
      get{ return _areas; }
      protected set{
            // The old collection's handlers are removed before the swap so it stops stamping areas
            // with this page's Id; reassigning the same instance does nothing.
            if(_areas!=value){
                if(_areas!=null){
                    _areas.AddedValueItem -= AreasOnAddedValueItem;
                    _areas.RemovedValueItem -= AreasOnRemovedValueItem;
                }
                _areas = value;

                if(_areas!=null){
                    _areas.AddedValueItem += AreasOnAddedValueItem;
                    _areas.RemovedValueItem += AreasOnRemovedValueItem;
                }
            } 
      }
  }
  
  private void AreasOnRemovedValueItem(DynamicPageAreaModelValueNode childNode){
        // An area taken out of the collection loses its link to this page.
        childNode.Value.DynamicPageAreasId.Value = null;
    }

  private void AreasOnAddedValueItem(DynamicPageAreaModelValueNode childNode){
      // Uses the inherited Id as it is at the moment of the add, so an area added before the Id is
      // set carries the value it had then.
      childNode.Value.DynamicPageAreasId.Value = this.Id.Value;
  }

  public virtual BaseStateValueNode ActivationState{
    get{ return _activationState; }
    protected set{ _activationState = value;}
  }

#endregion Properties

    public override object Clone()
    {
        // Plain Clone keeps the source Id, the same as Clone(false).
        return Clone(false);
    }
    public virtual DynamicPageModel Clone(bool markAsNew){
        DynamicPageModel result = new DynamicPageModel();
        result.Name.Value = this.Name.Value;
        result.Description.Value = this.Description.Value;
        result.PageName.Value = this.PageName.Value;
        result.ScreenCode.Value = this.ScreenCode.Value;
        // An absent or empty area list leaves the copy with the default Areas node built by its
        // constructor.
        if(this.Areas.HasValue && this.Areas.Value.ChildNodesCount>0){
            result.Areas.Value=new NodeBase<DynamicPageAreaModelValueNode>();
            foreach(var item in this.Areas.Value){
                // Each area is cloned with the same markAsNew flag as the page.
                result.Areas.Value.AddChildNode(new DynamicPageAreaModelValueNode((DynamicPageAreaModel) item.Value.Clone(markAsNew)));
            }
        }
        result.Id.Value = this.Id.Value;
        result.ActivationState.Value = this.ActivationState.Value;

        // For a new copy, MarkNew is called and the copied Id is then replaced with the one from
        // GenerateRandomId.
        if(markAsNew){
            result.MarkNew();
            result.Id=GenerateRandomId();
        }
        // The areas were stamped before the copy's Id was set, so they are linked again.
        if(result.Areas.HasValue){
            foreach(var item in result.Areas.Value){
                item.Value.DynamicPageAreasId.Value = result.Id.Value;
            }
        }
        return result;
    }
    public override bool IsDirty
    {
        get
        {
            // Stops at the first dirty part, so one changed child marks the whole model dirty.
            return base.IsDirty || _name.IsDirty || _description.IsDirty || _pageName.IsDirty || _screenCode.IsDirty || _areas.IsDirty || _activationState.IsDirty;
        }
    }
}

[Serializable]
public abstract class DynamicPageModelValidatorGenerated : NodeValidator<DynamicPageModel> {

    /// <summary>
    /// Has no checks and returns true for every node.
    /// </summary>
    protected override bool OnValidate(DynamicPageModel node)
    {
        bool isValid = true;

        return isValid;
    }
}

[Serializable]
public abstract class DynamicPageModelValueNodeGenerated : MVCEntityModelValueNodeBase<DynamicPageModel> {

#region Constructors

    public DynamicPageModelValueNodeGenerated() : base() {}

    public DynamicPageModelValueNodeGenerated(DynamicPageModel value):base(value){}

#endregion Constructors

}

[Serializable]
public abstract class DynamicPageModelCollectionGenerated : NodeBase<DynamicPageModel> {
}

[Serializable]
public abstract class DynamicPageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DynamicPageModelValueNode, DynamicPageModel> {
}

}
