/*
 * Converts event-raised and event-raised-parameter data contracts into their create and update
 * counterparts by copying each field one to one. List overloads apply the single-item conversion
 * to each element in turn. Create forms carry the identifiers and content, and update forms also
 * carry VersionNumber. Every method returns null, not an empty object, for a null input, and the
 * list forms also return null for an empty list, so callers must check for null.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{	
	public static class EventsServiceContractsAdapter
	{
		#region EventRaised
		
		/// <summary>
		/// Returns null for a null input. Otherwise it returns a new object whose fields match the
		/// source, including Id and InternalUID, so the created item keeps the source's identity
		/// values.
		/// </summary>
		public static EventRaisedCreateDataContract TransformToCreateAttributeGroup(EventRaisedDataContract ent)
		{
            EventRaisedCreateDataContract retDC = null;
            if (ent != null)
            {
                retDC = new EventRaisedCreateDataContract();
                if(ent != null)
				{
					retDC.InternalUID = ent.InternalUID;
				}	
				retDC.EventCatalogUID = ent.EventCatalogUID;
				retDC.OriginApplication = ent.OriginApplication;
				retDC.OriginClass = ent.OriginClass;
				retDC.Success = ent.Success;
				retDC.Message = ent.Message;
				retDC.RaisedDate = ent.RaisedDate;
				retDC.Owner = ent.Owner;
				retDC.UserOwner = ent.UserOwner;
				retDC.TimeStampReference = ent.TimeStampReference;
				retDC.Id = ent.Id;
            }
            return retDC;
		}
		
        /// <summary>
        /// Callers must handle two rules. A list of zero items gives null, not an empty wrapper. A
        /// null element in the input gives a null entry at the same position, because the
        /// single-item overload returns null for it. For example, three elements in give three
        /// Items out, in the same order.
        /// </summary>
        public static CustomListDataContract<EventRaisedCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventRaisedDataContract> ents)
        {
            CustomListDataContract<EventRaisedCreateDataContract> retList = null;
            if (ents != null && ents.Count > 0)
            {
                retList = new CustomListDataContract<EventRaisedCreateDataContract>();
                retList.Items = new CustomList<EventRaisedCreateDataContract>();
                // The paging flag is copied from the source list, so a partial page stays marked
                // as partial.
                retList.HasMoreEntities = ents.HasMoreEntities;
                foreach (EventRaisedDataContract ent in ents)
                    retList.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return retList;
        }
		/// <summary>
		/// Differs from the create conversion only by also copying VersionNumber, which the update
		/// contract carries.
		/// </summary>
		public static EventRaisedUpdateDataContract TransformToUpdateAttributeGroup(EventRaisedDataContract ent)
		{
            EventRaisedUpdateDataContract retDC = null;
            if (ent != null)
            {
                retDC = new EventRaisedUpdateDataContract();
                if(ent != null)
				{
					retDC.InternalUID = ent.InternalUID;
				}	
				retDC.EventCatalogUID = ent.EventCatalogUID;
				retDC.OriginApplication = ent.OriginApplication;
				retDC.OriginClass = ent.OriginClass;
				retDC.Success = ent.Success;
				retDC.Message = ent.Message;
				retDC.RaisedDate = ent.RaisedDate;
				retDC.Owner = ent.Owner;
				retDC.UserOwner = ent.UserOwner;
				retDC.TimeStampReference = ent.TimeStampReference;
				retDC.Id = ent.Id;
				// VersionNumber is passed on unchanged; nothing here increments or checks it.
				retDC.VersionNumber = ent.VersionNumber;
            }
            return retDC;
		}
		
        /// <summary>
        /// Follows the same rules as the create list form: null or empty input gives null, and
        /// element order and HasMoreEntities are kept.
        /// </summary>
        public static CustomListDataContract<EventRaisedUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventRaisedDataContract> ents)
        {
            CustomListDataContract<EventRaisedUpdateDataContract> retList = null;
            if (ents != null && ents.Count > 0)
            {
                retList = new CustomListDataContract<EventRaisedUpdateDataContract>();
                retList.Items = new CustomList<EventRaisedUpdateDataContract>();
                retList.HasMoreEntities = ents.HasMoreEntities;
                foreach (EventRaisedDataContract ent in ents)
                    retList.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return retList;
        }
		#endregion
		#region EventRaisedParameter
		
		/// <summary>
		/// Copies only the parameter name, the value and the two identifiers. Returns null for a
		/// null parameter.
		/// </summary>
		public static EventRaisedParameterCreateDataContract TransformToCreateAttributeGroup(EventRaisedParameterDataContract ent)
		{
            EventRaisedParameterCreateDataContract retDC = null;
            if (ent != null)
            {
                retDC = new EventRaisedParameterCreateDataContract();
                if(ent != null)
				{
					retDC.InternalUID = ent.InternalUID;
				}	
				retDC.ParameterName = ent.ParameterName;
				retDC.ParameterValue = ent.ParameterValue;
				retDC.Id = ent.Id;
            }
            return retDC;
		}
		
        /// <summary>
        /// Gives null for a null or empty list and keeps element order and the HasMoreEntities
        /// flag, as the event list conversion does.
        /// </summary>
        public static CustomListDataContract<EventRaisedParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventRaisedParameterDataContract> ents)
        {
            CustomListDataContract<EventRaisedParameterCreateDataContract> retList = null;
            if (ents != null && ents.Count > 0)
            {
                retList = new CustomListDataContract<EventRaisedParameterCreateDataContract>();
                retList.Items = new CustomList<EventRaisedParameterCreateDataContract>();
                retList.HasMoreEntities = ents.HasMoreEntities;
                foreach (EventRaisedParameterDataContract ent in ents)
                    retList.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return retList;
        }
		/// <summary>
		/// Update form of the parameter conversion; it adds VersionNumber to the create fields.
		/// </summary>
		public static EventRaisedParameterUpdateDataContract TransformToUpdateAttributeGroup(EventRaisedParameterDataContract ent)
		{
            EventRaisedParameterUpdateDataContract retDC = null;
            if (ent != null)
            {
                retDC = new EventRaisedParameterUpdateDataContract();
                if(ent != null)
				{
					retDC.InternalUID = ent.InternalUID;
				}	
				retDC.ParameterName = ent.ParameterName;
				retDC.ParameterValue = ent.ParameterValue;
				retDC.Id = ent.Id;
				retDC.VersionNumber = ent.VersionNumber;
            }
            return retDC;
		}
		
        /// <summary>
        /// Same list rules as the other overloads; each element goes through the single-parameter
        /// update conversion.
        /// </summary>
        public static CustomListDataContract<EventRaisedParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventRaisedParameterDataContract> ents)
        {
            CustomListDataContract<EventRaisedParameterUpdateDataContract> retList = null;
            if (ents != null && ents.Count > 0)
            {
                retList = new CustomListDataContract<EventRaisedParameterUpdateDataContract>();
                retList.Items = new CustomList<EventRaisedParameterUpdateDataContract>();
                retList.HasMoreEntities = ents.HasMoreEntities;
                foreach (EventRaisedParameterDataContract ent in ents)
                    retList.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return retList;
        }
		#endregion
		
	}
}
