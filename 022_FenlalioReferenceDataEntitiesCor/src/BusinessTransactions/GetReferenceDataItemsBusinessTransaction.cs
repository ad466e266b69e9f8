/*
 * Loads every item of one reference-data kind into a single polymorphic list. ExecuteInternal
 * switches on Input.Type, calls GetAll on the repository for time zones, currencies, cultures or
 * commercial terms, and copies each entity into Output.Result as IReferenceData. The constructors
 * match the other lookup transactions: explicit context, a parent's context, or an explicit name
 * and billing flag, each followed by SetEventInfo.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataItemsBusinessTransaction : GetReferenceDataItemsBusinessTransactionGenerated
    {
        public GetReferenceDataItemsBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException while its context is being read.
        /// </summary>
        public GetReferenceDataItemsBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) 
             : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetReferenceDataItemsBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal() {            
            // Output and an empty Result are created before the switch, so callers get an empty
            // list rather than null when a repository returns nothing, and a run that throws still
            // leaves Output set.
            this.Output = new GetReferenceDataItemsBusinessTransactionOuput();
            this.Output.Result = new CustomList<IReferenceData>();

            // Input must be assigned before execution; a null Input throws NullReferenceException
            // here.
            switch (this.Input.Type) {                
                case ReferenceDataTypeEnum.TimeZoneRefData:
                    EntityList<TimeZoneRefData> timeZoneRefData = TimeZoneRefDataGenerated.Repository.GetAll();
                    // The null check keeps a null repository result from failing the foreach,
                    // while the Count test only skips an empty loop. For example, three time zones
                    // returned give three entries in Result.
                    if(timeZoneRefData != null && timeZoneRefData.Count > 0)
                    {
                        foreach(TimeZoneRefData item in timeZoneRefData)
                        {
                            // Items are appended in the order the repository enumerates them, and
                            // every case adds to the same Result list.
                            this.Output.Result.Add(item);
                        }
                    }               
                    break;
                case ReferenceDataTypeEnum.CurrencyRefData:
                    EntityList<CurrencyRefData> currencyRefData = CurrencyRefDataGenerated.Repository.GetAll();
                    if(currencyRefData != null && currencyRefData.Count > 0)
                    {
                        foreach(CurrencyRefData item in currencyRefData)
                        {
                            this.Output.Result.Add(item);
                        }
                    }
                    break;
                case ReferenceDataTypeEnum.CultureRefData:
                    EntityList<CultureRefData> cultureRefData = CultureRefDataGenerated.Repository.GetAll();
                    if(cultureRefData != null && cultureRefData.Count > 0)
                    {
                        foreach(CultureRefData item in cultureRefData)
                        {
                            this.Output.Result.Add(item);
                        }
                    }  
                    break;
                case ReferenceDataTypeEnum.CommercialTermRefData:
                    EntityList<CommercialTermRefData> commercialTermRefData = CommercialTermRefDataGenerated.Repository.GetAll();
                    if(commercialTermRefData != null && commercialTermRefData.Count > 0)
                    {
                        foreach(CommercialTermRefData item in commercialTermRefData)
                        {
                            this.Output.Result.Add(item);
                        }
                    }  
                    break;                
                default:
                    // Any Type other than the four handled values throws a plain Exception,
                    // leaving Output with an empty Result.
                    throw new Exception("Not implemented!");
            }
        }

    }
}
