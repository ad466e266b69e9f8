/*
 * A collection of IReferenceDataModelValueNode items, with all of its behaviour inherited from the
 * base collection.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IReferenceDataModelValueNodeCollection : MVCModelValueNodeCollectionBase<IReferenceDataModelValueNode, IReferenceDataModel>
    {
    }
}
