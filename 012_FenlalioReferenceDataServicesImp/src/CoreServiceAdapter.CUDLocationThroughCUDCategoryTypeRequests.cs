/*
 * Converts reference-data service request messages into the input objects their business
 * transactions take. Each operation has a Transform that returns null for a null message, and
 * otherwise creates a new input and hands it to a Fill overload that copies the message's fields.
 * Fill reads the message with no null guard, so it relies on Transform, or any other caller, to
 * pass a non-null message. Create and update lists go through further Transform overloads, picked
 * by argument type, while delete lists are passed on as they stand. An optional audit flag is
 * copied only when the message sets it.
 */
using System;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using SCC = Fenlalio.ReferenceData.Services.Contracts.Core;
using BTC = Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
using EC = Fenlalio.ReferenceData.Entities.Core;
using DC = Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{    
    public partial class CoreServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {   
        #region CategoryRefDataGetById
        /// <summary>
        /// Code, Version and Norm are copied unconditionally, so a null in the message overwrites
        /// whatever the input held; dc must be non-null, since reading its properties on null
        /// throws NullReferenceException.
        /// </summary>
        public static void Fill(BTC.CategoryRefDataGetByIdBusinessTransactionInput btInput, DC.CategoryRefDataGetByIdRequestMessage dc)
        {
            btInput.Code = dc.Code;
            btInput.Version = dc.Version;
            btInput.Norm = dc.Norm;
        
            // The audit flag is copied only when the message carries a value, so an unset flag
            // leaves the input's own value in place rather than writing null over it.
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region CUDLocationRefData
        /// <summary>
        /// A null message gives a null result rather than an empty input, so callers must check the
        /// return value; a non-null message always yields a freshly created input, filled by the
        /// matching Fill overload.
        /// </summary>
        public static BTC.CUDLocationRefDataBusinessTransactionInput Transform(DC.CUDLocationRefDataRequestMessage dc)
        {
            BTC.CUDLocationRefDataBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CUDLocationRefDataBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// The create, update and delete lists are handled independently. For example, a message
        /// with EntitiesToCreate set and the other two null yields an input where only
        /// EntitiesToCreate is assigned and the rest keep the values the new input started with.
        /// </summary>
        public static void Fill(BTC.CUDLocationRefDataBusinessTransactionInput btInput, DC.CUDLocationRefDataRequestMessage dc)
        {
             
                if( dc.EntitiesToCreate != null )
                {
                    // The compiler picks the Transform overload from the static type of
                    // EntitiesToCreate, so this converts the whole create list into the type the
                    // input property holds.
                    btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
                }
                   
                
                if( dc.EntitiesToUpdate != null )
                {
                    btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
                }
                   

             
                if(dc.EntitiesToDelete != null)
                {
                    // Unlike create and update, the delete list is not converted: the Items of the
                    // message's wrapper are assigned to the input as they are.
                    btInput.EntitiesToDelete = (dc.EntitiesToDelete != null) ? dc.EntitiesToDelete.Items : null;
                }
        }
        #endregion
        #region LocationRefDataGetAll
        /// <summary>
        /// The same null-in, null-out pattern applies; the matching Fill carries only the audit
        /// flag, so a message without it gives an input with its starting values alone.
        /// </summary>
        public static BTC.LocationRefDataGetAllBusinessTransactionInput Transform(DC.LocationRefDataGetAllRequestMessage dc)
        {
            BTC.LocationRefDataGetAllBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.LocationRefDataGetAllBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        public static void Fill(BTC.LocationRefDataGetAllBusinessTransactionInput btInput, DC.LocationRefDataGetAllRequestMessage dc)
        {
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region ReferenceDataSearch
        /// <summary>
        /// A non-null message produces a new search input whose query parameters are converted by
        /// Fill.
        /// </summary>
        public static BTC.ReferenceDataSearchBusinessTransactionInput Transform(DC.ReferenceDataSearchRequestMessage dc)
        {
            BTC.ReferenceDataSearchBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.ReferenceDataSearchBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// There is no null guard on QueryParameters, so a null value is handed to the Transform
        /// overload for its type and whatever that returns is assigned.
        /// </summary>
        public static void Fill(BTC.ReferenceDataSearchBusinessTransactionInput btInput, DC.ReferenceDataSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        #endregion
        #region IndustrialClassificationRefDataGetAllVersioned
        /// <summary>
        /// Follows the same pattern: null gives null, and otherwise a new input is filled from the
        /// message.
        /// </summary>
        public static BTC.IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput Transform(DC.IndustrialClassificationRefDataGetAllVersionedRequestMessage dc)
        {
            BTC.IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Version and Norm are copied as they stand, but no Code, since this operation selects by
        /// version and norm; the audit flag is again copied only when set.
        /// </summary>
        public static void Fill(BTC.IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput btInput, DC.IndustrialClassificationRefDataGetAllVersionedRequestMessage dc)
        {
            btInput.Version = dc.Version;
            btInput.Norm = dc.Norm;
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region CUDLanguageRefData
        public static BTC.CUDLanguageRefDataBusinessTransactionInput Transform(DC.CUDLanguageRefDataRequestMessage dc)
        {
            BTC.CUDLanguageRefDataBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CUDLanguageRefDataBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Same handling as the location CUD Fill: create and update lists are converted by
        /// type-matched Transform overloads, and the delete list passes its Items unconverted.
        /// </summary>
        public static void Fill(BTC.CUDLanguageRefDataBusinessTransactionInput btInput, DC.CUDLanguageRefDataRequestMessage dc)
        {
             
                if( dc.EntitiesToCreate != null )
                {
                    btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
                }
                   
                
                if( dc.EntitiesToUpdate != null )
                {
                    btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
                }
                   

             
                if(dc.EntitiesToDelete != null)
                {
                    btInput.EntitiesToDelete = (dc.EntitiesToDelete != null) ? dc.EntitiesToDelete.Items : null;
                }
        }
        #endregion
        #region CUDCultureRefData
        public static BTC.CUDCultureRefDataBusinessTransactionInput Transform(DC.CUDCultureRefDataRequestMessage dc)
        {
            BTC.CUDCultureRefDataBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CUDCultureRefDataBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Same three independent branches as the other CUD Fill methods, applied to the culture
        /// message and input types.
        /// </summary>
        public static void Fill(BTC.CUDCultureRefDataBusinessTransactionInput btInput, DC.CUDCultureRefDataRequestMessage dc)
        {
             
                if( dc.EntitiesToCreate != null )
                {
                    btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
                }
                   
                
                if( dc.EntitiesToUpdate != null )
                {
                    btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
                }
                   

             
                if(dc.EntitiesToDelete != null)
                {
                    btInput.EntitiesToDelete = (dc.EntitiesToDelete != null) ? dc.EntitiesToDelete.Items : null;
                }
        }
        #endregion
        #region TimeZoneRefDataGetAll
        /// <summary>
        /// A null message gives null; otherwise the new input receives only the optional audit
        /// flag.
        /// </summary>
        public static BTC.TimeZoneRefDataGetAllBusinessTransactionInput Transform(DC.TimeZoneRefDataGetAllRequestMessage dc)
        {
            BTC.TimeZoneRefDataGetAllBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.TimeZoneRefDataGetAllBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        public static void Fill(BTC.TimeZoneRefDataGetAllBusinessTransactionInput btInput, DC.TimeZoneRefDataGetAllRequestMessage dc)
        {
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region CUDCurrencyRefData
        public static BTC.CUDCurrencyRefDataBusinessTransactionInput Transform(DC.CUDCurrencyRefDataRequestMessage dc)
        {
            BTC.CUDCurrencyRefDataBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CUDCurrencyRefDataBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Same CUD handling for currencies: any list left null in the message stays untouched on
        /// the input.
        /// </summary>
        public static void Fill(BTC.CUDCurrencyRefDataBusinessTransactionInput btInput, DC.CUDCurrencyRefDataRequestMessage dc)
        {
             
                if( dc.EntitiesToCreate != null )
                {
                    btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
                }
                   
                
                if( dc.EntitiesToUpdate != null )
                {
                    btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
                }
                   

             
                if(dc.EntitiesToDelete != null)
                {
                    btInput.EntitiesToDelete = (dc.EntitiesToDelete != null) ? dc.EntitiesToDelete.Items : null;
                }
        }
        #endregion
        #region ActiveReferenceDataTimesZoneByIdList
        public static BTC.ActiveReferenceDataTimesZoneByIdListBusinessTransactionInput Transform(DC.ActiveReferenceDataTimesZoneByIdListRequestMessage dc)
        {
            BTC.ActiveReferenceDataTimesZoneByIdListBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.ActiveReferenceDataTimesZoneByIdListBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// CodeList and IsActive are assigned with no null check and no conversion; this operation
        /// has no audit flag to copy.
        /// </summary>
        public static void Fill(BTC.ActiveReferenceDataTimesZoneByIdListBusinessTransactionInput btInput, DC.ActiveReferenceDataTimesZoneByIdListRequestMessage dc)
        {
            btInput.CodeList = dc.CodeList;
            btInput.IsActive = dc.IsActive;
        }
        #endregion
        #region IndustrialClassificationRefDataGetById
        public static BTC.IndustrialClassificationRefDataGetByIdBusinessTransactionInput Transform(DC.IndustrialClassificationRefDataGetByIdRequestMessage dc)
        {
            BTC.IndustrialClassificationRefDataGetByIdBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.IndustrialClassificationRefDataGetByIdBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        public static void Fill(BTC.IndustrialClassificationRefDataGetByIdBusinessTransactionInput btInput, DC.IndustrialClassificationRefDataGetByIdRequestMessage dc)
        {
            btInput.Code = dc.Code;
            btInput.Version = dc.Version;
            btInput.Norm = dc.Norm;
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region GetReferenceDataVersion
        public static BTC.GetReferenceDataVersionBusinessTransactionInput Transform(DC.GetReferenceDataVersionRequestMessage dc)
        {
            BTC.GetReferenceDataVersionBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.GetReferenceDataVersionBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// ReferenceDataName is copied even when null, while the audit flag is copied only when
        /// set.
        /// </summary>
        public static void Fill(BTC.GetReferenceDataVersionBusinessTransactionInput btInput, DC.GetReferenceDataVersionRequestMessage dc)
        {
            btInput.ReferenceDataName = dc.ReferenceDataName;
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region SaveReferenceDataCommercialTermItem
        public static BTC.SaveReferenceDataCommercialTermItemBusinessTransactionInput Transform(DC.SaveReferenceDataCommercialTermItemRequestMessage dc)
        {
            BTC.SaveReferenceDataCommercialTermItemBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.SaveReferenceDataCommercialTermItemBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// ItemToSave goes through the Transform overload chosen by its type, with no null guard,
        /// so the result of converting a null item is assigned as is.
        /// </summary>
        public static void Fill(BTC.SaveReferenceDataCommercialTermItemBusinessTransactionInput btInput, DC.SaveReferenceDataCommercialTermItemRequestMessage dc)
        {
            btInput.ItemToSave = Transform(dc.ItemToSave);
        }
        #endregion
        #region CultureRefDataGetAll
        public static BTC.CultureRefDataGetAllBusinessTransactionInput Transform(DC.CultureRefDataGetAllRequestMessage dc)
        {
            BTC.CultureRefDataGetAllBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CultureRefDataGetAllBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Only the audit flag is copied, and only when the message sets it.
        /// </summary>
        public static void Fill(BTC.CultureRefDataGetAllBusinessTransactionInput btInput, DC.CultureRefDataGetAllRequestMessage dc)
        {
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region LanguageRefDataGetById
        public static BTC.LanguageRefDataGetByIdBusinessTransactionInput Transform(DC.LanguageRefDataGetByIdRequestMessage dc)
        {
            BTC.LanguageRefDataGetByIdBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.LanguageRefDataGetByIdBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        /// <summary>
        /// Matches the other get-by-id Fill methods: Code, Version and Norm copied unconditionally,
        /// audit flag only when present.
        /// </summary>
        public static void Fill(BTC.LanguageRefDataGetByIdBusinessTransactionInput btInput, DC.LanguageRefDataGetByIdRequestMessage dc)
        {
            btInput.Code = dc.Code;
            btInput.Version = dc.Version;
            btInput.Norm = dc.Norm;
        
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion
        #region CUDCategoryTypeRefData
        /// <summary>
        /// The Fill call below resolves by the message type to the category-type CUD overload; as
        /// with the others, a null message returns null without calling Fill.
        /// </summary>
        public static BTC.CUDCategoryTypeRefDataBusinessTransactionInput Transform(DC.CUDCategoryTypeRefDataRequestMessage dc)
        {
            BTC.CUDCategoryTypeRefDataBusinessTransactionInput ret = null;

            if (dc != null)
            {
                ret = new BTC.CUDCategoryTypeRefDataBusinessTransactionInput();
                
                Fill(ret, dc);
            }

            return ret;
        }   

        
        #endregion
    }
}
