/*
 * Converts procurement contract states and style definitions between the service contract enums
 * and the entity enums, in both directions. Each direction comes in three shapes: a plain value, a
 * nullable value and a paged list. The list overloads call the plain overload once per item, so an
 * unrecognised item throws NotSupportedException from inside their loop. The nullable overloads
 * turn null into null without entering their chain. Values are matched by named member, one
 * equality test per branch, and each branch returns the member of the same name on the other side,
 * so the two enums' numeric values never have to agree.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common 
{
	public partial class CommonServiceAdapter: ServiceAdapterBase
    {
		/// <summary>
		/// Maps a service-side state to the entity state of the same name by testing the input
		/// against each named member in turn. The first equal branch returns, so if two members
		/// ever shared one underlying value, the earlier branch would win and branch order would
		/// decide the result.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract enumDcValue)
        {
            // The branches run in a fixed order, and a match returns at once, so at most one
            // branch applies. A value that matches none falls through all eighteen tests to the
            // throw at the end.
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Draft)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Draft;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.UnderApproval)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.UnderApproval;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Confirmed)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Confirmed;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.PendingApproval;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Active)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Active;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.SentToSupplier)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.SentToSupplier;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Finished)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Finished;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Canceled)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Canceled;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Suspended)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Suspended;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NotEditable)
            {
                // NotEditable and ConfirmedAndNotEditable are distinct members with separate
                // branches, and each maps only to its own counterpart.
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NotEditable;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.ConfirmedAndNotEditable)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.ConfirmedAndNotEditable;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Modified)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Modified;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Extended)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Extended;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Ceded)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Ceded;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Completed)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Completed;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Expired)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Expired;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NonCompliance)
            {
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NonCompliance;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.InExecution)
            {
                // This is the last state tested in the chain. Any member missing from the chain,
                // whether on either enum or added later, goes past here to the exception below.
                return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.InExecution;
            }
            // Reached only when the input equals none of the eighteen members tested above, for
            // example an integer cast to the enum that names no member. The method has no default
            // state to fall back on, so the caller sees an exception and never a guessed value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the mapping above. It repeats that chain instead of calling the plain
        /// overload, so a state added to one chain must be added to the other, or the two overloads
        /// will start to disagree on that state.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract? enumDcValue)
        {
            // Only a missing value takes the null path at the end. A present value goes through
            // the chain and either maps or throws.
            if (enumDcValue.HasValue)
            {
                // Each test reads enumDcValue.Value, which is safe here because the HasValue check
                // above has already passed.
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Draft)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Draft;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.UnderApproval)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.UnderApproval;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Confirmed)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Confirmed;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.PendingApproval;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Active)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Active;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.SentToSupplier)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.SentToSupplier;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Finished)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Finished;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Canceled)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Canceled;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Suspended)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Suspended;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NotEditable)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NotEditable;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.ConfirmedAndNotEditable)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.ConfirmedAndNotEditable;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Modified)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Modified;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Extended)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Extended;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Ceded)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Ceded;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Completed)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Completed;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Expired)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Expired;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NonCompliance)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NonCompliance;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.InExecution)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.InExecution;
                }
                // A present but unrecognised value throws, just like the plain overload, rather
                // than becoming null. A null result therefore always means the input itself was
                // null.
                throw new NotSupportedException();
            }
            // Null in gives null out, so callers can pass an optional field straight through
            // without checking it first.
            return null;
        }

        /// <summary>
        /// Builds an entity list from a service list, converting each item through the plain
        /// overload above. Null and empty inputs both return null rather than an empty list, so the
        /// caller has to check the result for null before using it.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract> enumDcListValue)
        {
           // The result stays null unless the input has at least one entry.
           Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum> enums_result = null;
           // Example: an input with Count 0 and HasMoreEntities true skips this block and returns
           // null, so the HasMoreEntities flag is dropped whenever the page is empty.
           if (enumDcListValue != null && enumDcListValue.Count > 0)
           {
              enums_result = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum>();
              // Copies the paging flag so a caller still knows more entries exist beyond this page
              // after conversion.
              enums_result.HasMoreEntities = enumDcListValue.HasMoreEntities;

              // Iterates Items, while the guard above checked Count on the container itself. Items
              // are taken in their stored order, so the output order matches the input order.
              foreach (var enumDcItem in enumDcListValue.Items)
              {
                 // Each item is non-nullable here, so this call resolves to the plain overload.
                 // One unknown state throws, the half-built list is never returned, and the whole
                 // call fails.
                 enums_result.Add(Transform(enumDcItem));
              }
           }
           // Returns either null or a list holding one converted entry per input item.
           return enums_result;
        }

		/// <summary>
		/// Reverse of the first mapping: entity state to the service state of the same name, tested
		/// in the same order. A state handled in one direction but not the other would convert one
		/// way and throw the other.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum enumValue)
        {
            // The branch order mirrors the service-to-entity chain, which makes it easy to check
            // the two chains side by side when adding a state.
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Draft)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Draft;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.UnderApproval)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.UnderApproval;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Confirmed)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Confirmed;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.PendingApproval)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Active)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Active;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.SentToSupplier)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.SentToSupplier;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Finished)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Finished;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Canceled)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Canceled;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Suspended)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Suspended;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NotEditable)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NotEditable;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.ConfirmedAndNotEditable)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.ConfirmedAndNotEditable;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Modified)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Modified;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Extended)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Extended;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Ceded)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Ceded;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Completed)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Completed;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Expired)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Expired;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NonCompliance)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NonCompliance;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.InExecution)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.InExecution;
            }
            // Thrown for any entity value outside the eighteen tested members, so an entity state
            // left out of this chain can never reach the service contract.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity-to-service form. Like the service-side nullable overload, it repeats its
        /// chain instead of delegating, so all four state chains need the same edit when a state
        /// changes.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum? enumValue)
        {
            // When there is no value, the chain is skipped and the result is null, with no
            // exception.
            if (enumValue.HasValue)
            {
                // Every comparison here uses enumValue.Value, which is safe because it is guarded
                // by the HasValue check above.
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Draft)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Draft;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.UnderApproval)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.UnderApproval;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Confirmed)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Confirmed;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.PendingApproval)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.PendingApproval;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Active)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Active;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.SentToSupplier)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.SentToSupplier;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Finished)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Finished;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Canceled)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Canceled;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Suspended)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Suspended;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NotEditable)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NotEditable;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.ConfirmedAndNotEditable)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.ConfirmedAndNotEditable;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Modified)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Modified;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Extended)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Extended;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Ceded)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Ceded;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Completed)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Completed;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.Expired)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.Expired;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.NonCompliance)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.NonCompliance;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum.InExecution)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.InExecution;
                }
                // A present value the chain does not know throws instead of becoming null, keeping
                // null reserved for a missing input.
                throw new NotSupportedException();
            }
            // A null entity state becomes a null service state.
            return null;
        }

        /// <summary>
        /// Builds a service list from an entity list. The rules match the opposite list overload:
        /// null or empty input returns null, the paging flag is copied, and each item goes through
        /// the plain overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ProcurementContractStateEnum> enumList)
        {
           // Starts as null, which is what the caller gets back for a null list or one with Count
           // 0.
           Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract> enums_result = null;
           // Here the entity list is both counted and iterated directly, since CustomList exposes
           // Count and the items itself.
           if (enumList != null && enumList.Count > 0)
           {
              enums_result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract>();
              // Items is set before the loop so that each Add has a list to put into, and the
              // container and its list are created together.
              enums_result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract>();
              // Carries the paging flag across so a client can tell that this page is not the last
              // one.
              enums_result.HasMoreEntities = enumList.HasMoreEntities;

              // Iterates in list order, so output position i holds the converted input item at
              // position i.
              foreach (var enumItem in enumList)
              {
                 // Resolves to the non-nullable entity-to-service overload. If that throws partway
                 // through, the partly filled result is abandoned along with it.
                 enums_result.Items.Add(Transform(enumItem));
              }
           }
           // Returns either null or a container whose Items has exactly as many entries as the
           // input list.
           return enums_result;
        }

		/// <summary>
		/// Maps a service style definition to the entity member of the same name. This chain has
		/// only three branches, DarkVersion, LightVersion and Custom, so any other value throws.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract enumDcValue)
        {
            if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.DarkVersion)
            {
                return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.DarkVersion;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.LightVersion)
            {
                return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.LightVersion;
            }
            else if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.Custom)
            {
                return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.Custom;
            }
            // Reached by a style value equal to none of the three members tested, such as an
            // integer cast to the enum that matches no tested member. The method picks no default
            // style for it.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the style mapping. It repeats the three-branch chain instead of calling
        /// the plain overload, so a new style member needs adding in both places.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract? enumDcValue)
        {
            // A missing style value skips the chain and the method returns null.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.DarkVersion)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.DarkVersion;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.LightVersion)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.LightVersion;
                }
                else if (enumDcValue.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.Custom)
                {
                    return Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.Custom;
                }
                // A present but unknown style throws, so a null result only ever comes from a null
                // input.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a paged service list of styles item by item through the plain style overload.
        /// Null or empty input returns null instead of an empty list.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> enumDcListValue)
        {
           Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum> enums_result = null;
           // Example: an empty input, or a null one, leaves enums_result null, so no list and no
           // HasMoreEntities value reach the caller.
           if (enumDcListValue != null && enumDcListValue.Count > 0)
           {
              enums_result = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum>();
              // Keeps the paging flag from the service list on the entity list.
              enums_result.HasMoreEntities = enumDcListValue.HasMoreEntities;

              foreach (var enumDcItem in enumDcListValue.Items)
              {
                 // Items are non-nullable, so each call goes to the plain overload, and an unknown
                 // style throws out of the loop without a result being returned.
                 enums_result.Add(Transform(enumDcItem));
              }
           }
           return enums_result;
        }

		/// <summary>
		/// Entity style to service style by name, tested in the same order as the opposite chain,
		/// with the same three members.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum enumValue)
        {
            if (enumValue == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.DarkVersion)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.DarkVersion;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.LightVersion)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.LightVersion;
            }
            else if (enumValue == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.Custom)
            {
                return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.Custom;
            }
            // Thrown for any entity style outside DarkVersion, LightVersion and Custom, so an
            // unmapped style can never reach the service contract.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable entity-to-service style mapping. Null gives null, a known style maps by name,
        /// and anything else throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum? enumValue)
        {
            // The three-way chain runs only when a value is present.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.DarkVersion)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.DarkVersion;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.LightVersion)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.LightVersion;
                }
                else if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum.Custom)
                {
                    return Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract.Custom;
                }
                // A present but unrecognised style throws rather than becoming null.
                throw new NotSupportedException();
            }
            // A missing entity style becomes a missing service style.
            return null;
        }

        /// <summary>
        /// Builds a paged service list of styles from an entity list. Null or empty input returns
        /// null, the HasMoreEntities flag is copied, and each item goes through the plain
        /// entity-to-service overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StyleDefinitionEnum> enumList)
        {
           Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> enums_result = null;
           if (enumList != null && enumList.Count > 0)
           {
              enums_result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>();
              // Creates the inner Items list before the loop, because the loop adds each converted
              // style to it.
              enums_result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>();
              enums_result.HasMoreEntities = enumList.HasMoreEntities;

              foreach (var enumItem in enumList)
              {
                 // Each converted style is appended in input order. An unknown style throws here
                 // and the container is never returned.
                 enums_result.Items.Add(Transform(enumItem));
              }
           }
           // Returns either null or a container whose Items has one service style for each input
           // entry.
           return enums_result;
        }
	}
}
