/*
 * Brings a resource's credit queue configuration in line with the credit queues its system
 * definition declares. The transaction rejects an empty resource name, then loads two things: the
 * queues defined for the resource and the configurations already stored for it. For each defined
 * queue it makes sure a matching credit queue record exists, creating and persisting one if
 * needed. It then either builds a new configuration or overwrites the stored fields that differ.
 * Only new or changed configurations are collected, and they are saved in one repository call at
 * the end. Input must be set before execution, and Output is replaced with a fresh, empty object
 * on each run.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using CodeMadeSimple.Common.Exceptions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
	///Businesss Transaction class generated from MetaModel that Queue a resource.
	///This class is generated and it can be updated while regenerating.
	///To complete or change its behavior, modify the business transaction class (without the ".Generated" suffix) or override methods in this class.
	/// </summary>
    public abstract partial class QueueResourceDeployBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
		///<para>Summary: Queue a resource to deploy</para>
		///<para>Description: </para>
		/// </summary>
        public QueueResourceDeployBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.QueueResourceDeploy", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Lets a caller choose the transaction name and billable flag. The three-argument
        /// constructor above always passes the fixed name and false.
        /// </summary>
        public QueueResourceDeployBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		 /// <summary>Gets or sets input.</summary>
        public QueueResourceDeployBusinessTransactionInput Input { get; set; }
		
        /// <summary>Gets or sets output.</summary>
        public QueueResourceDeployBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
        /// Registers the credit event of this business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Posts a credit event named after the transaction with "Event" appended; with the
            // default name that gives "CommonLibrary.AppProfiles.QueueResourceDeployEvent". The
            // detail is CreditInfoDetail, or the transaction's UniqueId text when that is null,
            // empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(),
                                                          this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    /// <summary>
	///Transactional Operation class generated to implement Process/Transaction logic to persist data.
	/// </summary>
    public class QueueResourceDeployBusinessTransaction : QueueResourceDeployBusinessTransactionGenerated
    {
		public QueueResourceDeployBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Builds a child transaction that reuses the parent's application, session and process
		/// info under the default name, with billable set to false.
		/// </summary>
		public QueueResourceDeployBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
        public QueueResourceDeployBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is assigned before validation, so it is already non-null when the
            // ResourceName check throws.
            Output = new QueueResourceDeployBusinessTransactionOuput();
            // Only null or empty names are rejected here. A whitespace-only name passes and is
            // used as the lookup and stored ResourceName.
            if (string.IsNullOrEmpty(this.Input.ResourceName))
            {
                throw ExceptionsHelper.GetStringArgumentException("ResourceName", this.Input.ResourceName);
            }
            
            // System queues come from the resource definition. Existing configurations are read
            // once for the whole resource, so matching inside the loop is done in memory.
            var systemCreditQueues = Fenlalio.CommonLibrary.MetaModels.Helpers.ResourceHelper.GetSystemResourceCreditQueues(this.Input.ResourceName);
            var existedCreditQueueResourceConfigurations = CreditQueueResourceConfigurationGenerated.Repository.CreditQueueResourceConfigurationByCreditQueueAndResource(this.Input.ResourceName);

            var listUpdatedCreditQueueResourceConfigurations = new List<CreditQueueResourceConfiguration>();
            CreditQueueResourceConfiguration actualCreditQueueResourceConfiguration = null;
            bool isDirty = false;
            foreach (var systemCreditQueue in systemCreditQueues)
            {
                // Reset for each queue, so one queue's changes never mark the next queue for
                // saving.
                isDirty = false;

                // Validação se existe creditqueue na base dados, caso ele nao exista deve ser adicionado
                var existentCreditQueue = CreditQueueGenerated.Repository.GetCreditQueueByName(systemCreditQueue.Name);
                // A missing queue is created as an active credit queue and persisted straight
                // away. This gives it an Id for the match below and a record for the new
                // configuration to reference. It stays persisted even if nothing else is saved.
                if (existentCreditQueue == null)
                {
                    existentCreditQueue = new CreditQueue();
                    existentCreditQueue.Name = systemCreditQueue.Name;
                    existentCreditQueue.Type = CreditQueueTypeEnum.Credit;
                    existentCreditQueue.State = CreditQueueStateEnum.Active;
                    existentCreditQueue.Persist();
                }

                // Matches on CreditQueue.Id. If several stored configurations share a queue,
                // FirstOrDefault takes the first one and the others are left as they are.
                actualCreditQueueResourceConfiguration = existedCreditQueueResourceConfigurations.FirstOrDefault(list => list.CreditQueue.Id == existentCreditQueue.Id);
                if (actualCreditQueueResourceConfiguration == null)
                {
                    // A configuration that did not exist is always saved, so it is marked dirty
                    // whatever its field values are.
                    isDirty = true;
                    actualCreditQueueResourceConfiguration = new CreditQueueResourceConfiguration();
                    actualCreditQueueResourceConfiguration.CreditQueue = existentCreditQueue;
                    actualCreditQueueResourceConfiguration.ResourceName = this.Input.ResourceName;
                    actualCreditQueueResourceConfiguration.IsVisible = systemCreditQueue.IsVisible;

                    // PreLoad is 0 unless a Plafond exists and its PreLoadSpecified flag is set.
                    if (systemCreditQueue.Plafond != null && systemCreditQueue.Plafond.PreLoadSpecified)
                    {
                        actualCreditQueueResourceConfiguration.PreLoad = systemCreditQueue.Plafond.PreLoad;
                    }
                    else
                    {
                        actualCreditQueueResourceConfiguration.PreLoad = 0;
                    }
                    
                    // Limit is dereferenced without a null check, so every system credit queue
                    // needs a Limit. UnLimited is true only when Limit.Type is Unlimited.
                    actualCreditQueueResourceConfiguration.UnLimited = systemCreditQueue.Limit.Type == Fenlalio.CommonLibrary.ResourceConfiguration.CreditQueuePlafondType.Unlimited;
                    actualCreditQueueResourceConfiguration.CanGoNegative = systemCreditQueue.Limit.CanGoNegative;

                    // CreditsToAdd, MonthPeriod, ExpirationPeriod and the fallback name are copied
                    // only when the definition supplies them. Otherwise the new object keeps its
                    // defaults.
                    if (systemCreditQueue.Limit.CreditsToAdd != null)
                    {
                        actualCreditQueueResourceConfiguration.CreditsToAdd = systemCreditQueue.Limit.CreditsToAdd.Value;
                    }
                    if (systemCreditQueue.Limit.MonthPeriod != null)
                    {
                        actualCreditQueueResourceConfiguration.MonthPeriod = systemCreditQueue.Limit.MonthPeriod.Value;
                    }
                    if (systemCreditQueue.Limit.ExpirationPeriod != null)
                    {
                        actualCreditQueueResourceConfiguration.ExpirationPeriod = systemCreditQueue.Limit.ExpirationPeriod.Value;
                    }
                    if (systemCreditQueue.FallbackCreditQueue != null)
                    {
                        actualCreditQueueResourceConfiguration.FallBackCreditQueueName = systemCreditQueue.FallbackCreditQueue.Name;
                    }
                }
                else
                {
                    // Existing configuration: each field is compared with the definition,
                    // overwritten on difference, and the queue is flagged dirty.
                    if (actualCreditQueueResourceConfiguration.IsVisible != systemCreditQueue.IsVisible)
                    {
                        isDirty = true;
                        actualCreditQueueResourceConfiguration.IsVisible = systemCreditQueue.IsVisible;
                    }

                    // Se a definição for null na systemCreditQueue e a definição na Base for null ou zero não fazer nada
                    if ((systemCreditQueue.Plafond != null && systemCreditQueue.Plafond.PreLoadSpecified && actualCreditQueueResourceConfiguration.PreLoad != systemCreditQueue.Plafond.PreLoad)
                        || actualCreditQueueResourceConfiguration.PreLoad != 0)
                    {
                        isDirty = true;
                        // The condition above is entered when the definition specifies a different
                        // PreLoad, or whenever the stored PreLoad is nonzero. PreLoad then becomes
                        // the specified value, or 0 when none is specified. For example, stored 0
                        // with no Plafond leaves the record alone, while stored 5 is rewritten and
                        // flagged dirty.
                        if (systemCreditQueue.Plafond != null && systemCreditQueue.Plafond.PreLoadSpecified)
                        {
                            actualCreditQueueResourceConfiguration.PreLoad = systemCreditQueue.Plafond.PreLoad;
                        }
                        else
                        {
                            actualCreditQueueResourceConfiguration.PreLoad = 0;
                        }
                    }

                    // The stored flag is compared with the same Unlimited test used when creating
                    // a configuration.
                    if (actualCreditQueueResourceConfiguration.UnLimited != (systemCreditQueue.Limit.Type == Fenlalio.CommonLibrary.ResourceConfiguration.CreditQueuePlafondType.Unlimited))
                    {
                        isDirty = true;
                        actualCreditQueueResourceConfiguration.UnLimited = systemCreditQueue.Limit.Type == Fenlalio.CommonLibrary.ResourceConfiguration.CreditQueuePlafondType.Unlimited;
                    }
                    
                    if (actualCreditQueueResourceConfiguration.CanGoNegative != systemCreditQueue.Limit.CanGoNegative)
                    {
                        isDirty = true;
                        actualCreditQueueResourceConfiguration.CanGoNegative = systemCreditQueue.Limit.CanGoNegative;
                    }

                    // Same shape as PreLoad, with null instead of 0. It is entered when the
                    // definition gives a different value, or whenever the stored value is
                    // non-null. The stored value then becomes the definition's value or null.
                    // Stored null with no definition value is the only case that skips it.
                    if (systemCreditQueue.Limit.CreditsToAdd != null && actualCreditQueueResourceConfiguration.CreditsToAdd != systemCreditQueue.Limit.CreditsToAdd.Value  
                            || actualCreditQueueResourceConfiguration.CreditsToAdd != null)
                    {
                        isDirty = true;
                        if (systemCreditQueue.Limit.CreditsToAdd != null)
                        {
                            actualCreditQueueResourceConfiguration.CreditsToAdd = systemCreditQueue.Limit.CreditsToAdd.Value;
                        }
                        else
                        {
                            actualCreditQueueResourceConfiguration.CreditsToAdd = null;
                        }
                        
                    }

                    // MonthPeriod follows the CreditsToAdd rule: it is overwritten with the
                    // definition's value or null, and only stored null with no definition value
                    // skips it.
                    if (systemCreditQueue.Limit.MonthPeriod != null && actualCreditQueueResourceConfiguration.MonthPeriod != systemCreditQueue.Limit.MonthPeriod.Value
                            || actualCreditQueueResourceConfiguration.MonthPeriod != null)
                    {
                        isDirty = true;
                        if (systemCreditQueue.Limit.MonthPeriod != null)
                        {
                            actualCreditQueueResourceConfiguration.MonthPeriod = systemCreditQueue.Limit.MonthPeriod.Value;
                        }
                        else
                        {
                            actualCreditQueueResourceConfiguration.MonthPeriod = null;
                        }
                        
                    }

                    // ExpirationPeriod follows the same rule as MonthPeriod.
                    if (systemCreditQueue.Limit.ExpirationPeriod != null && actualCreditQueueResourceConfiguration.ExpirationPeriod != systemCreditQueue.Limit.ExpirationPeriod.Value
                            || actualCreditQueueResourceConfiguration.ExpirationPeriod != null)
                    {
                        isDirty = true;
                        if (systemCreditQueue.Limit.ExpirationPeriod != null)
                        {
                            actualCreditQueueResourceConfiguration.ExpirationPeriod = systemCreditQueue.Limit.ExpirationPeriod.Value;
                        }
                        else
                        {
                            actualCreditQueueResourceConfiguration.ExpirationPeriod = null;
                        }
                    }

                    // The fallback queue is compared by name. A stored empty string counts like
                    // null here, so an empty name with no fallback defined is left unchanged.
                    if (systemCreditQueue.FallbackCreditQueue != null && actualCreditQueueResourceConfiguration.FallBackCreditQueueName != systemCreditQueue.FallbackCreditQueue.Name 
                            || !string.IsNullOrEmpty(actualCreditQueueResourceConfiguration.FallBackCreditQueueName))
                    {
                        isDirty = true;
                        if (systemCreditQueue.FallbackCreditQueue != null)
                        {
                            actualCreditQueueResourceConfiguration.FallBackCreditQueueName = systemCreditQueue.FallbackCreditQueue.Name;
                        }
                        else
                        {
                            actualCreditQueueResourceConfiguration.FallBackCreditQueueName = null;
                        }
                        
                    }
                }

                // Only new configurations or those with at least one overwritten field reach the
                // save list.
                if (isDirty)
                {
                    listUpdatedCreditQueueResourceConfigurations.Add(actualCreditQueueResourceConfiguration);
                }
            }

            // A single repository call covers every collected configuration. It is still made when
            // the list is empty, for example when nothing changed.
            CreditQueueResourceConfigurationGenerated.Repository.Save(listUpdatedCreditQueueResourceConfigurations);

        }
    }
}
