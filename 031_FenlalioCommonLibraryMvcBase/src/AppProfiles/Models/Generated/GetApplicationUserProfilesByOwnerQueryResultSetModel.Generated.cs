/*
 * Base for one result row of the query for application user profiles by owner: a model node with
 * value-node children for description, owner type, owner code, Id, IsFromBU, RelatedBU and
 * RelatedBUId. Unlike the entity models, it derives from MVCModelBase, declares Id itself as an
 * Int64ValueNode, and has no Clone or area-style event wiring. The file also declares the abstract
 * bases for its validator, a value node wrapping one row, a collection of rows, and a collection
 * value node.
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
public abstract class GetApplicationUserProfilesByOwnerQueryResultSetModelGenerated : MVCModelBase {

#region Constructors

   /// <summary>
   /// Each child node is created and attached to the tree with AddChildNode. The setters are
   /// protected, so outside code reads these nodes and changes their values rather than replacing
   /// them.
   /// </summary>
   public GetApplicationUserProfilesByOwnerQueryResultSetModelGenerated(){
   Description = new StringValueNode();
   this.AddChildNode(Description);
   OwnerType = new ApplicationProfileOwnerTypeValueNode();
   this.AddChildNode(OwnerType);
   OwnerCode = new StringValueNode();
   this.AddChildNode(OwnerCode);
   Id = new Int64ValueNode();
   this.AddChildNode(Id);
   IsFromBU = new BooleanValueNode();
   this.AddChildNode(IsFromBU);
   RelatedBU = new StringValueNode();
   this.AddChildNode(RelatedBU);
   RelatedBUId = new Int64ValueNode();
   this.AddChildNode(RelatedBUId);
   // The validator attached here is the concrete
   // GetApplicationUserProfilesByOwnerQueryResultSetModelValidator, whose generated base accepts
   // every row.
   this.Validator=(INodeValidator) new GetApplicationUserProfilesByOwnerQueryResultSetModelValidator();
   }

#endregion Constructors

#region Field members

  private StringValueNode _description;
  private ApplicationProfileOwnerTypeValueNode _ownerType;
  private StringValueNode _ownerCode;
  private Int64ValueNode _id;
  private BooleanValueNode _isFromBU;
  private StringValueNode _relatedBU;
  private Int64ValueNode _relatedBUId;

#endregion Field members

#region Properties

  public virtual StringValueNode Description{
    get{ return _description; }
    protected set{ _description = value;}
  }

  public virtual ApplicationProfileOwnerTypeValueNode OwnerType{
    get{ return _ownerType; }
    protected set{ _ownerType = value;}
  }

  public virtual StringValueNode OwnerCode{
    get{ return _ownerCode; }
    protected set{ _ownerCode = value;}
  }

  /// <summary>
  /// Id here is a child node of this row like the other fields, so it counts toward IsDirty below.
  /// </summary>
  public virtual Int64ValueNode Id{
    get{ return _id; }
    protected set{ _id = value;}
  }

  public virtual BooleanValueNode IsFromBU{
    get{ return _isFromBU; }
    protected set{ _isFromBU = value;}
  }

  public virtual StringValueNode RelatedBU{
    get{ return _relatedBU; }
    protected set{ _relatedBU = value;}
  }

  public virtual Int64ValueNode RelatedBUId{
    get{ return _relatedBUId; }
    protected set{ _relatedBUId = value;}
  }

#endregion Properties

    public override bool IsDirty
    {
        get
        {
            // The row is dirty if the base reports dirty or any of the seven child nodes does, and
            // evaluation stops at the first true.
            return base.IsDirty || _description.IsDirty || _ownerType.IsDirty || _ownerCode.IsDirty || _id.IsDirty || _isFromBU.IsDirty || _relatedBU.IsDirty || _relatedBUId.IsDirty;
        }
    }
}

[Serializable]
public abstract class GetApplicationUserProfilesByOwnerQueryResultSetModelValidatorGenerated : NodeValidator<GetApplicationUserProfilesByOwnerQueryResultSetModel> {

    /// <summary>
    /// No field rules are checked, so every row passes.
    /// </summary>
    protected override bool OnValidate(GetApplicationUserProfilesByOwnerQueryResultSetModel node)
    {
        bool isValid = true;

        return isValid;
    }
}

/// <summary>
/// Value-node base holding one row, with a constructor that takes an existing row.
/// </summary>
[Serializable]
public abstract class GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModel> {

#region Constructors

    public GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeGenerated() : base() {}

    public GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeGenerated(GetApplicationUserProfilesByOwnerQueryResultSetModel value):base(value){}

#endregion Constructors

}

/// <summary>
/// Plain node-collection base whose children are rows.
/// </summary>
[Serializable]
public abstract class GetApplicationUserProfilesByOwnerQueryResultSetModelCollectionGenerated : NodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModel> {
}

/// <summary>
/// Collection value node whose items are the row value nodes.
/// </summary>
[Serializable]
public abstract class GetApplicationUserProfilesByOwnerQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode, GetApplicationUserProfilesByOwnerQueryResultSetModel> {
}

}
