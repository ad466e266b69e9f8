/*
 * Common contract for reference data entities: code, version and norm strings, a multi-language
 * description, HTML code and resources, an active flag, option-driven equality and two clone
 * forms.
 */
using Fenlalio.CommonLibrary.Attributes;
using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Declares the same Code, Version and Norm as IVersionedReferenceData but does not inherit
    /// from it.
    /// </summary>
    public interface IReferenceData : IBaseEntity
    {
        string Code { get; set; }

        string Version { get; set; }
        
        string Norm { get; set; }

        MultiLanguageAttribute<String> Description { get; set; }

        MultiLanguageAttribute<String> HtmlCode { get; set; }

        bool IsActive { get; set; }

        MultiLanguageAttribute<String> Resources { get; set; }

        bool Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList);

        bool Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

        IReferenceData Clone(bool markAsNew);

        IReferenceData Clone(EntityCloneConfiguration configuration);
    }
}
