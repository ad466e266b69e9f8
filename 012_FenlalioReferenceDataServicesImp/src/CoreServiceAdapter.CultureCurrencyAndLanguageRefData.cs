using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    /// <summary>
    /// Classe de adaptação dos serviços
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region IndustrialClassification
        /// <summary>
        /// Converte de uma lista de data contract para uma lista de entidade
        /// </summary>
        /// <param name="dcs">Data contract</param>
        /// <returns>Entidade</returns>
        public static EntityList<IndustrialClassificationRefData> Transform(CustomListDataContract<IndustrialClassificationRefDataDataContract> dcs)
        {
            // The Transform passed here is picked by overload resolution on the element type. It
            // must stay a data contract to entity overload for
            // IndustrialClassificationRefDataDataContract. If that overload is removed or renamed,
            // the call no longer compiles.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        #region CultureRefData
        /// <summary>
        /// Converte de uma entidade para um data contract
        /// </summary>
        /// <param name="ent">Entidade</param>
        /// <returns>Data contract</returns>
        public static CultureRefDataDataContract Transform(CultureRefData ent)
        {
            // A null entity gives a null message. The list overloads pass elements through this
            // method, so a null element stays null in the output.
            CultureRefDataDataContract dc = null;
            if (ent != null)
            {
                dc = new CultureRefDataDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled in only when building a message. The reverse Transform
                // does not read them back, so audit values sent by a client never reach the
                // entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Optional values are copied only when present. The target is a new instance, so a
                // skipped field keeps the default from its constructor, not null forced in here.
                // If that constructor sets a non-null default, a missing value in the source will
                // not clear it.
                if (ent.Description != null)
                    dc.Description = ent.Description;
                dc.Code = ent.Code;
                dc.IsActive = ent.IsActive;
                if (ent.HtmlCode != null)
                    dc.HtmlCode = ent.HtmlCode;
                if (ent.Version != null)
                    dc.Version = ent.Version;
                if (ent.Norm != null)
                    dc.Norm = ent.Norm;
                // Resources and DefaultLanguage are assigned without a null check. Here a null
                // source value is copied as null.
                dc.Resources = ent.Resources;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// Converte de uma lista de entidade para uma lista de data contract
        /// </summary>
        /// <param name="ents">Entidades</param>
        /// <returns>Data contracts</returns>
        public static CustomListDataContract<CultureRefDataDataContract> Transform(CustomList<CultureRefData> ents)
        {
            // Each element is delegated to the entity to message overload above, picked by the
            // element type.
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Converte de um data contract para uma entidade
        /// </summary>
        /// <param name="dc">Data contract</param>
        /// <returns>Entidade</returns>
        public static CultureRefData Transform(CultureRefDataDataContract dc)
        {
            // A null message gives a null entity, never an exception. Callers must check the
            // result before using it.
            CultureRefData ent = null;
            if (dc != null)
            {
                ent = new CultureRefData();
                ent.InternalUID = dc.InternalUID;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                ent.Code = dc.Code;
                ent.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                    ent.HtmlCode = dc.HtmlCode;
                if (dc.Version != null)
                    ent.Version = dc.Version;
                if (dc.Norm != null)
                    ent.Norm = dc.Norm;
                ent.Resources = dc.Resources;
                ent.DefaultLanguage = dc.DefaultLanguage;
                // VersionNumber is copied only from message to entity. The entity to message
                // direction never sets it, so clients receive whatever default the data contract
                // holds. Keep both directions in mind if you change this.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converte de uma lista de data contract para uma lista de entidade
        /// </summary>
        /// <param name="dcs">Data contract</param>
        /// <returns>Entidade</returns>
        public static EntityList<CultureRefData> Transform(CustomListDataContract<CultureRefDataDataContract> dcs)
        {
            // Each element is delegated to the message to entity overload above. That overload is
            // where VersionNumber is carried and audit fields are dropped.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        #region CurrencyRefData
        /// <summary>
        /// Converte de uma entidade para um data contract
        /// </summary>
        /// <param name="ent">Entidade</param>
        /// <returns>Data contract</returns>
        public static CurrencyRefDataDataContract Transform(CurrencyRefData ent)
        {
            CurrencyRefDataDataContract dc = null;
            if (ent != null)
            {
                dc = new CurrencyRefDataDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // NumericCode and Code are always copied, even when empty. Only the nullable
                // fields further down are skipped.
                dc.NumericCode = ent.NumericCode;
                // NumberOfDecimalDigits and IsRepeated are compared with null, so they are
                // nullable on the entity. When absent they are left unset instead of being copied
                // as null.
                if (ent.NumberOfDecimalDigits != null)
                    dc.NumberOfDecimalDigits = ent.NumberOfDecimalDigits;
                if (ent.IsRepeated != null)
                    dc.IsRepeated = ent.IsRepeated;
                if (ent.Description != null)
                    dc.Description = ent.Description;
                dc.Code = ent.Code;
                dc.IsActive = ent.IsActive;
                if (ent.HtmlCode != null)
                    dc.HtmlCode = ent.HtmlCode;
                if (ent.Version != null)
                    dc.Version = ent.Version;
                if (ent.Norm != null)
                    dc.Norm = ent.Norm;
                dc.Resources = ent.Resources;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// Converte de uma lista de entidade para uma lista de data contract
        /// </summary>
        /// <param name="ents">Entidades</param>
        /// <returns>Data contracts</returns>
        public static CustomListDataContract<CurrencyRefDataDataContract> Transform(CustomList<CurrencyRefData> ents)
        {
            // Each element is delegated to the currency entity to message overload.
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Converte de um data contract para uma entidade
        /// </summary>
        /// <param name="dc">Data contract</param>
        /// <returns>Entidade</returns>
        public static CurrencyRefData Transform(CurrencyRefDataDataContract dc)
        {
            CurrencyRefData ent = null;
            if (dc != null)
            {
                ent = new CurrencyRefData();
                ent.InternalUID = dc.InternalUID;
                ent.NumericCode = dc.NumericCode;
                if (dc.NumberOfDecimalDigits != null)
                    ent.NumberOfDecimalDigits = dc.NumberOfDecimalDigits;
                if (dc.IsRepeated != null)
                    ent.IsRepeated = dc.IsRepeated;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                ent.Code = dc.Code;
                ent.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                    ent.HtmlCode = dc.HtmlCode;
                if (dc.Version != null)
                    ent.Version = dc.Version;
                if (dc.Norm != null)
                    ent.Norm = dc.Norm;
                ent.Resources = dc.Resources;
                ent.DefaultLanguage = dc.DefaultLanguage;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converte de uma lista de data contract para uma lista de entidade
        /// </summary>
        /// <param name="dcs">Data contract</param>
        /// <returns>Entidade</returns>
        public static EntityList<CurrencyRefData> Transform(CustomListDataContract<CurrencyRefDataDataContract> dcs)
        {
            // Each element is delegated to the currency message to entity overload.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        #region LanguageRefData
        /// <summary>
        /// Converte de uma entidade para um data contract
        /// </summary>
        /// <param name="ent">Entidade</param>
        /// <returns>Data contract</returns>
        public static LanguageRefDataDataContract Transform(LanguageRefData ent)
        {
            LanguageRefDataDataContract dc = null;
            if (ent != null)
            {
                dc = new LanguageRefDataDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Both three-letter code fields are copied as they are, with no check. They must
                // be kept in step with the reverse mapping below.
                dc.Code639_2_T = ent.Code639_2_T;
                dc.Code639_2_B3 = ent.Code639_2_B3;
                if (ent.LanguageFamily != null)
                    dc.LanguageFamily = ent.LanguageFamily;
                if (ent.Description != null)
                    dc.Description = ent.Description;
                dc.Code = ent.Code;
                // For languages, Version and Norm are copied with no null check, unlike cultures
                // and currencies. A null here overwrites the default on the new message.
                dc.Version = ent.Version;
                dc.Norm = ent.Norm;
                dc.IsActive = ent.IsActive;
                if (ent.HtmlCode != null)
                    dc.HtmlCode = ent.HtmlCode;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// Converte de uma lista de entidade para uma lista de data contract
        /// </summary>
        /// <param name="ents">Entidades</param>
        /// <returns>Data contracts</returns>
        public static CustomListDataContract<LanguageRefDataDataContract> Transform(CustomList<LanguageRefData> ents)
        {
            // Each element is delegated to the language entity to message overload.
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Converte de um data contract para uma entidade
        /// </summary>
        /// <param name="dc">Data contract</param>
        /// <returns>Entidade</returns>
        public static LanguageRefData Transform(LanguageRefDataDataContract dc)
        {
            LanguageRefData ent = null;
            if (dc != null)
            {
                ent = new LanguageRefData();
                ent.InternalUID = dc.InternalUID;
                ent.Code639_2_T = dc.Code639_2_T;
                ent.Code639_2_B3 = dc.Code639_2_B3;
                if (dc.LanguageFamily != null)
                    ent.LanguageFamily = dc.LanguageFamily;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                ent.Code = dc.Code;
                // This mirrors the entity to message mapping: Version and Norm are copied even
                // when null.
                ent.Version = dc.Version;
                ent.Norm = dc.Norm;
                ent.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                    ent.HtmlCode = dc.HtmlCode;
                ent.DefaultLanguage = dc.DefaultLanguage;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converte de uma lista de data contract para uma lista de entidade
        /// </summary>
        /// <param name="dcs">Data contract</param>
        /// <returns>Entidade</returns>
        public static EntityList<LanguageRefData> Transform(CustomListDataContract<LanguageRefDataDataContract> dcs)
        {
            // Each element is delegated to the language message to entity overload.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
    }
}
