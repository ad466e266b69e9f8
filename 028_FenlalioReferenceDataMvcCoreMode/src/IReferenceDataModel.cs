/*
 * Extends IMVCEntityModel with the node properties every reference data entry exposes, including
 * an active flag and multilingual HTML code and resources.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public interface IReferenceDataModel : IMVCEntityModel
    {
        StringValueNode Code { get; }

        StringValueNode Version { get; }

        StringValueNode Norm { get; }

        MultiLanguageStringValueNode Description { get; }

        MultiLanguageStringValueNode HtmlCode { get; }

        BooleanValueNode IsActive { get; }

        MultiLanguageStringValueNode Resources { get; }

        /// <summary>
        /// new hides the base Clone so callers get the reference data type back without a cast.
        /// </summary>
        new IReferenceDataModel Clone();

        new IReferenceDataModel Clone(bool markAsNew);
    }
}
