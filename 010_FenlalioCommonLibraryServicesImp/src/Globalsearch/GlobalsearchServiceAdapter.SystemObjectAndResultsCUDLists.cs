using System;


using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.Services.Implementation.Globalsearch
{
    /// <summary>
    /// The service adapter for Globalsearch. 
    /// </summary>
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {


        /// <summary>
        /// Transforms a <see cref="SystemObjectCUDListDataContract"/> into a <see cref="EntityList{T}"/>.
        /// </summary>
        /// <param name="dc">The DataContract.</param>
        public static EntityList<SystemObject> Transform(SystemObjectCUDListDataContract dc)
        {
            //Transform the data contract list to an entity list.
            return TransformCUDDataContractListToEntityList(dc,
                            //Define how a create data contract list can be transformed into an entity list.
                            new Func<CustomListDataContract<SystemObjectCreateDataContract>, EntityList<SystemObject>>(Transform),
                            //Define how an update data contract list can be transformed into an entity list.
                            new Func<CustomListDataContract<SystemObjectUpdateDataContract>, EntityList<SystemObject>>(Transform)
                   );
        }

        /// <summary>
        /// Transforms a <see cref="EntityList{SystemObject}"/> into a <see cref="SystemObjectCUDListDataContract"/>.
        /// </summary>
        /// <param name="list">The entity list.</param>
        public static SystemObjectCUDListDataContract Transform(EntityList<SystemObject> list)
        {
            //Transform the entity list to a data contract list.
            return TransformEntityListToCUDDataContractList<SystemObjectCUDListDataContract, SystemObjectCreateDataContract, SystemObjectUpdateDataContract, Entities.Globalsearch.SystemObject>(list,
                            //Define how an entity can be transformed into an update data contract.
                            new Func<Entities.Globalsearch.SystemObject, SystemObjectUpdateDataContract>(TransformToUpdateAttributeGroup)
                );
        }


        /// <summary>
        /// Transforms a <see cref="GlobalSearchResultsCUDListDataContract"/> into a <see cref="EntityList{T}"/>.
        /// </summary>
        /// <param name="dc">The DataContract.</param>
        public static EntityList<GlobalSearchResults> Transform(GlobalSearchResultsCUDListDataContract dc)
        {
            //Transform the data contract list to an entity list.
            return TransformCUDDataContractListToEntityList(dc,
                            //Define how a create data contract list can be transformed into an entity list.
                            new Func<CustomListDataContract<GlobalSearchResultsCreateDataContract>, EntityList<GlobalSearchResults>>(Transform),
                            //Define how an update data contract list can be transformed into an entity list.
                            new Func<CustomListDataContract<GlobalSearchResultsUpdateDataContract>, EntityList<GlobalSearchResults>>(Transform)
                   );
        }

        /// <summary>
        /// Transforms a <see cref="EntityList{GlobalSearchResults}"/> into a <see cref="GlobalSearchResultsCUDListDataContract"/>.
        /// </summary>
        /// <param name="list">The entity list.</param>
        public static GlobalSearchResultsCUDListDataContract Transform(EntityList<GlobalSearchResults> list)
        {
            //Transform the entity list to a data contract list.
            return TransformEntityListToCUDDataContractList<GlobalSearchResultsCUDListDataContract, GlobalSearchResultsCreateDataContract, GlobalSearchResultsUpdateDataContract, Entities.Globalsearch.GlobalSearchResults>(list,
                            //Define how an entity can be transformed into an update data contract.
                            new Func<Entities.Globalsearch.GlobalSearchResults, GlobalSearchResultsUpdateDataContract>(TransformToUpdateAttributeGroup)
                );
        }



    }
}
