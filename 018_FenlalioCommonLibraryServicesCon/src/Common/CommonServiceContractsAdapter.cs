/*
 * Builds the create and update request shapes of the common service contracts from the full data
 * contracts that a service or client already holds. For each entity kind there are four overloads.
 * A single-item create copy transfers InternalUID, Id and the entity's own fields. The matching
 * update copy transfers the same fields plus VersionNumber. Two list overloads wrap each element's
 * result in a CustomListDataContract and carry the paging flag HasMoreEntities over. The class
 * keeps no state, so calls can be made in any order. A null item yields null, and a null or empty
 * list also yields null rather than an empty wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Static holder of pure copy functions; nothing is cached or shared between calls. Every
    /// public method is named either TransformToCreateAttributeGroup or
    /// TransformToUpdateAttributeGroup, and the compiler picks the overload from the static type of
    /// the argument. Passing a CustomList picks the list form, which in turn calls the single-item
    /// form for the same entity kind. Adding a new entity kind means adding all four overloads so
    /// list calls can resolve their element conversion.
    /// </summary>
    public static  class CommonServiceContractsAdapter
    {

        /// <summary>
        /// Turns a full content item into its create shape by copying InternalUID, Name,
        /// Description, Code, HTMLCode, Id and DefaultLanguage one to one. VersionNumber is not
        /// copied, because the create shape is filled here without it. A null input skips every
        /// assignment and returns null, so callers must check the result before dereferencing it.
        /// Example: an item with Name "A" and Id 5 yields a create contract with Name "A" and Id 5.
        /// </summary>
        public static ContentItemCreateDataContract TransformToCreateAttributeGroup(ContentItemDataContract ent )
        {
            // Starts as null so the early-out path for a null input returns null without any extra
            // branch.
            ContentItemCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ContentItemCreateDataContract();
                if (ent != null)
                {
                    // InternalUID is carried across so the create request keeps the same internal
                    // identity as the source item.
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Description = ent.Description;
                recEnt.Code = ent.Code;
                recEnt.HTMLCode = ent.HTMLCode;
                recEnt.Id = ent.Id;
                recEnt.DefaultLanguage = ent.DefaultLanguage;
            }
            return recEnt;

        }

        /// <summary>
        /// Converts a page of content items into a wrapped list of create contracts, keeping source
        /// order because elements are visited by foreach and appended. When ents is null or has
        /// Count 0, the result is null rather than an empty wrapper, so callers treat "nothing to
        /// send" and "no list" the same way. Example: three items with HasMoreEntities true give a
        /// wrapper whose Items holds three create contracts and whose HasMoreEntities is true.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ContentItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemCreateDataContract>();
                // Items must exist before the loop, since each iteration calls Add on it; the
                // wrapper's constructor is not relied on to supply one.
                recEnt.Items = new CustomList<ContentItemCreateDataContract>();
                // Copies the paging flag so a consumer of the wrapper still knows whether more
                // entities follow beyond this page.
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ContentItemDataContract ent in ents)
				{
                	// Resolves to the single content item overload above. A null element in ents
                	// comes back as null and is still added, so Items keeps one entry per source
                	// element at the same position.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Builds the update shape of a content item with the same field copy as the create path,
        /// then adds VersionNumber. A null input returns null. Example: an item with Id 5 and
        /// VersionNumber 3 gives an update contract with Id 5 and VersionNumber 3, ready for
        /// whatever version comparison the receiving side performs.
        /// </summary>
        public static ContentItemUpdateDataContract TransformToUpdateAttributeGroup(ContentItemDataContract ent )
        {
            ContentItemUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ContentItemUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Description = ent.Description;
                recEnt.Code = ent.Code;
                recEnt.HTMLCode = ent.HTMLCode;
                recEnt.Id = ent.Id;
                recEnt.DefaultLanguage = ent.DefaultLanguage;
                // VersionNumber is the only field that separates the update copy from the create
                // copy of a content item.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the content item update copy. It has the same null-or-empty rule: no list,
        /// or a list with Count 0, returns null. Otherwise it returns a wrapper with one update
        /// contract per element, in source order, and the source HasMoreEntities flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ContentItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContentItemUpdateDataContract>();
                recEnt.Items = new CustomList<ContentItemUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ContentItemDataContract ent in ents)
				{
                	// Each element goes through the single-item update overload, so every entry
                	// gets its own VersionNumber from its source.
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a meta object context into its create shape. It transfers company, name, object
        /// class, field name, option, the Deleted flag, Value, page identification, the linked meta
        /// user attribute, Id and ActivationState. Deleted and ActivationState pass through
        /// unchanged, so a context marked deleted in the source stays marked in the request. A null
        /// input returns null.
        /// </summary>
        public static MetaObjectContextCreateDataContract TransformToCreateAttributeGroup(MetaObjectContextDataContract ent )
        {
            MetaObjectContextCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaObjectContextCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.Name = ent.Name;
                recEnt.ObjectClassName = ent.ObjectClassName;
                recEnt.FieldName = ent.FieldName;
                recEnt.MetaObjectContextOption = ent.MetaObjectContextOption;
                recEnt.Deleted = ent.Deleted;
                recEnt.Value = ent.Value;
                // PageIdentification and MetaUserAttribute are assigned as whole property values;
                // no nested conversion is applied to them here.
                recEnt.PageIdentification = ent.PageIdentification;
                recEnt.MetaUserAttribute = ent.MetaUserAttribute;
                recEnt.Id = ent.Id;
                recEnt.ActivationState = ent.ActivationState;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of a page of meta object contexts. A null ents, or one whose Count
        /// is 0, returns null. Otherwise the wrapper holds one entry per element in enumeration
        /// order, with HasMoreEntities taken from the source.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaObjectContextDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextCreateDataContract>();
                recEnt.Items = new CustomList<MetaObjectContextCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaObjectContextDataContract ent in ents)
				{
                	// Picks the single meta object context create overload; a null element yields
                	// a null entry in Items.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a meta object context. It copies the same set as the create path,
        /// including Deleted and ActivationState, then VersionNumber. Returns null for a null
        /// input.
        /// </summary>
        public static MetaObjectContextUpdateDataContract TransformToUpdateAttributeGroup(MetaObjectContextDataContract ent )
        {
            MetaObjectContextUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaObjectContextUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.Name = ent.Name;
                recEnt.ObjectClassName = ent.ObjectClassName;
                recEnt.FieldName = ent.FieldName;
                recEnt.MetaObjectContextOption = ent.MetaObjectContextOption;
                recEnt.Deleted = ent.Deleted;
                recEnt.Value = ent.Value;
                recEnt.PageIdentification = ent.PageIdentification;
                recEnt.MetaUserAttribute = ent.MetaUserAttribute;
                recEnt.Id = ent.Id;
                recEnt.ActivationState = ent.ActivationState;
                // Added last, after the shared fields, so the update request carries the source's
                // version alongside its Id.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the meta object context update copy. It returns null for a null or empty
        /// input. Otherwise each element is passed through the single-item update overload, and
        /// HasMoreEntities is preserved on the wrapper.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaObjectContextDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextUpdateDataContract>();
                recEnt.Items = new CustomList<MetaObjectContextUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaObjectContextDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a validation message into its create shape: MessageText, Type, Id and
        /// InternalUID. Type is passed through as held, with no mapping. A null message returns
        /// null.
        /// </summary>
        public static ValidationMessageObjectCreateDataContract TransformToCreateAttributeGroup(ValidationMessageObjectDataContract ent )
        {
            ValidationMessageObjectCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ValidationMessageObjectCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.MessageText = ent.MessageText;
                recEnt.Type = ent.Type;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of validation messages. A null or empty list gives null. For
        /// example, two messages with HasMoreEntities false give a wrapper with two entries and the
        /// flag false.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectCreateDataContract> TransformToCreateAttributeGroup(CustomList<ValidationMessageObjectDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectCreateDataContract>();
                recEnt.Items = new CustomList<ValidationMessageObjectCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ValidationMessageObjectDataContract ent in ents)
				{
                	// Uses the single validation message create overload, so a null element
                	// becomes a null entry rather than being skipped.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a validation message: the create fields plus VersionNumber. A null input
        /// returns null.
        /// </summary>
        public static ValidationMessageObjectUpdateDataContract TransformToUpdateAttributeGroup(ValidationMessageObjectDataContract ent )
        {
            ValidationMessageObjectUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ValidationMessageObjectUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.MessageText = ent.MessageText;
                recEnt.Type = ent.Type;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the validation message update copy. It has the same null-or-empty rule and
        /// the same one-entry-per-element order, and keeps the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ValidationMessageObjectDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationMessageObjectUpdateDataContract>();
                recEnt.Items = new CustomList<ValidationMessageObjectUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ValidationMessageObjectDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a counter's Name, Value, Id and InternalUID into a create contract. Value passes
        /// through unchanged, so a counter at 0 stays at 0 in the request. A null input returns
        /// null.
        /// </summary>
        public static CounterCreateDataContract TransformToCreateAttributeGroup(CounterDataContract ent )
        {
            CounterCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CounterCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of counters. It returns null when ents is null or has Count 0.
        /// Otherwise the wrapper holds one entry per counter and the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterCreateDataContract> TransformToCreateAttributeGroup(CustomList<CounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterCreateDataContract>();
                recEnt.Items = new CustomList<CounterCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CounterDataContract ent in ents)
				{
                	// Resolves to the single counter create overload, which maps a null element to
                	// a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a counter: Name, Value, Id, InternalUID and VersionNumber. A null input
        /// returns null.
        /// </summary>
        public static CounterUpdateDataContract TransformToUpdateAttributeGroup(CounterDataContract ent )
        {
            CounterUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CounterUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                // Carries the counter's VersionNumber so the receiving side can tell which version
                // the update was based on.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the counter update copy. A null or empty list returns null. Otherwise each
        /// element becomes an update contract in source order, and the paging flag is copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterUpdateDataContract>();
                recEnt.Items = new CustomList<CounterUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CounterDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a date rule into its create shape. It transfers the validation message, Target,
        /// Type, MinNumber and MaxNumber, currency code, request unique name, opening envelope
        /// index, Condition, the default-working-hours switch, the specific working hours, Id and
        /// InternalUID. No check relates MinNumber to MaxNumber here, so a pair such as 10 and 2
        /// passes through as given. A null input returns null.
        /// </summary>
        public static DateRuleCreateDataContract TransformToCreateAttributeGroup(DateRuleDataContract ent )
        {
            DateRuleCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new DateRuleCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.ValidationMessage = ent.ValidationMessage;
                recEnt.Target = ent.Target;
                recEnt.Type = ent.Type;
                recEnt.MinNumber = ent.MinNumber;
                recEnt.MaxNumber = ent.MaxNumber;
                recEnt.CurrencyCode = ent.CurrencyCode;
                recEnt.RequestUniqueName = ent.RequestUniqueName;
                recEnt.OpeningEnvelopeIndex = ent.OpeningEnvelopeIndex;
                recEnt.Condition = ent.Condition;
                // UseDefaultWorkingHours and SpecificWorkingHours are both copied whatever their
                // values; this method does not pick one over the other.
                recEnt.UseDefaultWorkingHours = ent.UseDefaultWorkingHours;
                recEnt.SpecificWorkingHours = ent.SpecificWorkingHours;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of date rules. It returns null for a null or empty list. Otherwise
        /// the wrapper holds one entry per rule in enumeration order, with HasMoreEntities from the
        /// source.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateRuleDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleCreateDataContract>();
                recEnt.Items = new CustomList<DateRuleCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(DateRuleDataContract ent in ents)
				{
                	// Each date rule goes through the single create overload; null elements stay
                	// as null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a date rule: every field of the create copy plus VersionNumber. A null
        /// input returns null.
        /// </summary>
        public static DateRuleUpdateDataContract TransformToUpdateAttributeGroup(DateRuleDataContract ent )
        {
            DateRuleUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new DateRuleUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.ValidationMessage = ent.ValidationMessage;
                recEnt.Target = ent.Target;
                recEnt.Type = ent.Type;
                recEnt.MinNumber = ent.MinNumber;
                recEnt.MaxNumber = ent.MaxNumber;
                recEnt.CurrencyCode = ent.CurrencyCode;
                recEnt.RequestUniqueName = ent.RequestUniqueName;
                recEnt.OpeningEnvelopeIndex = ent.OpeningEnvelopeIndex;
                recEnt.Condition = ent.Condition;
                recEnt.UseDefaultWorkingHours = ent.UseDefaultWorkingHours;
                recEnt.SpecificWorkingHours = ent.SpecificWorkingHours;
                recEnt.Id = ent.Id;
                // VersionNumber is the only addition over the date rule create copy.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the date rule update copy. It has the same null-or-empty rule, source order
        /// and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateRuleDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract>();
                recEnt.Items = new CustomList<DateRuleUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(DateRuleDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies an expiring credits record into its create shape: company code, credit queue id
        /// and name, ExpiringCreditsCount, Id and InternalUID. The count is copied as is, so 0
        /// stays 0. A null input returns null.
        /// </summary>
        public static ExpiringCreditsCreateDataContract TransformToCreateAttributeGroup(ExpiringCreditsDataContract ent )
        {
            ExpiringCreditsCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ExpiringCreditsCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CreditQueueId = ent.CreditQueueId;
                recEnt.CreditQueueName = ent.CreditQueueName;
                recEnt.ExpiringCreditsCount = ent.ExpiringCreditsCount;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of expiring credits records. A null or empty list returns null.
        /// Otherwise one entry per record, with the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsCreateDataContract> TransformToCreateAttributeGroup(CustomList<ExpiringCreditsDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsCreateDataContract>();
                recEnt.Items = new CustomList<ExpiringCreditsCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ExpiringCreditsDataContract ent in ents)
				{
                	// Resolves to the single expiring credits create overload; a null record
                	// yields a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of an expiring credits record: the create fields plus VersionNumber.
        /// Returns null for a null input.
        /// </summary>
        public static ExpiringCreditsUpdateDataContract TransformToUpdateAttributeGroup(ExpiringCreditsDataContract ent )
        {
            ExpiringCreditsUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ExpiringCreditsUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CreditQueueId = ent.CreditQueueId;
                recEnt.CreditQueueName = ent.CreditQueueName;
                recEnt.ExpiringCreditsCount = ent.ExpiringCreditsCount;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the expiring credits update copy. Null or Count 0 gives null; otherwise
        /// each record is converted in order and the paging flag is kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ExpiringCreditsDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpiringCreditsUpdateDataContract>();
                recEnt.Items = new CustomList<ExpiringCreditsUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ExpiringCreditsDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a starred object into its create shape: source class name, Code, Label, company
        /// and user codes, Id and InternalUID. A null input returns null.
        /// </summary>
        public static StarredObjectCreateDataContract TransformToCreateAttributeGroup(StarredObjectDataContract ent )
        {
            StarredObjectCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new StarredObjectCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.SourceClassName = ent.SourceClassName;
                recEnt.Code = ent.Code;
                recEnt.Label = ent.Label;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.UserCode = ent.UserCode;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of starred objects. It returns null when there is nothing to
        /// convert. For example, four starred objects with HasMoreEntities true give four entries
        /// and the flag true.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectCreateDataContract> TransformToCreateAttributeGroup(CustomList<StarredObjectDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectCreateDataContract>();
                recEnt.Items = new CustomList<StarredObjectCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(StarredObjectDataContract ent in ents)
				{
                	// Calls the single starred object create overload; null elements are kept as
                	// null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a starred object: the create fields plus VersionNumber. A null input
        /// returns null.
        /// </summary>
        public static StarredObjectUpdateDataContract TransformToUpdateAttributeGroup(StarredObjectDataContract ent )
        {
            StarredObjectUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new StarredObjectUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.SourceClassName = ent.SourceClassName;
                recEnt.Code = ent.Code;
                recEnt.Label = ent.Label;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.UserCode = ent.UserCode;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the starred object update copy. It has the same null-or-empty rule and
        /// keeps source order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StarredObjectDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<StarredObjectUpdateDataContract>();
                recEnt.Items = new CustomList<StarredObjectUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(StarredObjectDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a bubble chart's DiameterMax, DiameterMin, Items, Id and InternalUID into a
        /// create contract. The diameters are not compared or clamped here. Items is assigned as a
        /// whole property value, and its entries are not passed through the bubble chart item
        /// overloads further down. A null input returns null.
        /// </summary>
        public static BubbleChartCreateDataContract TransformToCreateAttributeGroup(BubbleChartDataContract ent )
        {
            BubbleChartCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new BubbleChartCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.DiameterMax = ent.DiameterMax;
                recEnt.DiameterMin = ent.DiameterMin;
                recEnt.Items = ent.Items;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of bubble charts. A null or empty list returns null; otherwise there
        /// is one entry per chart and HasMoreEntities is copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartCreateDataContract> TransformToCreateAttributeGroup(CustomList<BubbleChartDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartCreateDataContract>();
                recEnt.Items = new CustomList<BubbleChartCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(BubbleChartDataContract ent in ents)
				{
                	// Resolves to the single bubble chart create overload by the element's static
                	// type.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a bubble chart: the same field assignments as the create copy plus
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static BubbleChartUpdateDataContract TransformToUpdateAttributeGroup(BubbleChartDataContract ent )
        {
            BubbleChartUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new BubbleChartUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.DiameterMax = ent.DiameterMax;
                recEnt.DiameterMin = ent.DiameterMin;
                recEnt.Items = ent.Items;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the bubble chart update copy. It returns null for a null or empty list, and
        /// otherwise one update contract per chart in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BubbleChartDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartUpdateDataContract>();
                recEnt.Items = new CustomList<BubbleChartUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(BubbleChartDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a key and integer value pair into its create shape: Key, Value, Id and
        /// InternalUID. A null input returns null.
        /// </summary>
        public static KeyValueIntPairCreateDataContract TransformToCreateAttributeGroup(KeyValueIntPairDataContract ent )
        {
            KeyValueIntPairCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyValueIntPairCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of key and integer value pairs. It returns null for a null or empty
        /// list and keeps source order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairCreateDataContract> TransformToCreateAttributeGroup(CustomList<KeyValueIntPairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairCreateDataContract>();
                recEnt.Items = new CustomList<KeyValueIntPairCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyValueIntPairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a key and integer value pair: Key, Value, Id, InternalUID and
        /// VersionNumber. A null input returns null.
        /// </summary>
        public static KeyValueIntPairUpdateDataContract TransformToUpdateAttributeGroup(KeyValueIntPairDataContract ent )
        {
            KeyValueIntPairUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyValueIntPairUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the key and integer value pair update copy. Null or Count 0 gives null;
        /// otherwise each pair goes through the single update overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<KeyValueIntPairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValueIntPairUpdateDataContract>();
                recEnt.Items = new CustomList<KeyValueIntPairUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyValueIntPairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies specific working hours for a date rule into the create shape. It transfers start
        /// time, end time, default hour, the specific working days, Id and InternalUID. Start is
        /// not checked against end, so the times pass through as given. A null input returns null.
        /// </summary>
        public static DateRuleSpecificHoursCreateDataContract TransformToCreateAttributeGroup(DateRuleSpecificHoursDataContract ent )
        {
            DateRuleSpecificHoursCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new DateRuleSpecificHoursCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.DateRuleStartTime = ent.DateRuleStartTime;
                recEnt.DateRuleEndTime = ent.DateRuleEndTime;
                recEnt.DateRuleDefaultHour = ent.DateRuleDefaultHour;
                recEnt.DateRuleSpecificWorkingDays = ent.DateRuleSpecificWorkingDays;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of specific-hours records. It returns null when ents is null or
        /// empty; otherwise one entry per record, with the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateRuleSpecificHoursDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursCreateDataContract>();
                recEnt.Items = new CustomList<DateRuleSpecificHoursCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(DateRuleSpecificHoursDataContract ent in ents)
				{
                	// Uses the single specific-hours create overload; a null element produces a
                	// null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a specific-hours record: the create fields plus VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static DateRuleSpecificHoursUpdateDataContract TransformToUpdateAttributeGroup(DateRuleSpecificHoursDataContract ent )
        {
            DateRuleSpecificHoursUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new DateRuleSpecificHoursUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.DateRuleStartTime = ent.DateRuleStartTime;
                recEnt.DateRuleEndTime = ent.DateRuleEndTime;
                recEnt.DateRuleDefaultHour = ent.DateRuleDefaultHour;
                recEnt.DateRuleSpecificWorkingDays = ent.DateRuleSpecificWorkingDays;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the specific-hours update copy. It has the same null-or-empty rule and
        /// keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateRuleSpecificHoursDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleSpecificHoursUpdateDataContract>();
                recEnt.Items = new CustomList<DateRuleSpecificHoursUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(DateRuleSpecificHoursDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a meta user action into its create shape. It transfers Event, EventLevel,
        /// ActionOrder, the linked attribute id, the MVC view and action names, company code,
        /// EventTarget, assembly location, class and method, Id, InternalUID and
        /// PlatformResourceMetaActionMetaActionId. ActionOrder is copied as given, so list position
        /// does not reassign it. A null input returns null.
        /// </summary>
        public static MetaUserActionCreateDataContract TransformToCreateAttributeGroup(MetaUserActionDataContract ent )
        {
            MetaUserActionCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserActionCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Event = ent.Event;
                recEnt.EventLevel = ent.EventLevel;
                recEnt.ActionOrder = ent.ActionOrder;
                recEnt.MetaUserAttributeId = ent.MetaUserAttributeId;
                recEnt.MVCViewName = ent.MVCViewName;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.MVCViewActionName = ent.MVCViewActionName;
                recEnt.EventTarget = ent.EventTarget;
                // The three assembly fields are copied as plain values; nothing here loads or
                // resolves them.
                recEnt.AssemblyLocation = ent.AssemblyLocation;
                recEnt.AssemblyClass = ent.AssemblyClass;
                recEnt.AssemblyMethod = ent.AssemblyMethod;
                recEnt.Id = ent.Id;
                recEnt.PlatformResourceMetaActionMetaActionId = ent.PlatformResourceMetaActionMetaActionId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of meta user actions. A null or empty list returns null. Otherwise
        /// the entries keep enumeration order, which is separate from each action's own ActionOrder
        /// value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaUserActionDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionCreateDataContract>();
                recEnt.Items = new CustomList<MetaUserActionCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserActionDataContract ent in ents)
				{
                	// Resolves to the single meta user action create overload; null elements stay
                	// null in Items.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a meta user action: every create field plus VersionNumber. A null input
        /// returns null.
        /// </summary>
        public static MetaUserActionUpdateDataContract TransformToUpdateAttributeGroup(MetaUserActionDataContract ent )
        {
            MetaUserActionUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserActionUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Event = ent.Event;
                recEnt.EventLevel = ent.EventLevel;
                recEnt.ActionOrder = ent.ActionOrder;
                recEnt.MetaUserAttributeId = ent.MetaUserAttributeId;
                recEnt.MVCViewName = ent.MVCViewName;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.MVCViewActionName = ent.MVCViewActionName;
                recEnt.EventTarget = ent.EventTarget;
                recEnt.AssemblyLocation = ent.AssemblyLocation;
                recEnt.AssemblyClass = ent.AssemblyClass;
                recEnt.AssemblyMethod = ent.AssemblyMethod;
                recEnt.Id = ent.Id;
                recEnt.PlatformResourceMetaActionMetaActionId = ent.PlatformResourceMetaActionMetaActionId;
                // VersionNumber follows the platform resource id; it is the only field missing
                // from the create copy.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the meta user action update copy. It returns null for null or Count 0;
        /// otherwise one update contract per action and the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserActionDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionUpdateDataContract>();
                recEnt.Items = new CustomList<MetaUserActionUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserActionDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a bubble chart item into its create shape: Text, Position, CssClass,
        /// IsPrivateProcedure, ItemValue, Id and InternalUID. Position is copied as held, not
        /// recomputed from list order. A null input returns null.
        /// </summary>
        public static BubbleChartItemCreateDataContract TransformToCreateAttributeGroup(BubbleChartItemDataContract ent )
        {
            BubbleChartItemCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new BubbleChartItemCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Text = ent.Text;
                recEnt.Position = ent.Position;
                recEnt.CssClass = ent.CssClass;
                recEnt.IsPrivateProcedure = ent.IsPrivateProcedure;
                recEnt.ItemValue = ent.ItemValue;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of bubble chart items. It returns null when there are none, and
        /// otherwise keeps one entry per item and the HasMoreEntities flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<BubbleChartItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemCreateDataContract>();
                recEnt.Items = new CustomList<BubbleChartItemCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(BubbleChartItemDataContract ent in ents)
				{
                	// Calls the single bubble chart item create overload; a null element is stored
                	// as null.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a bubble chart item: the create fields plus VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static BubbleChartItemUpdateDataContract TransformToUpdateAttributeGroup(BubbleChartItemDataContract ent )
        {
            BubbleChartItemUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new BubbleChartItemUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Text = ent.Text;
                recEnt.Position = ent.Position;
                recEnt.CssClass = ent.CssClass;
                recEnt.IsPrivateProcedure = ent.IsPrivateProcedure;
                recEnt.ItemValue = ent.ItemValue;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the bubble chart item update copy. It has the same null-or-empty rule,
        /// order and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BubbleChartItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartItemUpdateDataContract>();
                recEnt.Items = new CustomList<BubbleChartItemUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(BubbleChartItemDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a key with its list of values into a create contract: Key, Values, Id and
        /// InternalUID. Values is assigned as a single property value; its elements are not
        /// converted one by one. A null input returns null.
        /// </summary>
        public static KeyListValuePairCreateDataContract TransformToCreateAttributeGroup(KeyListValuePairDataContract ent )
        {
            KeyListValuePairCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyListValuePairCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Values = ent.Values;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of key and value-list pairs. A null or empty list returns null;
        /// otherwise one entry per pair with the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<KeyListValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairCreateDataContract>();
                recEnt.Items = new CustomList<KeyListValuePairCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyListValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a key and value-list pair: Key, Values, Id, InternalUID and
        /// VersionNumber. A null input returns null.
        /// </summary>
        public static KeyListValuePairUpdateDataContract TransformToUpdateAttributeGroup(KeyListValuePairDataContract ent )
        {
            KeyListValuePairUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyListValuePairUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Values = ent.Values;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the key and value-list update copy. Null or Count 0 gives null; otherwise
        /// each pair is converted in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<KeyListValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyListValuePairUpdateDataContract>();
                recEnt.Items = new CustomList<KeyListValuePairUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyListValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies an import error record into its create shape: IdError, ErrorValue, Id and
        /// InternalUID. IdError and Id are separate properties and both are copied. A null input
        /// returns null.
        /// </summary>
        public static ErrorsImportCreateDataContract TransformToCreateAttributeGroup(ErrorsImportDataContract ent )
        {
            ErrorsImportCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ErrorsImportCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.IdError = ent.IdError;
                recEnt.ErrorValue = ent.ErrorValue;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of import error records. It returns null for a null or empty list.
        /// For example, five errors with HasMoreEntities false give five entries and the flag
        /// false.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportCreateDataContract> TransformToCreateAttributeGroup(CustomList<ErrorsImportDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportCreateDataContract>();
                recEnt.Items = new CustomList<ErrorsImportCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ErrorsImportDataContract ent in ents)
				{
                	// Resolves to the single import error create overload; null elements become
                	// null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of an import error record: the create fields plus VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static ErrorsImportUpdateDataContract TransformToUpdateAttributeGroup(ErrorsImportDataContract ent )
        {
            ErrorsImportUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ErrorsImportUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.IdError = ent.IdError;
                recEnt.ErrorValue = ent.ErrorValue;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the import error update copy. It has the same null-or-empty rule and keeps
        /// order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ErrorsImportDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ErrorsImportUpdateDataContract>();
                recEnt.Items = new CustomList<ErrorsImportUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ErrorsImportDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a per-user counter into its create shape: user and company codes, CounterType,
        /// CounterValue, LastUpdateDate, Id and InternalUID. LastUpdateDate is copied from the
        /// source, not set to the current time, so the request keeps whatever date the caller held.
        /// A null input returns null.
        /// </summary>
        public static UserCounterCreateDataContract TransformToCreateAttributeGroup(UserCounterDataContract ent )
        {
            UserCounterCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new UserCounterCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.UserCode = ent.UserCode;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterValue = ent.CounterValue;
                recEnt.LastUpdateDate = ent.LastUpdateDate;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of user counters. It returns null when ents is null or empty;
        /// otherwise one entry per counter, with the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterCreateDataContract> TransformToCreateAttributeGroup(CustomList<UserCounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterCreateDataContract>();
                recEnt.Items = new CustomList<UserCounterCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(UserCounterDataContract ent in ents)
				{
                	// Calls the single user counter create overload; a null element yields a null
                	// entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a user counter: the create fields plus VersionNumber. As on the create
        /// path, LastUpdateDate is taken from the source rather than refreshed. Returns null for a
        /// null input.
        /// </summary>
        public static UserCounterUpdateDataContract TransformToUpdateAttributeGroup(UserCounterDataContract ent )
        {
            UserCounterUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new UserCounterUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.UserCode = ent.UserCode;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterValue = ent.CounterValue;
                recEnt.LastUpdateDate = ent.LastUpdateDate;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the user counter update copy. Null or Count 0 gives null; otherwise each
        /// counter is converted in order and the paging flag is copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UserCounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserCounterUpdateDataContract>();
                recEnt.Items = new CustomList<UserCounterUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(UserCounterDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a folder argument into its create shape: Name, Value, Id, InternalUID and
        /// FolderIdId. FolderIdId is copied last, but it is independent of the other assignments,
        /// so the order carries no dependency. A null input returns null.
        /// </summary>
        public static FolderArgumentCreateDataContract TransformToCreateAttributeGroup(FolderArgumentDataContract ent )
        {
            FolderArgumentCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderArgumentCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.FolderIdId = ent.FolderIdId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of folder arguments. It returns null for a null or empty list and
        /// otherwise keeps one entry per argument and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<FolderArgumentDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentCreateDataContract>();
                recEnt.Items = new CustomList<FolderArgumentCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderArgumentDataContract ent in ents)
				{
                	// Resolves to the single folder argument create overload; null elements stay
                	// null.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a folder argument: Name, Value, Id, InternalUID, FolderIdId and
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static FolderArgumentUpdateDataContract TransformToUpdateAttributeGroup(FolderArgumentDataContract ent )
        {
            FolderArgumentUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderArgumentUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.FolderIdId = ent.FolderIdId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the folder argument update copy. It has the same null-or-empty rule, source
        /// order and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FolderArgumentDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentUpdateDataContract>();
                recEnt.Items = new CustomList<FolderArgumentUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderArgumentDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a list-of-values master record into its create shape: Name, Label, Description,
        /// PublicOperationCode, Id and InternalUID. A null input returns null.
        /// </summary>
        public static LovMasterCreateDataContract TransformToCreateAttributeGroup(LovMasterDataContract ent )
        {
            LovMasterCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LovMasterCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Label = ent.Label;
                recEnt.Description = ent.Description;
                recEnt.PublicOperationCode = ent.PublicOperationCode;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of master records. It returns null when there are none; otherwise
        /// one entry per record with the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterCreateDataContract> TransformToCreateAttributeGroup(CustomList<LovMasterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterCreateDataContract>();
                recEnt.Items = new CustomList<LovMasterCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LovMasterDataContract ent in ents)
				{
                	// Calls the single master record create overload; a null element yields a null
                	// entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a master record: the create fields plus VersionNumber. Returns null for
        /// a null input.
        /// </summary>
        public static LovMasterUpdateDataContract TransformToUpdateAttributeGroup(LovMasterDataContract ent )
        {
            LovMasterUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LovMasterUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Label = ent.Label;
                recEnt.Description = ent.Description;
                recEnt.PublicOperationCode = ent.PublicOperationCode;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the master record update copy. Null or Count 0 gives null; otherwise each
        /// record goes through the single update overload in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LovMasterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterUpdateDataContract>();
                recEnt.Items = new CustomList<LovMasterUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LovMasterDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies an auction bid into its create shape: auctionId, bidderId, rank, biddingId,
        /// biddingRank, biddingBidValue, biddingTotalValue, Id and InternalUID, using the
        /// lower-case property names as they stand on both types. The rank values and the bid and
        /// total values are copied without recomputation, so a total that does not match the bid
        /// passes through unchanged. A null input returns null.
        /// </summary>
        public static AuctionBidCreateDataContract TransformToCreateAttributeGroup(AuctionBidDataContract ent )
        {
            AuctionBidCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new AuctionBidCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.auctionId = ent.auctionId;
                recEnt.bidderId = ent.bidderId;
                recEnt.rank = ent.rank;
                recEnt.biddingId = ent.biddingId;
                recEnt.biddingRank = ent.biddingRank;
                recEnt.biddingBidValue = ent.biddingBidValue;
                recEnt.biddingTotalValue = ent.biddingTotalValue;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of auction bids. It returns null for a null or empty list; otherwise
        /// the entries keep enumeration order, which is separate from each bid's own rank.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidCreateDataContract> TransformToCreateAttributeGroup(CustomList<AuctionBidDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidCreateDataContract>();
                recEnt.Items = new CustomList<AuctionBidCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(AuctionBidDataContract ent in ents)
				{
                	// Resolves to the single auction bid create overload; null elements are kept
                	// as null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of an auction bid: every create field plus VersionNumber. Returns null for
        /// a null input.
        /// </summary>
        public static AuctionBidUpdateDataContract TransformToUpdateAttributeGroup(AuctionBidDataContract ent )
        {
            AuctionBidUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new AuctionBidUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.auctionId = ent.auctionId;
                recEnt.bidderId = ent.bidderId;
                recEnt.rank = ent.rank;
                recEnt.biddingId = ent.biddingId;
                recEnt.biddingRank = ent.biddingRank;
                recEnt.biddingBidValue = ent.biddingBidValue;
                recEnt.biddingTotalValue = ent.biddingTotalValue;
                recEnt.Id = ent.Id;
                // VersionNumber is the only field beyond the auction bid create copy.
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the auction bid update copy. It returns null for null or Count 0, and
        /// otherwise one update contract per bid with the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AuctionBidDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AuctionBidUpdateDataContract>();
                recEnt.Items = new CustomList<AuctionBidUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(AuctionBidDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a page identification into its create shape: Name, PageId, Description,
        /// IsSelected, Id, InternalUID and MetaObjectContextPageIdentificationId. IsSelected is
        /// copied as is, so selection state travels with the request. A null input returns null.
        /// </summary>
        public static PageIdentificationCreateDataContract TransformToCreateAttributeGroup(PageIdentificationDataContract ent )
        {
            PageIdentificationCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new PageIdentificationCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.PageId = ent.PageId;
                recEnt.Description = ent.Description;
                recEnt.IsSelected = ent.IsSelected;
                recEnt.Id = ent.Id;
                recEnt.MetaObjectContextPageIdentificationId = ent.MetaObjectContextPageIdentificationId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of page identifications. It returns null when ents is null or empty;
        /// otherwise one entry per page and the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageIdentificationDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationCreateDataContract>();
                recEnt.Items = new CustomList<PageIdentificationCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(PageIdentificationDataContract ent in ents)
				{
                	// Calls the single page identification create overload; a null element becomes
                	// a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a page identification: the create fields plus VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static PageIdentificationUpdateDataContract TransformToUpdateAttributeGroup(PageIdentificationDataContract ent )
        {
            PageIdentificationUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new PageIdentificationUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.PageId = ent.PageId;
                recEnt.Description = ent.Description;
                recEnt.IsSelected = ent.IsSelected;
                recEnt.Id = ent.Id;
                recEnt.MetaObjectContextPageIdentificationId = ent.MetaObjectContextPageIdentificationId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the page identification update copy. It has the same null-or-empty rule and
        /// keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageIdentificationDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationUpdateDataContract>();
                recEnt.Items = new CustomList<PageIdentificationUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(PageIdentificationDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a string key and value pair into its create shape: Key, Value, Id and
        /// InternalUID. A null input returns null; empty strings are copied like any other value.
        /// </summary>
        public static StringValuePairCreateDataContract TransformToCreateAttributeGroup(StringValuePairDataContract ent )
        {
            StringValuePairCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new StringValuePairCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of string pairs. It returns null for a null or empty list, otherwise
        /// one entry per pair with HasMoreEntities preserved.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<StringValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairCreateDataContract>();
                recEnt.Items = new CustomList<StringValuePairCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(StringValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a string pair: Key, Value, Id, InternalUID and VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static StringValuePairUpdateDataContract TransformToUpdateAttributeGroup(StringValuePairDataContract ent )
        {
            StringValuePairUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new StringValuePairUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the string pair update copy. Null or Count 0 gives null; otherwise pairs
        /// are converted in enumeration order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StringValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<StringValuePairUpdateDataContract>();
                recEnt.Items = new CustomList<StringValuePairUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(StringValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a view record into its create shape: ObjectType, ObjectId, company and user
        /// codes, ObjectVersion, ViewDateTime, Id and InternalUID. ObjectVersion describes the
        /// viewed object and is distinct from VersionNumber, which only the update copy carries.
        /// ViewDateTime comes from the source, not the clock. A null input returns null.
        /// </summary>
        public static GlobalViewCreateDataContract TransformToCreateAttributeGroup(GlobalViewDataContract ent )
        {
            GlobalViewCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new GlobalViewCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.ObjectType = ent.ObjectType;
                recEnt.ObjectId = ent.ObjectId;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.UserCode = ent.UserCode;
                recEnt.ObjectVersion = ent.ObjectVersion;
                recEnt.ViewDateTime = ent.ViewDateTime;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of view records. It returns null when there are none; otherwise one
        /// entry per record and the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewCreateDataContract> TransformToCreateAttributeGroup(CustomList<GlobalViewDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewCreateDataContract>();
                recEnt.Items = new CustomList<GlobalViewCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalViewDataContract ent in ents)
				{
                	// Resolves to the single view record create overload; null elements stay null.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a view record: the create fields, including ObjectVersion, plus
        /// VersionNumber. The two version properties are copied independently. Returns null for a
        /// null input.
        /// </summary>
        public static GlobalViewUpdateDataContract TransformToUpdateAttributeGroup(GlobalViewDataContract ent )
        {
            GlobalViewUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new GlobalViewUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.ObjectType = ent.ObjectType;
                recEnt.ObjectId = ent.ObjectId;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.UserCode = ent.UserCode;
                recEnt.ObjectVersion = ent.ObjectVersion;
                recEnt.ViewDateTime = ent.ViewDateTime;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the view record update copy. It has the same null-or-empty rule, order and
        /// paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalViewDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalViewUpdateDataContract>();
                recEnt.Items = new CustomList<GlobalViewUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(GlobalViewDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a vertical timeline item into its create shape: Position, Type, Date1, Date2,
        /// TextValue, HasCheck, Id and InternalUID. Date1 and Date2 are copied as they are, with no
        /// ordering check between them. A null input returns null.
        /// </summary>
        public static VerticalTimelineItemCreateDataContract TransformToCreateAttributeGroup(VerticalTimelineItemDataContract ent )
        {
            VerticalTimelineItemCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new VerticalTimelineItemCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Position = ent.Position;
                recEnt.Type = ent.Type;
                recEnt.Date1 = ent.Date1;
                recEnt.Date2 = ent.Date2;
                recEnt.TextValue = ent.TextValue;
                recEnt.HasCheck = ent.HasCheck;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of vertical timeline items. It returns null for a null or empty
        /// list; otherwise one entry per item with HasMoreEntities from the source.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<VerticalTimelineItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemCreateDataContract>();
                recEnt.Items = new CustomList<VerticalTimelineItemCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(VerticalTimelineItemDataContract ent in ents)
				{
                	// Calls the single vertical timeline item create overload; a null element
                	// produces a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a vertical timeline item: the create fields plus VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static VerticalTimelineItemUpdateDataContract TransformToUpdateAttributeGroup(VerticalTimelineItemDataContract ent )
        {
            VerticalTimelineItemUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new VerticalTimelineItemUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Position = ent.Position;
                recEnt.Type = ent.Type;
                recEnt.Date1 = ent.Date1;
                recEnt.Date2 = ent.Date2;
                recEnt.TextValue = ent.TextValue;
                recEnt.HasCheck = ent.HasCheck;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the vertical timeline item update copy. Null or Count 0 gives null;
        /// otherwise items are converted in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<VerticalTimelineItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineItemUpdateDataContract>();
                recEnt.Items = new CustomList<VerticalTimelineItemUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(VerticalTimelineItemDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a counter type mapping into its create shape: CounterType, CounterObjectType, Id,
        /// InternalUID and ActivationState. ActivationState passes through, so an inactive mapping
        /// stays inactive in the request. A null input returns null.
        /// </summary>
        public static CounterTypeMappingCreateDataContract TransformToCreateAttributeGroup(CounterTypeMappingDataContract ent )
        {
            CounterTypeMappingCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CounterTypeMappingCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterObjectType = ent.CounterObjectType;
                recEnt.Id = ent.Id;
                recEnt.ActivationState = ent.ActivationState;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of counter type mappings. It returns null when ents is null or
        /// empty; otherwise one entry per mapping with the paging flag kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingCreateDataContract> TransformToCreateAttributeGroup(CustomList<CounterTypeMappingDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingCreateDataContract>();
                recEnt.Items = new CustomList<CounterTypeMappingCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CounterTypeMappingDataContract ent in ents)
				{
                	// Resolves to the single counter type mapping create overload; null elements
                	// become null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a counter type mapping: the create fields, including ActivationState,
        /// plus VersionNumber. Returns null for a null input.
        /// </summary>
        public static CounterTypeMappingUpdateDataContract TransformToUpdateAttributeGroup(CounterTypeMappingDataContract ent )
        {
            CounterTypeMappingUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CounterTypeMappingUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterObjectType = ent.CounterObjectType;
                recEnt.Id = ent.Id;
                recEnt.ActivationState = ent.ActivationState;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the counter type mapping update copy. It has the same null-or-empty rule
        /// and keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CounterTypeMappingDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterTypeMappingUpdateDataContract>();
                recEnt.Items = new CustomList<CounterTypeMappingUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CounterTypeMappingDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a folder into its create shape: Name, Label, screen, sentence and folder codes,
        /// Owner, Arguments, FolderType, Query, Icon, Id and InternalUID. Owner and Arguments are
        /// assigned as whole property values. They are not passed through the owner or folder
        /// argument overloads in this class, so nested items keep their full-contract shape,
        /// whatever that shape is. A null input returns null.
        /// </summary>
        public static FolderCreateDataContract TransformToCreateAttributeGroup(FolderDataContract ent )
        {
            FolderCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Label = ent.Label;
                recEnt.ScreenCode = ent.ScreenCode;
                recEnt.SentenceCode = ent.SentenceCode;
                recEnt.FolderCode = ent.FolderCode;
                recEnt.Owner = ent.Owner;
                // Arguments is copied as a single property, which is why a folder's arguments are
                // not individually reshaped here.
                recEnt.Arguments = ent.Arguments;
                recEnt.FolderType = ent.FolderType;
                recEnt.Query = ent.Query;
                recEnt.Icon = ent.Icon;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of folders. It returns null for a null or empty list. For example,
        /// two folders with HasMoreEntities true give two entries and the flag true.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderCreateDataContract> TransformToCreateAttributeGroup(CustomList<FolderDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderCreateDataContract>();
                recEnt.Items = new CustomList<FolderCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderDataContract ent in ents)
				{
                	// Calls the single folder create overload; a null folder becomes a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a folder: every create field, including Owner and Arguments assigned as
        /// whole values, plus VersionNumber. Returns null for a null input.
        /// </summary>
        public static FolderUpdateDataContract TransformToUpdateAttributeGroup(FolderDataContract ent )
        {
            FolderUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Name = ent.Name;
                recEnt.Label = ent.Label;
                recEnt.ScreenCode = ent.ScreenCode;
                recEnt.SentenceCode = ent.SentenceCode;
                recEnt.FolderCode = ent.FolderCode;
                recEnt.Owner = ent.Owner;
                recEnt.Arguments = ent.Arguments;
                recEnt.FolderType = ent.FolderType;
                recEnt.Query = ent.Query;
                recEnt.Icon = ent.Icon;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the folder update copy. Null or Count 0 gives null; otherwise each folder
        /// is converted in order and the paging flag is copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FolderDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderUpdateDataContract>();
                recEnt.Items = new CustomList<FolderUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a meta user attribute into its create shape. It transfers company code, object
        /// class, Name, Key, Text, Type, IsRequired, LimitedValues, IsMultiSelection, Deleted, Id,
        /// InternalUID and MetaObjectContextMetaUserAttributeId. The flags are copied
        /// independently, so a combination such as IsMultiSelection true with empty LimitedValues
        /// passes through unchanged. A null input returns null.
        /// </summary>
        public static MetaUserAttributeCreateDataContract TransformToCreateAttributeGroup(MetaUserAttributeDataContract ent )
        {
            MetaUserAttributeCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserAttributeCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.ObjectClassName = ent.ObjectClassName;
                recEnt.Name = ent.Name;
                recEnt.Key = ent.Key;
                recEnt.Text = ent.Text;
                recEnt.Type = ent.Type;
                recEnt.IsRequired = ent.IsRequired;
                recEnt.LimitedValues = ent.LimitedValues;
                recEnt.IsMultiSelection = ent.IsMultiSelection;
                recEnt.Deleted = ent.Deleted;
                recEnt.Id = ent.Id;
                recEnt.MetaObjectContextMetaUserAttributeId = ent.MetaObjectContextMetaUserAttributeId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of meta user attributes. It returns null when there are none;
        /// otherwise one entry per attribute and the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaUserAttributeDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeCreateDataContract>();
                recEnt.Items = new CustomList<MetaUserAttributeCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserAttributeDataContract ent in ents)
				{
                	// Resolves to the single meta user attribute create overload; a null element
                	// yields a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a meta user attribute: the create fields, including Deleted, plus
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static MetaUserAttributeUpdateDataContract TransformToUpdateAttributeGroup(MetaUserAttributeDataContract ent )
        {
            MetaUserAttributeUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserAttributeUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.ObjectClassName = ent.ObjectClassName;
                recEnt.Name = ent.Name;
                recEnt.Key = ent.Key;
                recEnt.Text = ent.Text;
                recEnt.Type = ent.Type;
                recEnt.IsRequired = ent.IsRequired;
                recEnt.LimitedValues = ent.LimitedValues;
                recEnt.IsMultiSelection = ent.IsMultiSelection;
                recEnt.Deleted = ent.Deleted;
                recEnt.Id = ent.Id;
                recEnt.MetaObjectContextMetaUserAttributeId = ent.MetaObjectContextMetaUserAttributeId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the meta user attribute update copy. It has the same null-or-empty rule,
        /// order and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserAttributeDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeUpdateDataContract>();
                recEnt.Items = new CustomList<MetaUserAttributeUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserAttributeDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a view model value into its create shape: PropertyName, PropertyValue,
        /// PropertyValueId, Id and InternalUID. A null input returns null.
        /// </summary>
        public static ViewModelValueCreateDataContract TransformToCreateAttributeGroup(ViewModelValueDataContract ent )
        {
            ViewModelValueCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ViewModelValueCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.PropertyName = ent.PropertyName;
                recEnt.PropertyValue = ent.PropertyValue;
                recEnt.PropertyValueId = ent.PropertyValueId;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of view model values. It returns null for a null or empty list;
        /// otherwise one entry per value with HasMoreEntities kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueCreateDataContract> TransformToCreateAttributeGroup(CustomList<ViewModelValueDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueCreateDataContract>();
                recEnt.Items = new CustomList<ViewModelValueCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ViewModelValueDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a view model value: the create fields plus VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static ViewModelValueUpdateDataContract TransformToUpdateAttributeGroup(ViewModelValueDataContract ent )
        {
            ViewModelValueUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ViewModelValueUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.PropertyName = ent.PropertyName;
                recEnt.PropertyValue = ent.PropertyValue;
                recEnt.PropertyValueId = ent.PropertyValueId;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the view model value update copy. Null or Count 0 gives null; otherwise
        /// values are converted in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ViewModelValueDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelValueUpdateDataContract>();
                recEnt.Items = new CustomList<ViewModelValueUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ViewModelValueDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a horizontal timeline item into its create shape: Date, TextValue, PropertyName,
        /// HasCheck, Id and InternalUID. A null input returns null.
        /// </summary>
        public static HorizontalTimelineItemCreateDataContract TransformToCreateAttributeGroup(HorizontalTimelineItemDataContract ent )
        {
            HorizontalTimelineItemCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new HorizontalTimelineItemCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Date = ent.Date;
                recEnt.TextValue = ent.TextValue;
                recEnt.PropertyName = ent.PropertyName;
                recEnt.HasCheck = ent.HasCheck;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of horizontal timeline items. It returns null when ents is null or
        /// empty; otherwise one entry per item and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<HorizontalTimelineItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemCreateDataContract>();
                recEnt.Items = new CustomList<HorizontalTimelineItemCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(HorizontalTimelineItemDataContract ent in ents)
				{
                	// Calls the single horizontal timeline item create overload; null elements
                	// stay null.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a horizontal timeline item: the create fields plus VersionNumber.
        /// Returns null for a null input.
        /// </summary>
        public static HorizontalTimelineItemUpdateDataContract TransformToUpdateAttributeGroup(HorizontalTimelineItemDataContract ent )
        {
            HorizontalTimelineItemUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new HorizontalTimelineItemUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Date = ent.Date;
                recEnt.TextValue = ent.TextValue;
                recEnt.PropertyName = ent.PropertyName;
                recEnt.HasCheck = ent.HasCheck;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the horizontal timeline item update copy. It has the same null-or-empty
        /// rule and keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalTimelineItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineItemUpdateDataContract>();
                recEnt.Items = new CustomList<HorizontalTimelineItemUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(HorizontalTimelineItemDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a view model's Values, Id and InternalUID into a create contract. Values is
        /// assigned as one property, and its entries are not sent through the view model value
        /// overloads above. A null input returns null.
        /// </summary>
        public static ViewModelCreateDataContract TransformToCreateAttributeGroup(ViewModelDataContract ent )
        {
            ViewModelCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ViewModelCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Values = ent.Values;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of view models. It returns null for a null or empty list; otherwise
        /// one entry per model with HasMoreEntities from the source.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelCreateDataContract> TransformToCreateAttributeGroup(CustomList<ViewModelDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelCreateDataContract>();
                recEnt.Items = new CustomList<ViewModelCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ViewModelDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a view model: Values, Id, InternalUID and VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static ViewModelUpdateDataContract TransformToUpdateAttributeGroup(ViewModelDataContract ent )
        {
            ViewModelUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new ViewModelUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Values = ent.Values;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the view model update copy. Null or Count 0 gives null; otherwise each
        /// model goes through the single update overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ViewModelDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ViewModelUpdateDataContract>();
                recEnt.Items = new CustomList<ViewModelUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(ViewModelDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a more-info record into its create shape: Description, CompatibleVersions,
        /// UpgradeLink, Id and InternalUID. CompatibleVersions is assigned as a single property,
        /// and its entries are not sent through the compatible version overloads. A null input
        /// returns null.
        /// </summary>
        public static MoreInfoCreateDataContract TransformToCreateAttributeGroup(MoreInfoDataContract ent )
        {
            MoreInfoCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MoreInfoCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Description = ent.Description;
                recEnt.CompatibleVersions = ent.CompatibleVersions;
                recEnt.UpgradeLink = ent.UpgradeLink;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of more-info records. It returns null when there are none; otherwise
        /// one entry per record and the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<MoreInfoDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoCreateDataContract>();
                recEnt.Items = new CustomList<MoreInfoCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MoreInfoDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a more-info record: the create fields plus VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static MoreInfoUpdateDataContract TransformToUpdateAttributeGroup(MoreInfoDataContract ent )
        {
            MoreInfoUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MoreInfoUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Description = ent.Description;
                recEnt.CompatibleVersions = ent.CompatibleVersions;
                recEnt.UpgradeLink = ent.UpgradeLink;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the more-info update copy. It has the same null-or-empty rule and the same
        /// order and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MoreInfoDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MoreInfoUpdateDataContract>();
                recEnt.Items = new CustomList<MoreInfoUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MoreInfoDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a single long value holder into its create shape: Value, Id and InternalUID. A
        /// Value of 0 is copied like any other number. A null input returns null.
        /// </summary>
        public static LongCreateDataContract TransformToCreateAttributeGroup(LongDataContract ent )
        {
            LongCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LongCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of long value holders. It returns null for a null or empty list;
        /// otherwise one entry per holder with HasMoreEntities kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongCreateDataContract> TransformToCreateAttributeGroup(CustomList<LongDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongCreateDataContract>();
                recEnt.Items = new CustomList<LongCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LongDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a long value holder: Value, Id, InternalUID and VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static LongUpdateDataContract TransformToUpdateAttributeGroup(LongDataContract ent )
        {
            LongUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LongUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the long value update copy. Null or Count 0 gives null; otherwise holders
        /// are converted in enumeration order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LongDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongUpdateDataContract>();
                recEnt.Items = new CustomList<LongUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LongDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a key and long value pair into its create shape: Key, Value, Id and InternalUID.
        /// A null input returns null.
        /// </summary>
        public static LongValuePairCreateDataContract TransformToCreateAttributeGroup(LongValuePairDataContract ent )
        {
            LongValuePairCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LongValuePairCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of key and long value pairs. It returns null when ents is null or
        /// empty; otherwise one entry per pair and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<LongValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairCreateDataContract>();
                recEnt.Items = new CustomList<LongValuePairCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LongValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a key and long value pair: the create fields plus VersionNumber. Returns
        /// null for a null input.
        /// </summary>
        public static LongValuePairUpdateDataContract TransformToUpdateAttributeGroup(LongValuePairDataContract ent )
        {
            LongValuePairUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LongValuePairUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the key and long value update copy. It has the same null-or-empty rule,
        /// order and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LongValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LongValuePairUpdateDataContract>();
                recEnt.Items = new CustomList<LongValuePairUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LongValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a generic key and value pair into its create shape: Key, Value, Id and
        /// InternalUID. A null input returns null.
        /// </summary>
        public static KeyValuePairCreateDataContract TransformToCreateAttributeGroup(KeyValuePairDataContract ent )
        {
            KeyValuePairCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyValuePairCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of key and value pairs. It returns null for a null or empty list;
        /// otherwise one entry per pair with HasMoreEntities from the source.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<KeyValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairCreateDataContract>();
                recEnt.Items = new CustomList<KeyValuePairCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a key and value pair: Key, Value, Id, InternalUID and VersionNumber.
        /// Returns null for a null input.
        /// </summary>
        public static KeyValuePairUpdateDataContract TransformToUpdateAttributeGroup(KeyValuePairDataContract ent )
        {
            KeyValuePairUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new KeyValuePairUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Value = ent.Value;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the key and value pair update copy. Null or Count 0 gives null; otherwise
        /// pairs are converted in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<KeyValuePairDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairUpdateDataContract>();
                recEnt.Items = new CustomList<KeyValuePairUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(KeyValuePairDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a per-company counter into its create shape: company code, CounterType,
        /// CounterValue, LastUpdateDate, Id and InternalUID. Unlike the user counter, no user code
        /// is involved. LastUpdateDate comes from the source rather than the clock. A null input
        /// returns null.
        /// </summary>
        public static CompanyCounterCreateDataContract TransformToCreateAttributeGroup(CompanyCounterDataContract ent )
        {
            CompanyCounterCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CompanyCounterCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterValue = ent.CounterValue;
                recEnt.LastUpdateDate = ent.LastUpdateDate;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of company counters. It returns null when there are none; otherwise
        /// one entry per counter and the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompanyCounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterCreateDataContract>();
                recEnt.Items = new CustomList<CompanyCounterCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CompanyCounterDataContract ent in ents)
				{
                	// Resolves to the single company counter create overload; a null element
                	// becomes a null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a company counter: the create fields plus VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static CompanyCounterUpdateDataContract TransformToUpdateAttributeGroup(CompanyCounterDataContract ent )
        {
            CompanyCounterUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CompanyCounterUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.CounterType = ent.CounterType;
                recEnt.CounterValue = ent.CounterValue;
                recEnt.LastUpdateDate = ent.LastUpdateDate;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the company counter update copy. It has the same null-or-empty rule and
        /// keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompanyCounterDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyCounterUpdateDataContract>();
                recEnt.Items = new CustomList<CompanyCounterUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CompanyCounterDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies an owner into its create shape: Code, OwnerType, Description, Id, InternalUID and
        /// five link ids. The link ids are copied independently, so an owner holding several of
        /// them keeps all of them in the request. A null input returns null.
        /// </summary>
        public static OwnerCreateDataContract TransformToCreateAttributeGroup(OwnerDataContract ent )
        {
            OwnerCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new OwnerCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Code = ent.Code;
                recEnt.OwnerType = ent.OwnerType;
                recEnt.Description = ent.Description;
                recEnt.Id = ent.Id;
                // The five link-id assignments that follow are plain value copies with no check
                // between them.
                recEnt.HomePageAlertOwnersId = ent.HomePageAlertOwnersId;
                recEnt.AlertGroupOwnersId = ent.AlertGroupOwnersId;
                recEnt.DocumentOwnersId = ent.DocumentOwnersId;
                recEnt.FenlalioReceiptReceiptOwnersId = ent.FenlalioReceiptReceiptOwnersId;
                recEnt.FenlalioPackagePackageOwnersId = ent.FenlalioPackagePackageOwnersId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of owners. It returns null for a null or empty list. For example,
        /// three owners with HasMoreEntities false give three entries and the flag false.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<OwnerDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerCreateDataContract>();
                recEnt.Items = new CustomList<OwnerCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(OwnerDataContract ent in ents)
				{
                	// Calls the single owner create overload; null owners are stored as null
                	// entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of an owner: every create field, including all five link ids, plus
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static OwnerUpdateDataContract TransformToUpdateAttributeGroup(OwnerDataContract ent )
        {
            OwnerUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new OwnerUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Code = ent.Code;
                recEnt.OwnerType = ent.OwnerType;
                recEnt.Description = ent.Description;
                recEnt.Id = ent.Id;
                recEnt.HomePageAlertOwnersId = ent.HomePageAlertOwnersId;
                recEnt.AlertGroupOwnersId = ent.AlertGroupOwnersId;
                recEnt.DocumentOwnersId = ent.DocumentOwnersId;
                recEnt.FenlalioReceiptReceiptOwnersId = ent.FenlalioReceiptReceiptOwnersId;
                recEnt.FenlalioPackagePackageOwnersId = ent.FenlalioPackagePackageOwnersId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the owner update copy. Null or Count 0 gives null; otherwise owners are
        /// converted in order with the paging flag kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OwnerDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerUpdateDataContract>();
                recEnt.Items = new CustomList<OwnerUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(OwnerDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a horizontal timeline into its create shape: its item list, StartDate, EndDate,
        /// current, previous and next phase texts, HeaderText, Id and InternalUID.
        /// HorizontalTimelineItemList is assigned as a whole property value, and its entries are
        /// not sent through the horizontal timeline item overloads. StartDate is not checked
        /// against EndDate. A null input returns null.
        /// </summary>
        public static HorizontalTimelineCreateDataContract TransformToCreateAttributeGroup(HorizontalTimelineDataContract ent )
        {
            HorizontalTimelineCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new HorizontalTimelineCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.HorizontalTimelineItemList = ent.HorizontalTimelineItemList;
                recEnt.StartDate = ent.StartDate;
                recEnt.EndDate = ent.EndDate;
                recEnt.CurrentPhaseText = ent.CurrentPhaseText;
                recEnt.PreviousPhaseText = ent.PreviousPhaseText;
                recEnt.NextPhaseText = ent.NextPhaseText;
                recEnt.HeaderText = ent.HeaderText;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of horizontal timelines. It returns null when ents is null or empty;
        /// otherwise one entry per timeline and the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<HorizontalTimelineDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineCreateDataContract>();
                recEnt.Items = new CustomList<HorizontalTimelineCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(HorizontalTimelineDataContract ent in ents)
				{
                	// Resolves to the single horizontal timeline create overload; null elements
                	// stay null.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a horizontal timeline: the create fields, including the item list
        /// assigned as a whole value, plus VersionNumber. Returns null for a null input.
        /// </summary>
        public static HorizontalTimelineUpdateDataContract TransformToUpdateAttributeGroup(HorizontalTimelineDataContract ent )
        {
            HorizontalTimelineUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new HorizontalTimelineUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.HorizontalTimelineItemList = ent.HorizontalTimelineItemList;
                recEnt.StartDate = ent.StartDate;
                recEnt.EndDate = ent.EndDate;
                recEnt.CurrentPhaseText = ent.CurrentPhaseText;
                recEnt.PreviousPhaseText = ent.PreviousPhaseText;
                recEnt.NextPhaseText = ent.NextPhaseText;
                recEnt.HeaderText = ent.HeaderText;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the horizontal timeline update copy. It has the same null-or-empty rule and
        /// keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalTimelineDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<HorizontalTimelineUpdateDataContract>();
                recEnt.Items = new CustomList<HorizontalTimelineUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(HorizontalTimelineDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a folder owner into its create shape: CreatedByUserCode, OwnerCode, OwnerType,
        /// Id, InternalUID and FolderIdId. A null input returns null.
        /// </summary>
        public static FolderOwnerCreateDataContract TransformToCreateAttributeGroup(FolderOwnerDataContract ent )
        {
            FolderOwnerCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderOwnerCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CreatedByUserCode = ent.CreatedByUserCode;
                recEnt.OwnerCode = ent.OwnerCode;
                recEnt.OwnerType = ent.OwnerType;
                recEnt.Id = ent.Id;
                recEnt.FolderIdId = ent.FolderIdId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of folder owners. It returns null for a null or empty list;
        /// otherwise one entry per owner with HasMoreEntities preserved.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<FolderOwnerDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerCreateDataContract>();
                recEnt.Items = new CustomList<FolderOwnerCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderOwnerDataContract ent in ents)
				{
                	// Calls the single folder owner create overload; a null element yields a null
                	// entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a folder owner: the create fields plus VersionNumber. Returns null for a
        /// null input.
        /// </summary>
        public static FolderOwnerUpdateDataContract TransformToUpdateAttributeGroup(FolderOwnerDataContract ent )
        {
            FolderOwnerUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new FolderOwnerUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.CreatedByUserCode = ent.CreatedByUserCode;
                recEnt.OwnerCode = ent.OwnerCode;
                recEnt.OwnerType = ent.OwnerType;
                recEnt.Id = ent.Id;
                recEnt.FolderIdId = ent.FolderIdId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the folder owner update copy. Null or Count 0 gives null; otherwise owners
        /// are converted in enumeration order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FolderOwnerDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderOwnerUpdateDataContract>();
                recEnt.Items = new CustomList<FolderOwnerUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(FolderOwnerDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Builds a create contract for this entity kind from only Id and InternalUID, the smallest
        /// field set in the class. A null input returns null.
        /// </summary>
        public static MetaUserActionEnumsCreateDataContract TransformToCreateAttributeGroup(MetaUserActionEnumsDataContract ent )
        {
            MetaUserActionEnumsCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserActionEnumsCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies for this entity kind. It returns null when there are none; otherwise
        /// one entry per element and the source paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaUserActionEnumsDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsCreateDataContract>();
                recEnt.Items = new CustomList<MetaUserActionEnumsCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserActionEnumsDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape for this entity kind: Id, InternalUID and VersionNumber only. Returns null
        /// for a null input.
        /// </summary>
        public static MetaUserActionEnumsUpdateDataContract TransformToUpdateAttributeGroup(MetaUserActionEnumsDataContract ent )
        {
            MetaUserActionEnumsUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new MetaUserActionEnumsUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the matching update copy. It has the same null-or-empty rule, order and
        /// paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserActionEnumsDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionEnumsUpdateDataContract>();
                recEnt.Items = new CustomList<MetaUserActionEnumsUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(MetaUserActionEnumsDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies an asynchronous request into its create shape: entity identifier and unique
        /// identifier, EntityType, ContentData, FeedbackData, user and company codes, State, Id and
        /// InternalUID. State and FeedbackData are copied as they stand, so the request reflects
        /// the source's current progress rather than a fresh one. A null input returns null.
        /// </summary>
        public static AsyncRequestCreateDataContract TransformToCreateAttributeGroup(AsyncRequestDataContract ent )
        {
            AsyncRequestCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new AsyncRequestCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.EntityIdentifier = ent.EntityIdentifier;
                recEnt.EntityUniqueIdentifier = ent.EntityUniqueIdentifier;
                recEnt.EntityType = ent.EntityType;
                recEnt.ContentData = ent.ContentData;
                recEnt.FeedbackData = ent.FeedbackData;
                recEnt.UserCode = ent.UserCode;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.State = ent.State;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of asynchronous requests. It returns null for a null or empty list;
        /// otherwise one entry per request with HasMoreEntities kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestCreateDataContract> TransformToCreateAttributeGroup(CustomList<AsyncRequestDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestCreateDataContract>();
                recEnt.Items = new CustomList<AsyncRequestCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(AsyncRequestDataContract ent in ents)
				{
                	// Resolves to the single asynchronous request create overload; null elements
                	// become null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of an asynchronous request: the create fields, including State, plus
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static AsyncRequestUpdateDataContract TransformToUpdateAttributeGroup(AsyncRequestDataContract ent )
        {
            AsyncRequestUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new AsyncRequestUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.EntityIdentifier = ent.EntityIdentifier;
                recEnt.EntityUniqueIdentifier = ent.EntityUniqueIdentifier;
                recEnt.EntityType = ent.EntityType;
                recEnt.ContentData = ent.ContentData;
                recEnt.FeedbackData = ent.FeedbackData;
                recEnt.UserCode = ent.UserCode;
                recEnt.CompanyCode = ent.CompanyCode;
                recEnt.State = ent.State;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the asynchronous request update copy. Null or Count 0 gives null; otherwise
        /// each request is converted in order with the paging flag copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AsyncRequestDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestUpdateDataContract>();
                recEnt.Items = new CustomList<AsyncRequestUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(AsyncRequestDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a vertical timeline into its create shape: item list, StartDate, EndDate, start
        /// and end texts, HasPreviousPhase, HasNextPhase, BaseUnit, Id and InternalUID.
        /// VerticalTimelineItemList is assigned as a whole property value, not converted item by
        /// item. The phase flags are copied, not derived from the dates. A null input returns null.
        /// </summary>
        public static VerticalTimelineCreateDataContract TransformToCreateAttributeGroup(VerticalTimelineDataContract ent )
        {
            VerticalTimelineCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new VerticalTimelineCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.VerticalTimelineItemList = ent.VerticalTimelineItemList;
                recEnt.StartDate = ent.StartDate;
                recEnt.EndDate = ent.EndDate;
                recEnt.StartText = ent.StartText;
                recEnt.EndText = ent.EndText;
                recEnt.HasPreviousPhase = ent.HasPreviousPhase;
                recEnt.HasNextPhase = ent.HasNextPhase;
                recEnt.BaseUnit = ent.BaseUnit;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of vertical timelines. It returns null when ents is null or empty;
        /// otherwise one entry per timeline and the source HasMoreEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<VerticalTimelineDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineCreateDataContract>();
                recEnt.Items = new CustomList<VerticalTimelineCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(VerticalTimelineDataContract ent in ents)
				{
                	// Calls the single vertical timeline create overload; a null timeline yields a
                	// null entry.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a vertical timeline: the create fields plus VersionNumber. Returns null
        /// for a null input.
        /// </summary>
        public static VerticalTimelineUpdateDataContract TransformToUpdateAttributeGroup(VerticalTimelineDataContract ent )
        {
            VerticalTimelineUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new VerticalTimelineUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.VerticalTimelineItemList = ent.VerticalTimelineItemList;
                recEnt.StartDate = ent.StartDate;
                recEnt.EndDate = ent.EndDate;
                recEnt.StartText = ent.StartText;
                recEnt.EndText = ent.EndText;
                recEnt.HasPreviousPhase = ent.HasPreviousPhase;
                recEnt.HasNextPhase = ent.HasNextPhase;
                recEnt.BaseUnit = ent.BaseUnit;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the vertical timeline update copy. It has the same null-or-empty rule and
        /// keeps order and the paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<VerticalTimelineDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<VerticalTimelineUpdateDataContract>();
                recEnt.Items = new CustomList<VerticalTimelineUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(VerticalTimelineDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a compatible version entry into its create shape: VersionLabel, DownloadLink, Id
        /// and InternalUID. VersionLabel is text from the entry, separate from the VersionNumber
        /// that only the update copy carries. A null input returns null.
        /// </summary>
        public static CompatibleVersionCreateDataContract TransformToCreateAttributeGroup(CompatibleVersionDataContract ent )
        {
            CompatibleVersionCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CompatibleVersionCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.VersionLabel = ent.VersionLabel;
                recEnt.DownloadLink = ent.DownloadLink;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of compatible version entries. It returns null for a null or empty
        /// list; otherwise one entry per element with the paging flag kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompatibleVersionDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionCreateDataContract>();
                recEnt.Items = new CustomList<CompatibleVersionCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CompatibleVersionDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a compatible version entry: VersionLabel, DownloadLink, Id, InternalUID
        /// and VersionNumber, each copied independently. Returns null for a null input.
        /// </summary>
        public static CompatibleVersionUpdateDataContract TransformToUpdateAttributeGroup(CompatibleVersionDataContract ent )
        {
            CompatibleVersionUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new CompatibleVersionUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.VersionLabel = ent.VersionLabel;
                recEnt.DownloadLink = ent.DownloadLink;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the compatible version update copy. Null or Count 0 gives null; otherwise
        /// entries are converted in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompatibleVersionDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompatibleVersionUpdateDataContract>();
                recEnt.Items = new CustomList<CompatibleVersionUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(CompatibleVersionDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a select option into its create shape: Text, Value, Icon, Id and InternalUID. A
        /// null input returns null.
        /// </summary>
        public static SelectOptionModelCreateDataContract TransformToCreateAttributeGroup(SelectOptionModelDataContract ent )
        {
            SelectOptionModelCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new SelectOptionModelCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Text = ent.Text;
                recEnt.Value = ent.Value;
                recEnt.Icon = ent.Icon;
                recEnt.Id = ent.Id;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of select options. It returns null when there are none; otherwise
        /// options keep their source order, which matters for anything that displays them as a
        /// list, and the paging flag is copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelCreateDataContract> TransformToCreateAttributeGroup(CustomList<SelectOptionModelDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelCreateDataContract>();
                recEnt.Items = new CustomList<SelectOptionModelCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(SelectOptionModelDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a select option: the create fields plus VersionNumber. Returns null for
        /// a null input.
        /// </summary>
        public static SelectOptionModelUpdateDataContract TransformToUpdateAttributeGroup(SelectOptionModelDataContract ent )
        {
            SelectOptionModelUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new SelectOptionModelUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Text = ent.Text;
                recEnt.Value = ent.Value;
                recEnt.Icon = ent.Icon;
                recEnt.Id = ent.Id;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the select option update copy. It has the same null-or-empty rule, order
        /// and paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SelectOptionModelDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectOptionModelUpdateDataContract>();
                recEnt.Items = new CustomList<SelectOptionModelUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(SelectOptionModelDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }

        /// <summary>
        /// Copies a list-of-values item into its create shape: Key, Label, Id, InternalUID and
        /// LovMasterItemsId. Nothing here checks the master id against any master record. A null
        /// input returns null.
        /// </summary>
        public static LovMasterItemCreateDataContract TransformToCreateAttributeGroup(LovMasterItemDataContract ent )
        {
            LovMasterItemCreateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LovMasterItemCreateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Label = ent.Label;
                recEnt.Id = ent.Id;
                recEnt.LovMasterItemsId = ent.LovMasterItemsId;
            }
            return recEnt;

        }

        /// <summary>
        /// Wraps create copies of list-of-values items. It returns null for a null or empty list.
        /// For example, six items with HasMoreEntities true give six entries and the flag true.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<LovMasterItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemCreateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemCreateDataContract>();
                recEnt.Items = new CustomList<LovMasterItemCreateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LovMasterItemDataContract ent in ents)
				{
                	// Resolves to the single list-of-values item create overload; null elements
                	// are kept as null entries.
                	recEnt.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
        /// <summary>
        /// Update shape of a list-of-values item: Key, Label, Id, InternalUID, LovMasterItemsId and
        /// VersionNumber. Returns null for a null input.
        /// </summary>
        public static LovMasterItemUpdateDataContract TransformToUpdateAttributeGroup(LovMasterItemDataContract ent )
        {
            LovMasterItemUpdateDataContract recEnt = null;
            if (ent != null)
            {
                recEnt = new LovMasterItemUpdateDataContract();
                if (ent != null)
                {
                    recEnt.InternalUID = ent.InternalUID;
                }
                recEnt.Key = ent.Key;
                recEnt.Label = ent.Label;
                recEnt.Id = ent.Id;
                recEnt.LovMasterItemsId = ent.LovMasterItemsId;
                recEnt.VersionNumber = ent.VersionNumber;
            }
            return recEnt;

        }

        /// <summary>
        /// List form of the list-of-values item update copy, the last overload in the class. Null
        /// or Count 0 gives null; otherwise each item is converted in source order and
        /// HasMoreEntities is carried over.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LovMasterItemDataContract> ents )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemUpdateDataContract> recEnt = null;
            if (ents != null && ents.Count > 0 )
            {
                recEnt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<LovMasterItemUpdateDataContract>();
                recEnt.Items = new CustomList<LovMasterItemUpdateDataContract>();
                recEnt.HasMoreEntities = ents.HasMoreEntities;
				foreach(LovMasterItemDataContract ent in ents)
				{
                	recEnt.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
            return recEnt;

        }
    }
}
