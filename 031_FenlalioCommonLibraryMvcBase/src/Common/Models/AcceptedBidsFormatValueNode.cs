/*
 * Wraps an AcceptedBidsFormatDataContract enum value as a tree value node and lets it be compared
 * directly with an enum member name held in a string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
  [Serializable]
  public class AcceptedBidsFormatValueNode : EnumValueNodeBase<AcceptedBidsFormatDataContract>
  {
    public AcceptedBidsFormatValueNode()
    {
    }
    public AcceptedBidsFormatValueNode(AcceptedBidsFormatDataContract value) : base(value) { }
    /// <summary>
    /// A blank string matches only a node that is null or holds no value. Otherwise the string is
    /// parsed with Enum.Parse, which throws on a name the enum does not define.
    /// </summary>
    public static bool operator ==(AcceptedBidsFormatValueNode v1, string v2)
    {
      if ((object)v1 != null && v1.Value != null)
      {
        if (!string.IsNullOrWhiteSpace(v2))
        {
          return (v1.Value.Value).Equals((AcceptedBidsFormatDataContract)Enum.Parse(typeof(AcceptedBidsFormatDataContract), v2));
        }
        return false;
      }
      return (string.IsNullOrWhiteSpace(v2) ? true : false);
    }

    /// <summary>
    /// Exact negation of == for every input.
    /// </summary>
    public static bool operator !=(AcceptedBidsFormatValueNode v1, string v2)
    {
      if ((object)v1 != null && v1.Value != null)
      {
        if (!string.IsNullOrWhiteSpace(v2))
        {
          return !(v1.Value.Value).Equals((AcceptedBidsFormatDataContract)Enum.Parse(typeof(AcceptedBidsFormatDataContract), v2));
        }
        return true;
      }
      return (!string.IsNullOrWhiteSpace(v2) ? true : false);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }
  }
}
