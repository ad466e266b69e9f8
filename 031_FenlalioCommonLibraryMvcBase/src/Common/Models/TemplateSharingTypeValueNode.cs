/*
 * Wraps a TemplateSharingTypeDataContract enum value as a tree value node. It adds == and !=
 * against strings that name an enum member and leaves Equals and GetHashCode to the base.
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
public class TemplateSharingTypeValueNode : EnumValueNodeBase<TemplateSharingTypeDataContract>
{
    /// <summary>
    /// A missing node or a node with no value matches only a blank string, and a node with a value
    /// never matches a blank one. Any other string is parsed with Enum.Parse, so a name that
    /// differs in case or is not in the enum throws an exception instead of returning false.
    /// </summary>
    public static bool operator ==(TemplateSharingTypeValueNode v1, string v2)
    {
        if ((object)v1 != null)
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((TemplateSharingTypeDataContract)Enum.Parse(typeof(TemplateSharingTypeDataContract), v2));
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
    /// Mirror of ==: every input gives the opposite result. For example, an empty node compared
    /// with "Foo" gives true without parsing the string.
    /// </summary>
    public static bool operator !=(TemplateSharingTypeValueNode v1, string v2)
    {
        if ((object)v1 != null)
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((TemplateSharingTypeDataContract)Enum.Parse(typeof(TemplateSharingTypeDataContract), v2));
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
    /// Passes straight to the base; the string operators play no part in Equals or hashing.
    /// </summary>
    public override bool Equals(object obj)
    {
        return base.Equals(obj);
    }

    public TemplateSharingTypeValueNode() { }

    public TemplateSharingTypeValueNode(TemplateSharingTypeDataContract value) : base(value) { }
}
}
