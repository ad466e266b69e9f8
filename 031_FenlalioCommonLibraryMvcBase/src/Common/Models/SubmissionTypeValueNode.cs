/*
 * Wraps a SubmissionTypeDataContract enum value as a tree value node and lets code compare it
 * directly with a string that names an enum member. The string operators parse the name and
 * compare enum values. Equals and GetHashCode only pass through to the base, so comparing with
 * strings has no effect on object equality.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.Web.Mvc;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


[Serializable]
public class SubmissionTypeValueNode : EnumValueNodeBase<SubmissionTypeDataContract>
{
    /// <summary>
    /// "Blank" means null, empty or whitespace. A null node, or a node with no value, equals only a
    /// blank string; for example, an empty node == "" gives true. When a value is present, a blank
    /// string gives false. Any other string goes through Enum.Parse, which is case-sensitive and
    /// throws ArgumentException for a name that is not in the enum.
    /// </summary>
    public static bool operator ==(SubmissionTypeValueNode v1, string v2)
    {
        if ((object)v1 != null)
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((SubmissionTypeDataContract)Enum.Parse(typeof(SubmissionTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
        }

        if (String.IsNullOrWhiteSpace(v2))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Gives the exact opposite of == for every input and throws on the same unknown names. For
    /// example, a node with a value compared with "" gives true.
    /// </summary>
    public static bool operator !=(SubmissionTypeValueNode v1, string v2)
    {
        if ((object)v1 != null)
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SubmissionTypeDataContract)Enum.Parse(typeof(SubmissionTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
        }

        if (!String.IsNullOrWhiteSpace(v2))
        {
            return true;
        }

        return false;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Kept alongside the operators. Both only call the base, so equality between nodes is whatever
    /// the base defines.
    /// </summary>
    public override bool Equals(object obj)
    {
        return base.Equals(obj);
    }

    public SubmissionTypeValueNode() { }

    public SubmissionTypeValueNode(SubmissionTypeDataContract value) : base(value) { }
}
}
