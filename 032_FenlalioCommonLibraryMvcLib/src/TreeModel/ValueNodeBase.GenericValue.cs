namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
  using Collections;
  using System;
  using System.Drawing.Design;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

  /// <summary>
  /// Represents a value node.
  /// </summary>
  /// <typeparam name="T">The type of the value supported by this node.</typeparam>
    [Serializable]
    public class ValueNodeBase<T> : ValueNodeBase<T, INode>
  {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ValueNodeBase()
          : base()
      {}

      /// <summary>
      /// Constructor.
      /// </summary>
      public ValueNodeBase(INode parentNode)
          : base(parentNode)
      { }

      /// <summary>
      /// Constructor
      /// </summary>
      public ValueNodeBase(T value)
          : base(value)
      { }

      /// <summary>
      /// Call this method to signal that the node value is required.
      /// </summary>
      public void SetAsRequired()
      {
          // Replaces any earlier IsRequired condition with a constant true.
          IsRequiredAttribute = new Expressions.DelegateValueWrapper<bool>(() => { return true; });
      }

    
  }
}
