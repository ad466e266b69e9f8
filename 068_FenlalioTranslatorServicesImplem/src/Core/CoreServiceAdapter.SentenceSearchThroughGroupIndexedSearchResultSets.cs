/*
 * Converts query result rows between their domain form and their service data-contract form, with
 * one static Transform overload for each direction and shape inside the partial
 * CoreServiceAdapter. Each single-row overload turns a null source into null and otherwise copies
 * fields one by one. Nested values such as sentence type, group type and state are handed to other
 * Transform overloads on this adapter or on CommonServiceAdapter. Outgoing list overloads wrap the
 * converted rows in a CustomListDataContract and carry the HasMoreEntities flag, while incoming
 * list overloads pass the matching row overload to TransformDataContractListToCustomList.
 * Overloads are picked purely by parameter type, so callers never name a specific converter.
 */
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {

        #region FindDuplicatesQueryResultSet

        /// <summary>
        /// Builds the outgoing list for duplicate-search rows; the Transform call in the loop
        /// resolves by argument type to the overload taking a single FindDuplicatesQueryResultSet.
        /// </summary>
        public static CustomListDataContract<FindDuplicatesQueryResultSetDataContract> Transform(CustomList<FindDuplicatesQueryResultSet> customResultSets)
        {
            
            // Stays null unless the input has at least one row, so a null list and a list with
            // Count 0 both come back as null rather than as an empty contract.
            CustomListDataContract<FindDuplicatesQueryResultSetDataContract> result = null;

            // Example: three rows with HasMoreEntities true give a contract holding three
            // converted items in the same order, with HasMoreEntities true; an empty list returns
            // null, so its paging flag is not passed on.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<FindDuplicatesQueryResultSetDataContract>();
                // Items is assigned explicitly here because the loop below appends to it.
                result.Items = new CustomList<FindDuplicatesQueryResultSetDataContract>();
                // Copies the flag that tells the receiver there are more entities than this list
                // holds.
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (FindDuplicatesQueryResultSet customResultSet in customResultSets)
                {
                    // A null row is not skipped: the row overload returns null for it and that
                    // null is added, so positions stay aligned with the input.
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region SentenceSearchQueryResultSet

        /// <summary>
        /// Rebuilds a domain sentence search row from its contract; a null contract gives null.
        /// </summary>
        public static SentenceSearchQueryResultSet Transform(SentenceSearchQueryResultSetDataContract dc)
        {
            SentenceSearchQueryResultSet result = null;

            if (dc != null)
            {
               result = new SentenceSearchQueryResultSet();
               result.Id = dc.Id;
               result.Code = dc.Code;
               // SentenceType goes through the CoreServiceAdapter.Transform overload that matches
               // its type, so that overload's own null handling applies to it.
               result.SentenceType = CoreServiceAdapter.Transform(dc.SentenceType);
            }
            return result;
        }

        public static CustomList<SentenceSearchQueryResultSet> Transform(CustomListDataContract<SentenceSearchQueryResultSetDataContract> dcs)
        {
            // The method group Transform binds to the overload matching the helper's converter for
            // these type arguments, which is the contract-to-row overload above; how null or empty
            // lists are handled in this direction is decided by the helper, not here.
            return TransformDataContractListToCustomList<SentenceSearchQueryResultSet, SentenceSearchQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Mirror of the incoming row overload: the same Id, Code and SentenceType fields,
        /// converted the other way.
        /// </summary>
        public static SentenceSearchQueryResultSetDataContract Transform(SentenceSearchQueryResultSet customResultSet)
        {
            
            SentenceSearchQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new SentenceSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Code = customResultSet.Code;
                result.SentenceType = CoreServiceAdapter.Transform(customResultSet.SentenceType);
            }
            return result;
        }

        /// <summary>
        /// Same rules as the other outgoing lists: null or empty input gives null, and otherwise
        /// one converted item per row with the paging flag kept.
        /// </summary>
        public static CustomListDataContract<SentenceSearchQueryResultSetDataContract> Transform(CustomList<SentenceSearchQueryResultSet> customResultSets)
        {
            
            CustomListDataContract<SentenceSearchQueryResultSetDataContract> result = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<SentenceSearchQueryResultSetDataContract>();
                result.Items = new CustomList<SentenceSearchQueryResultSetDataContract>();
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (SentenceSearchQueryResultSet customResultSet in customResultSets)
                {
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region LanguageIndexedSearchQueryResultSet

        /// <summary>
        /// Copies identity, name, code and both flag image fields as plain values; only State needs
        /// a conversion.
        /// </summary>
        public static LanguageIndexedSearchQueryResultSet Transform(LanguageIndexedSearchQueryResultSetDataContract dc)
        {
            LanguageIndexedSearchQueryResultSet result = null;

            if (dc != null)
            {
               result = new LanguageIndexedSearchQueryResultSet();
               result.Id = dc.Id;
               result.Name = dc.Name;
               result.Code = dc.Code;
               result.FlagImageHash = dc.FlagImageHash;
               result.FlagImageURI = dc.FlagImageURI;
               // State is converted by CommonServiceAdapter, unlike the sentence and group types
               // in this file, which go through CoreServiceAdapter.
               result.State = CommonServiceAdapter.Transform(dc.State);
            }
            return result;
        }

        public static CustomList<LanguageIndexedSearchQueryResultSet> Transform(CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> dcs)
        {
            // Binds to the language row overload above through the same type-driven overload
            // choice.
            return TransformDataContractListToCustomList<LanguageIndexedSearchQueryResultSet, LanguageIndexedSearchQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Outgoing language row; the field set must stay in step with the incoming overload, or a
        /// round trip would drop values.
        /// </summary>
        public static LanguageIndexedSearchQueryResultSetDataContract Transform(LanguageIndexedSearchQueryResultSet customResultSet)
        {
            
            LanguageIndexedSearchQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new LanguageIndexedSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Name = customResultSet.Name;
                result.Code = customResultSet.Code;
                result.FlagImageHash = customResultSet.FlagImageHash;
                result.FlagImageURI = customResultSet.FlagImageURI;
                result.State = CommonServiceAdapter.Transform(customResultSet.State);
            }
            return result;
        }

        /// <summary>
        /// An empty language list yields null, not a contract with zero items, so receivers must
        /// check for null.
        /// </summary>
        public static CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> Transform(CustomList<LanguageIndexedSearchQueryResultSet> customResultSets)
        {
            
            CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> result = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract>();
                result.Items = new CustomList<LanguageIndexedSearchQueryResultSetDataContract>();
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (LanguageIndexedSearchQueryResultSet customResultSet in customResultSets)
                {
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region SentenceGetAvailableTranslationsQueryResultSet

        /// <summary>
        /// This row has no single Id; it is keyed by SentenceId and LanguageId and has no nested
        /// values, so every field is a direct copy.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryResultSet Transform(SentenceGetAvailableTranslationsQueryResultSetDataContract dc)
        {
            SentenceGetAvailableTranslationsQueryResultSet result = null;

            if (dc != null)
            {
               result = new SentenceGetAvailableTranslationsQueryResultSet();
               result.SentenceId = dc.SentenceId;
               result.LanguageId = dc.LanguageId;
               result.LanguageCode = dc.LanguageCode;
               result.FlagImageHash = dc.FlagImageHash;
               result.FlagImageURI = dc.FlagImageURI;
            }
            return result;
        }

        public static CustomList<SentenceGetAvailableTranslationsQueryResultSet> Transform(CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> dcs)
        {
            // Converter chosen by type, as for the other incoming lists.
            return TransformDataContractListToCustomList<SentenceGetAvailableTranslationsQueryResultSet, SentenceGetAvailableTranslationsQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Outgoing translation row, copying the same five fields in the same way.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryResultSetDataContract Transform(SentenceGetAvailableTranslationsQueryResultSet customResultSet)
        {
            
            SentenceGetAvailableTranslationsQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new SentenceGetAvailableTranslationsQueryResultSetDataContract();
                result.SentenceId = customResultSet.SentenceId;
                result.LanguageId = customResultSet.LanguageId;
                result.LanguageCode = customResultSet.LanguageCode;
                result.FlagImageHash = customResultSet.FlagImageHash;
                result.FlagImageURI = customResultSet.FlagImageURI;
            }
            return result;
        }

        /// <summary>
        /// Null or empty input gives null; otherwise each row is converted in order and
        /// HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> Transform(CustomList<SentenceGetAvailableTranslationsQueryResultSet> customResultSets)
        {
            
            CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> result = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract>();
                result.Items = new CustomList<SentenceGetAvailableTranslationsQueryResultSetDataContract>();
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (SentenceGetAvailableTranslationsQueryResultSet customResultSet in customResultSets)
                {
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region SentenceGroupSearchQueryResultSet

        /// <summary>
        /// Group search row; GroupType is converted by the CoreServiceAdapter overload for its
        /// type, so a null group type is handled there.
        /// </summary>
        public static SentenceGroupSearchQueryResultSet Transform(SentenceGroupSearchQueryResultSetDataContract dc)
        {
            SentenceGroupSearchQueryResultSet result = null;

            if (dc != null)
            {
               result = new SentenceGroupSearchQueryResultSet();
               result.Id = dc.Id;
               result.Code = dc.Code;
               result.GroupType = CoreServiceAdapter.Transform(dc.GroupType);
            }
            return result;
        }

        public static CustomList<SentenceGroupSearchQueryResultSet> Transform(CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> dcs)
        {
            // The type arguments fix which Transform overload is passed to the helper, here the
            // group-row one above.
            return TransformDataContractListToCustomList<SentenceGroupSearchQueryResultSet, SentenceGroupSearchQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Outgoing group row, with the same Id, Code and GroupType mapping reversed.
        /// </summary>
        public static SentenceGroupSearchQueryResultSetDataContract Transform(SentenceGroupSearchQueryResultSet customResultSet)
        {
            
            SentenceGroupSearchQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new SentenceGroupSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Code = customResultSet.Code;
                result.GroupType = CoreServiceAdapter.Transform(customResultSet.GroupType);
            }
            return result;
        }

        /// <summary>
        /// Outgoing group list, with the same null-or-empty-to-null rule and HasMoreEntities copy
        /// as the other lists.
        /// </summary>
        public static CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> Transform(CustomList<SentenceGroupSearchQueryResultSet> customResultSets)
        {
            
            CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> result = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract>();
                result.Items = new CustomList<SentenceGroupSearchQueryResultSetDataContract>();
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (SentenceGroupSearchQueryResultSet customResultSet in customResultSets)
                {
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region HorizontalLanguageSearchQueryResultSet

        /// <summary>
        /// Horizontal language row: carries Description and State, but no flag image fields, unlike
        /// the language indexed row.
        /// </summary>
        public static HorizontalLanguageSearchQueryResultSet Transform(HorizontalLanguageSearchQueryResultSetDataContract dc)
        {
            HorizontalLanguageSearchQueryResultSet result = null;

            if (dc != null)
            {
               result = new HorizontalLanguageSearchQueryResultSet();
               result.Id = dc.Id;
               result.Name = dc.Name;
               result.Code = dc.Code;
               result.Description = dc.Description;
               // State again goes through CommonServiceAdapter, so both language row types share
               // that conversion.
               result.State = CommonServiceAdapter.Transform(dc.State);
            }
            return result;
        }

        public static CustomList<HorizontalLanguageSearchQueryResultSet> Transform(CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> dcs)
        {
            // Incoming list conversion delegated to the helper with the horizontal language row
            // overload.
            return TransformDataContractListToCustomList<HorizontalLanguageSearchQueryResultSet, HorizontalLanguageSearchQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Outgoing horizontal language row; Description is copied as a plain value, and only State
        /// is converted.
        /// </summary>
        public static HorizontalLanguageSearchQueryResultSetDataContract Transform(HorizontalLanguageSearchQueryResultSet customResultSet)
        {
            
            HorizontalLanguageSearchQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new HorizontalLanguageSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Name = customResultSet.Name;
                result.Code = customResultSet.Code;
                result.Description = customResultSet.Description;
                result.State = CommonServiceAdapter.Transform(customResultSet.State);
            }
            return result;
        }

        /// <summary>
        /// A list holding one null row gives a contract with one null item, because the row
        /// overload returns null for null.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> Transform(CustomList<HorizontalLanguageSearchQueryResultSet> customResultSets)
        {
            
            CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> result = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract>();
                result.Items = new CustomList<HorizontalLanguageSearchQueryResultSetDataContract>();
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (HorizontalLanguageSearchQueryResultSet customResultSet in customResultSets)
                {
                    result.Items.Add(Transform(customResultSet));
                }
            }
            return result;
        }

        #endregion

        #region SentenceGroupIndexedSearchQueryResultSet

        /// <summary>
        /// Indexed group row: same fields as the group search row but a separate type, so each has
        /// its own overload and neither converts into the other here.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryResultSet Transform(SentenceGroupIndexedSearchQueryResultSetDataContract dc)
        {
            SentenceGroupIndexedSearchQueryResultSet result = null;

            if (dc != null)
            {
               result = new SentenceGroupIndexedSearchQueryResultSet();
               result.Id = dc.Id;
               result.Code = dc.Code;
               // GroupType uses the same CoreServiceAdapter overload as the group search row does.
               result.GroupType = CoreServiceAdapter.Transform(dc.GroupType);
            }
            return result;
        }

        public static CustomList<SentenceGroupIndexedSearchQueryResultSet> Transform(CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> dcs)
        {
            // Incoming list conversion for indexed group rows, using the row overload above.
            return TransformDataContractListToCustomList<SentenceGroupIndexedSearchQueryResultSet, SentenceGroupIndexedSearchQueryResultSetDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Outgoing indexed group row; a null row gives null, otherwise Id and Code are copied and
        /// GroupType is converted.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryResultSetDataContract Transform(SentenceGroupIndexedSearchQueryResultSet customResultSet)
        {
            
            SentenceGroupIndexedSearchQueryResultSetDataContract result = null;

            if (customResultSet != null)
            {
                result = new SentenceGroupIndexedSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Code = customResultSet.Code;
                result.GroupType = CoreServiceAdapter.Transform(customResultSet.GroupType);
            }
            return result;
        }

        #endregion

    }
}
