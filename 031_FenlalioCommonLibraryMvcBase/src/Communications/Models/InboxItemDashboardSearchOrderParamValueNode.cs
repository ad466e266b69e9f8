/*
 * Wraps the order-parameter enum from the service contracts as a nullable enum value node and adds
 * comparisons with strings. The == operator treats a null node, or a node without a value, as
 * equal only to a null, empty or whitespace string. Otherwise it parses the string into the enum
 * and compares the two values. The != operator gives the opposite result in every case. A
 * collection class groups these nodes as nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
  /// <summary >
  /// This class represents an <see cref="InboxItemDashboardSearchOrderParamValueNode"/>
  /// implements all specific <see cref="InboxItemDashboardSearchOrderParamDataContract"/>value
  /// nodes. It is placed in MVC_BASE module, available to all derived projects. 
  /// </summary >
  [Serializable]
  public class InboxItemDashboardSearchOrderParamValueNode
    : EnumValueNodeBase< InboxItemDashboardSearchOrderParamDataContract >
  {
    #region Constructors

    public InboxItemDashboardSearchOrderParamValueNode()
      : base()
    {
    }

    public InboxItemDashboardSearchOrderParamValueNode( InboxItemDashboardSearchOrderParamDataContract value )
      : base( value )
    {
    }

    #endregion Constructors

    #region Operators

    /// <summary>
    /// Enum.Parse is case-sensitive here, also accepts numeric strings, and throws
    /// ArgumentException on a name the enum does not define. So comparing with an unknown name
    /// fails with an exception instead of returning false.
    /// </summary>
    public static bool operator ==( InboxItemDashboardSearchOrderParamValueNode v1 , string v2 )
    {
      // The cast to object makes this a plain reference check rather than a call back into the
      // overloaded operators.
      if ( (object) v1 != null && v1.Value.HasValue )
      {
        if ( !string.IsNullOrWhiteSpace( v2 ) )
        {
          return v1.Value.Value.Equals( (InboxItemDashboardSearchOrderParamDataContract) Enum.Parse( typeof( InboxItemDashboardSearchOrderParamDataContract ) , v2 ) );
        }
        // The node has a value but the string is blank, so they are not equal.
        return false;
      }

      // Reached when the node is null or has no value. These count as equal to a null, empty or
      // whitespace string.
      return string.IsNullOrWhiteSpace( v2 );
    }

    public static bool operator !=( InboxItemDashboardSearchOrderParamValueNode v1 , string v2 )
    {
      if ( (object) v1 != null && v1.Value.HasValue )
      {
        if ( !string.IsNullOrWhiteSpace( v2 ) )
        {
          return !v1.Value.Value.Equals( (InboxItemDashboardSearchOrderParamDataContract) Enum.Parse( typeof( InboxItemDashboardSearchOrderParamDataContract ) , v2 ) );
        }
        // The node has a value and the string is blank, so they differ.
        return true;
      }

      // A null or empty node differs from any non-blank string.
      return !string.IsNullOrWhiteSpace( v2 );
    }

    /// <summary>
    /// Equals and GetHashCode are left to the base class. The string operators above do not go
    /// through them.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals( object obj )
    {
      return base.Equals( obj );
    }

    #endregion Operators
  }
  
  /// <summary >
  /// Manages an collection of <see cref="InboxItemDashboardSearchOrderParamValueNode"/>
  /// objects.
  /// </summary >
  [Serializable]
  public class InboxItemDashboardSearchOrderParamValueNodeCollection
    : PrimitiveValueNodeCollectionBase< InboxItemDashboardSearchOrderParamValueNode , InboxItemDashboardSearchOrderParamDataContract? >
  {
    #region Constructors

    /// <summary>
    /// Items are stored as nullable enum values, so an entry can be empty.
    /// </summary>
    public InboxItemDashboardSearchOrderParamValueNodeCollection() : base()
    {
    }

    #endregion Constructors
  }
  
}
