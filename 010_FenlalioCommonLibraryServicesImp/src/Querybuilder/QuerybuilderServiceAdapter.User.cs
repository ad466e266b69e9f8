/*
 * Adds list conversions for further query-builder types to the same partial adapter, which
 * inherits ServiceAdapterBase through its other declaration, so this part need not repeat the base
 * type. Each type gets two overloads. The from-contract overload passes create and update
 * converters to TransformCUDDataContractListToEntityList. The to-contract overload passes
 * TransformToUpdateAttributeGroup to TransformEntityListToCUDDataContractList. Because both parts
 * form one class, all their Transform overloads resolve together. Declaring a Transform with the
 * same parameter type in both parts is therefore a compile error.
 */
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
	public partial class QuerybuilderServiceAdapter
	{
        public static Fenlalio.CommonLibrary.Entities.EntityList<QueryResultColumn> Transform(QueryResultColumnCUDListDataContract dc)
        {
            // The lambda parameters take their types from the helper's delegate signature.
            // QueryResultColumnCreateDataContract and QueryResultColumnUpdateDataContract
            // therefore each select their own single-item Transform.
            return TransformCUDDataContractListToEntityList<QueryResultColumnCUDListDataContract, QueryResultColumnCreateDataContract, QueryResultColumnUpdateDataContract, QueryResultColumn>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static QueryResultColumnCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<QueryResultColumn> list)
        {
            // Only the update-group converter is passed here. No create-contract converter is
            // given for this direction.
            return TransformEntityListToCUDDataContractList<QueryResultColumnCUDListDataContract, QueryResultColumnCreateDataContract, QueryResultColumnUpdateDataContract, QueryResultColumn>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<QueryParameter> Transform(QueryParameterCUDListDataContract dc)
        {
            // Query parameters use the same two-converter call. Changing the item contract types
            // requires matching single-item Transform overloads for the new types.
            return TransformCUDDataContractListToEntityList<QueryParameterCUDListDataContract, QueryParameterCreateDataContract, QueryParameterUpdateDataContract, QueryParameter>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static QueryParameterCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<QueryParameter> list)
        {
            // This mirrors the parameter conversion above in the opposite direction, with the same
            // four type arguments in the same order.
            return TransformEntityListToCUDDataContractList<QueryParameterCUDListDataContract, QueryParameterCreateDataContract, QueryParameterUpdateDataContract, QueryParameter>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<SelectedColumn> Transform(SelectedColumnCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<SelectedColumnCUDListDataContract, SelectedColumnCreateDataContract, SelectedColumnUpdateDataContract, SelectedColumn>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static SelectedColumnCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<SelectedColumn> list)
        {
            return TransformEntityListToCUDDataContractList<SelectedColumnCUDListDataContract, SelectedColumnCreateDataContract, SelectedColumnUpdateDataContract, SelectedColumn>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        /// <summary>
        /// The type arguments for BomDescriptor keep the list, create, update, entity order used
        /// throughout. Placing the entity type earlier would make the lambdas bind to the wrong
        /// types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<BomDescriptor> Transform(BomDescriptorCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<BomDescriptorCUDListDataContract, BomDescriptorCreateDataContract, BomDescriptorUpdateDataContract, BomDescriptor>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static BomDescriptorCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<BomDescriptor> list)
        {
            return TransformEntityListToCUDDataContractList<BomDescriptorCUDListDataContract, BomDescriptorCreateDataContract, BomDescriptorUpdateDataContract, BomDescriptor>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        /// <summary>
        /// NieLovItem lists are converted like every other type here, through the create and update
        /// item converters.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<NieLovItem> Transform(NieLovItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<NieLovItemCUDListDataContract, NieLovItemCreateDataContract, NieLovItemUpdateDataContract, NieLovItem>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static NieLovItemCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<NieLovItem> list)
        {
            return TransformEntityListToCUDDataContractList<NieLovItemCUDListDataContract, NieLovItemCreateDataContract, NieLovItemUpdateDataContract, NieLovItem>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<QueryResultRow> Transform(QueryResultRowCUDListDataContract dc)
        {
            // QueryResultRow's Transform overloads are separate from QueryResultRowItem's in the
            // other part. Overload resolution picks between them only by the exact contract type
            // of q or u.
            return TransformCUDDataContractListToEntityList<QueryResultRowCUDListDataContract, QueryResultRowCreateDataContract, QueryResultRowUpdateDataContract, QueryResultRow>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static QueryResultRowCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<QueryResultRow> list)
        {
            // Result-row entity lists go back to contracts through the update-group converter, as
            // the other to-contract overloads here do.
            return TransformEntityListToCUDDataContractList<QueryResultRowCUDListDataContract, QueryResultRowCreateDataContract, QueryResultRowUpdateDataContract, QueryResultRow>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<BomAttributeDescriptor> Transform(BomAttributeDescriptorCUDListDataContract dc)
        {
            // BomAttributeDescriptor follows the same two-converter call, with its own create and
            // update contract types.
            return TransformCUDDataContractListToEntityList<BomAttributeDescriptorCUDListDataContract, BomAttributeDescriptorCreateDataContract, BomAttributeDescriptorUpdateDataContract, BomAttributeDescriptor>(dc, 
                q => Transform(q),
                u => Transform(u));
        }

        public static BomAttributeDescriptorCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<BomAttributeDescriptor> list)
        {
            // This closes the set. Each to-contract overload in this part hands
            // TransformToUpdateAttributeGroup to the shared helper as its only converter.
            return TransformEntityListToCUDDataContractList<BomAttributeDescriptorCUDListDataContract, BomAttributeDescriptorCreateDataContract, BomAttributeDescriptorUpdateDataContract, BomAttributeDescriptor>(list, 
                u => TransformToUpdateAttributeGroup(u));
        }
	}
}
