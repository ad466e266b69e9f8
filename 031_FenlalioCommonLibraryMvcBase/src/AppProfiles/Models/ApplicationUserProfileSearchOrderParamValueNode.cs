/*
 * Value node that holds an optional ApplicationUserProfileSearchOrderParamDataContract enum value
 * and serves as the OrderParam child of the search query parameters model. It adds comparison with
 * a string naming an enum member. A node with no value and a null, empty or whitespace string
 * count as equal.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    using AppProfilesServiceRef = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


    [Serializable]
    public class ApplicationUserProfileSearchOrderParamValueNode : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>
    {
        public ApplicationUserProfileSearchOrderParamValueNode() : base()
        {
        }

        public ApplicationUserProfileSearchOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A node with a value equals the string naming that same member. A null node, or one
        /// without a value, equals a blank string such as "" or "  ", but not any non-blank string.
        /// A node with a value never equals a blank string.
        /// </summary>
        public static bool operator ==(ApplicationUserProfileSearchOrderParamValueNode v1, string v2)
        {
            if ((((object)v1) != null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here. A string that names no member throws
                    // ArgumentException instead of producing false, and a numeric string is parsed
                    // as the underlying value.
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors == case by case, so for any node and string exactly one of the two operators
        /// returns true. For example, a valueless node with "" gives == true and != false.
        /// </summary>
        public static bool operator !=(ApplicationUserProfileSearchOrderParamValueNode v1, string v2)
        {
            if ((((object)v1) != null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Both overrides only defer to the base, so the string operators above leave Equals and
        /// hashing unchanged.
        /// </summary>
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
