/*
 * Holds the change password screen's state as a node tree: which initial action runs, which
 * perspective is shown, and seven string value nodes for the user name, the redirect target and
 * the password fields. The constructor creates each node and attaches it as a child, and IsDirty
 * ORs the model's own flag with every child's flag. A subclass fixes the initial action and
 * perspective by passing them in, and a null leaves the default to the getters.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
  /// <summary>
  /// Base of the change password model; its fields mirror InitChangePasswordModelResponseMessage.
  /// Each property is a child node, so dirty tracking covers the whole tree.
  /// </summary>
  [Serializable]
  public abstract class ChangePasswordModelGenerated : MVCInstanceModelBase
  {
    /// <summary>
    /// Null means not chosen yet. The InitAction getter replaces it with Index on the first read.
    /// </summary>
    private ChangePasswordInitActionEnum? _initAction = null;

    public ChangePasswordInitActionEnum InitAction
    {
      get
      {
        // The default is stored, not only returned, so every later read returns the same Index
        // even though the constructor may have passed null.
        if (!_initAction.HasValue)
          _initAction = ChangePasswordInitActionEnum.Index;
        return _initAction.Value;
      }
      set
      {
        _initAction = value;
      }
    }

    private ChangePasswordPerspectiveEnum? _enumCurrentPerspective = null;

    public ChangePasswordPerspectiveEnum CurrentPerspective
    {
      get
      {
        // Unlike InitAction, the Default fallback is never written back, so the field stays null
        // until a setter runs.
        return !_enumCurrentPerspective.HasValue ? ChangePasswordPerspectiveEnum.Default : _enumCurrentPerspective.Value;
      }
      set
      {
        _enumCurrentPerspective = value;
      }
    }

    /// <summary>
    /// The constructor creates and attaches these nodes. A subclass replacing one through the
    /// protected setter gets no AddChildNode call from this code.
    /// </summary>
    public virtual StringValueNode UserName{get;protected set;}
    public virtual StringValueNode RedirectUrl{get;protected set;}
    public virtual StringValueNode Length{get;protected set;}
    public virtual StringValueNode Characters{get;protected set;}
    public virtual StringValueNode OriginalPassword{get;protected set;}
    public virtual StringValueNode NewPassword{get;protected set;}
    public virtual StringValueNode ConfirmPassword{get;protected set;}

    public override bool IsDirty
    {
      get
      {
        // Reads every node without a null check, so this relies on the constructor having set all
        // seven. It short-circuits on the first dirty flag.
        return base.IsDirty ||
          UserName.IsDirty ||
          RedirectUrl.IsDirty ||
          Length.IsDirty ||
          Characters.IsDirty ||
          OriginalPassword.IsDirty ||
          NewPassword.IsDirty ||
          ConfirmPassword.IsDirty;
      }
    }

    public ChangePasswordModelGenerated(ChangePasswordInitActionEnum? initAction, ChangePasswordPerspectiveEnum? initPerspective)
    {
      // Both nullable arguments are stored as given, so a null defers to the getter defaults:
      // Index for the action and Default for the perspective.
      this._initAction = initAction;
      this._enumCurrentPerspective = initPerspective;
      // Names this node in the tree and points its identifier back at this model as owner.
      this.NodeId = new NodeIdentifier(){ Name = "ChangePasswordModel", Owner = this };
      // Each node is created and then added at once, so the child order matches the order of these
      // lines.
      this.UserName = new StringValueNode();
      this.AddChildNode(this.UserName);
      this.RedirectUrl = new StringValueNode();
      this.AddChildNode(this.RedirectUrl);
      this.Length = new StringValueNode();
      this.AddChildNode(this.Length);
      this.Characters = new StringValueNode();
      this.AddChildNode(this.Characters);
      this.OriginalPassword = new StringValueNode();
      this.AddChildNode(this.OriginalPassword);
      this.NewPassword = new StringValueNode();
      this.AddChildNode(this.NewPassword);
      this.ConfirmPassword = new StringValueNode();
      this.AddChildNode(this.ConfirmPassword);
    }
  }
}
