/*
 * Saves and deletes counter type mapping entities through one shared create/update/delete service
 * operation, and wraps four service enums as tree value nodes. Persist chooses create or update
 * from IsNew, sends a single-item request stamped with the current user context, and then copies
 * the returned entity back onto the model. The two Delete methods send only ids and ignore the
 * response. Each enum node adds == and != operators against a string: the string is parsed as an
 * enum member name, and a blank string matches a node that holds no value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class CounterTypeMappingModel : CounterTypeMappingModelGenerated
    {
        /// <summary>
        /// Sends this model as either a create or an update, never both, and then overwrites the
        /// model's state from the single entity the service echoes back. IsNew is read both before
        /// and after the call, so the two reads must agree. First() throws if the matching created
        /// or updated list comes back empty.
        /// </summary>
        public void Persist()
        {
            CUDCounterTypeMappingRequestMessage request = new CUDCounterTypeMappingRequestMessage(UserContext.CurrentUserContext);

            // Only one of EntitiesToCreate or EntitiesToUpdate is filled, so the request carries
            // exactly one operation with one item.
            if (IsNew)
            {
                request.EntitiesToCreate = new SOA.CustomListDataContract<CounterTypeMappingCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CounterTypeMappingCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new SOA.CustomListDataContract<CounterTypeMappingUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CounterTypeMappingUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response outlives the client, which is
            // disposed as soon as the call returns.
            CUDCounterTypeMappingResponseMessage response = null;

            using (CommonServiceClient client = new CommonServiceClient())
            {
                response = client.CUDCounterTypeMapping(request);
            }

            // This choice must match the one made when building the request, because only the list
            // for that operation is read from the response.
            if (IsNew)
            {
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

		/// <summary>
		/// Deletes this entity by its id in a one-item request. The model's Id must hold a value,
		/// because the chained Value reads unwrap it. Nothing from the response is used, and the
		/// model itself is left unchanged.
		/// </summary>
		public void Delete()
		{
            CUDCounterTypeMappingRequestMessage request = new CUDCounterTypeMappingRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new SOA.CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (CommonServiceClient client = new CommonServiceClient())
			{
				client.CUDCounterTypeMapping(request);
			}
		}
		
		/// <summary>
		/// Deletes any number of entities in a single request, adding ids in enumeration order. An
		/// empty sequence still sends a request, with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<Int64> ids)
		{
            CUDCounterTypeMappingRequestMessage request = new CUDCounterTypeMappingRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new SOA.CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			request.EntitiesToDelete.Items.AddRange(ids);
				
			using (CommonServiceClient client = new CommonServiceClient())
			{
				client.CUDCounterTypeMapping(request);
			}
		}
    }
		
	/// <summary>
	/// Wraps one CounterTypeMappingModel so it can sit as a value in the tree model. All behaviour
	/// comes from the generated base.
	/// </summary>
	[Serializable]
	public class CounterTypeMappingModelValueNode : CounterTypeMappingModelValueNodeGenerated
	{
		public CounterTypeMappingModelValueNode()
			: base()
		{
		}
		
		public CounterTypeMappingModelValueNode(CounterTypeMappingModel value)
			: base(value)
		{
		}
	}
		
	[Serializable]
	public class CounterTypeMappingModelCollection : CounterTypeMappingModelCollectionGenerated
    {
    }
		
	/// <summary>
	/// Collection of wrapped models. Its behaviour comes entirely from the generated base.
	/// </summary>
	[Serializable]
	public class CounterTypeMappingModelValueNodeCollectionValueNode : CounterTypeMappingModelValueNodeCollectionValueNodeGenerated
    {
    }
	
	[Serializable]
	public class CounterTypeMappingModelValidator : CounterTypeMappingModelValidatorGenerated
    {
    }
    
	/// <summary>
	/// Tree value node holding an optional CounterTypeDataContract. Value is nullable, which is why
	/// the operators check it before reading Value.Value.
	/// </summary>
	[Serializable]
    public class CounterTypeValueNode : EnumValueNodeBase<CounterTypeDataContract>
    {
        public CounterTypeValueNode() { }
        public CounterTypeValueNode(CounterTypeDataContract value) : base(value) { }

        /// <summary>
        /// Compares the node with an enum member name. With a value and a non-blank string, the
        /// string is parsed and compared: a node holding member A compared with "A" gives true. A
        /// value against a blank string gives false. A null node or a node with no value gives true
        /// only against a null, empty or whitespace string. Enum.Parse is case-sensitive and throws
        /// ArgumentException for a name that is not a member.
        /// </summary>
        public static bool operator ==(CounterTypeValueNode v1, String v2)
        {
            // The cast to object makes this a reference check; written as v1 != null, it would
            // resolve to this class's own string operator and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CounterTypeDataContract)Enum.Parse(typeof(CounterTypeDataContract), v2));

                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        /// <summary>
        /// Returns the exact negation of == for every combination of inputs, including the
        /// blank-string and no-value cases, and throws for the same unparsable names.
        /// </summary>
        public static bool operator !=(CounterTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CounterTypeDataContract)Enum.Parse(typeof(CounterTypeDataContract), v2));

                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        
        /// <summary>
        /// Defers to the base so the hash stays consistent with the base Equals below; the string
        /// operators play no part in hashing.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Object equality follows the base class, not the string comparison in the operators
        /// above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
	/// <summary>
	/// Collection of CounterType nodes whose element values are the nullable enum.
	/// </summary>
	[Serializable]
    public class CounterTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CounterTypeValueNode, CounterTypeDataContract?>
    {

    }
    
	/// <summary>
	/// Same pattern as CounterTypeValueNode, for CreditPackExpirationPeriodDataContract.
	/// </summary>
	[Serializable]
    public class CreditPackExpirationPeriodValueNode : EnumValueNodeBase<CreditPackExpirationPeriodDataContract>
    {
        public CreditPackExpirationPeriodValueNode() { }
        public CreditPackExpirationPeriodValueNode(CreditPackExpirationPeriodDataContract value) : base(value) { }

        /// <summary>
        /// Same rules as the CounterType operator: a blank string matches only a missing value, and
        /// other strings are parsed with Enum.Parse, which throws for unknown names.
        /// </summary>
        public static bool operator ==(CreditPackExpirationPeriodValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CreditPackExpirationPeriodDataContract)Enum.Parse(typeof(CreditPackExpirationPeriodDataContract), v2));

                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        public static bool operator !=(CreditPackExpirationPeriodValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CreditPackExpirationPeriodDataContract)Enum.Parse(typeof(CreditPackExpirationPeriodDataContract), v2));

                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
	[Serializable]
    public class CreditPackExpirationPeriodValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditPackExpirationPeriodValueNode, CreditPackExpirationPeriodDataContract?>
    {

    }
    
	/// <summary>
	/// Same pattern again, for CreditPackTypeDataContract; the == and != operators below keep the
	/// same truth table.
	/// </summary>
	[Serializable]
    public class CreditPackTypeValueNode : EnumValueNodeBase<CreditPackTypeDataContract>
    {
        public CreditPackTypeValueNode() { }
        public CreditPackTypeValueNode(CreditPackTypeDataContract value) : base(value) { }

        public static bool operator ==(CreditPackTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CreditPackTypeDataContract)Enum.Parse(typeof(CreditPackTypeDataContract), v2));

                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        public static bool operator !=(CreditPackTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CreditPackTypeDataContract)Enum.Parse(typeof(CreditPackTypeDataContract), v2));

                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
	[Serializable]
    public class CreditPackTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditPackTypeValueNode, CreditPackTypeDataContract?>
    {

    }
    
	/// <summary>
	/// Same pattern again, for CreditsTransactionsRuleTransactionTypeDataContract, including the
	/// object cast that avoids operator recursion.
	/// </summary>
	[Serializable]
    public class CreditsTransactionsRuleTransactionTypeValueNode : EnumValueNodeBase<CreditsTransactionsRuleTransactionTypeDataContract>
    {
        public CreditsTransactionsRuleTransactionTypeValueNode() { }
        public CreditsTransactionsRuleTransactionTypeValueNode(CreditsTransactionsRuleTransactionTypeDataContract value) : base(value) { }

        public static bool operator ==(CreditsTransactionsRuleTransactionTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CreditsTransactionsRuleTransactionTypeDataContract)Enum.Parse(typeof(CreditsTransactionsRuleTransactionTypeDataContract), v2));

                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        public static bool operator !=(CreditsTransactionsRuleTransactionTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CreditsTransactionsRuleTransactionTypeDataContract)Enum.Parse(typeof(CreditsTransactionsRuleTransactionTypeDataContract), v2));

                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;

                return false;
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
	/// <summary>
	/// Collection of transaction-type nodes, with element values as the nullable enum.
	/// </summary>
	[Serializable]
    public class CreditsTransactionsRuleTransactionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditsTransactionsRuleTransactionTypeValueNode, CreditsTransactionsRuleTransactionTypeDataContract?>
    {

    }
}
