// Stand-in for the AlneDex Marketplace entities that part 030 (publish request and negotiation
// request dispatcher agents) reads: request data and negotiation requests with their data-sheet
// divisions, the data-sheet selection that prunes a division, and the invitation of a procedure.
// Plain data holders whose repositories and data-sheet conversions fail because the Marketplace
// store is not available here (see MarketplaceStoreUnavailable). Only the members this project calls.
using System.Collections.Generic;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class RequestDataRepository
    {
        public RequestData GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("RequestData", "GetById");
        }
    }

    public partial class RequestData
    {
        private static readonly RequestDataRepository _repository = new RequestDataRepository();

        public static RequestDataRepository Repository
        {
            get { return _repository; }
        }

        /// <summary>Loads the divisions, outlines and business items of the data; this needs the Marketplace store.</summary>
        public void LoadFullDataWithNolock()
        {
            throw MarketplaceStoreUnavailable.Error("RequestData", "LoadFullDataWithNolock");
        }
    }

    /// <summary>Who a procedure invites: by category interest, by country of origin, or by list.</summary>
    public partial class Invitation
    {
        public bool? SelectCategorySuppliers { get; set; }
        public bool? SelectRegionSuppliers { get; set; }
        public string CountryOriginCode { get; set; }
    }

    public partial class InvitedParties
    {
        /// <summary>Whether the party was taken off the invitation.</summary>
        public bool IsRemoved()
        {
            return Removed;
        }
    }
}

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public partial class BusinessItemOutlineContainer
    {
        /// <summary>Turns the data sheet items into the buyer's questions; this needs the Marketplace store.</summary>
        public void ConvertItemsToQuestionsBuyerSide()
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItemOutlineContainer", "ConvertItemsToQuestionsBuyerSide");
        }

        /// <summary>Checks the business items' properties against their definitions; this needs the Marketplace store.</summary>
        public void ValidateBusinessItemProperties()
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItemOutlineContainer", "ValidateBusinessItemProperties");
        }
    }

    public partial class BusinessItemRepository
    {
        /// <summary>The business item of the given outline.</summary>
        public BusinessItem ByBusinessItemOutlineBusinessItem(long businessItemOutlineId)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItem", "ByBusinessItemOutlineBusinessItem");
        }
    }

    public partial class BusinessItem
    {
        public string PimId { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.DataSheet
{
    public partial class DataSheetDivision
    {
        public BusinessItemOutlineContainerTypeEnum Type { get; set; }
    }

    public partial class DataSheetSelection
    {
        /// <summary>Removes from the division every outline that is not among the selected ones
        /// (keyed by outline id); the division's outline list keeps the ids of the removed outlines.</summary>
        public static void RemoveNonSelectedItemsFromContainer(DataSheetDivision container, Dictionary<long, DataSheetSelectionItem> selectedItems)
        {
            foreach (BusinessItemOutline outline in new List<BusinessItemOutline>(container.Outlines))
            {
                if (!selectedItems.ContainsKey(outline.Id))
                {
                    container.Outlines.Remove(outline);
                }
            }
        }
    }
}

namespace AlneDex.Entities.Marketplace.Contest
{
    using AlneDex.Entities.Marketplace.DataSheet;

    public partial class NegotiationRequestRepository
    {
        public NegotiationRequest GetNegotiationRequestByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("NegotiationRequest", "GetNegotiationRequestByUniqueIdentifier");
        }
    }

    public partial class NegotiationRequest
    {
        public string UniqueIdentifier { get; set; }
        public NegotiationData NegotiationData { get; set; }
    }

    /// <summary>The data sheet of a negotiation: its divisions and the selection of what is negotiated.</summary>
    public partial class NegotiationData
    {
        private List<DataSheetDivision> _dataSheetDivisions;

        public DataSheetSelection DataSheetSelection { get; set; }

        public List<DataSheetDivision> DataSheetDivisions
        {
            get { return _dataSheetDivisions ?? (_dataSheetDivisions = new List<DataSheetDivision>()); }
            set { _dataSheetDivisions = value; }
        }

        /// <summary>Turns the data sheet items into questions; this needs the Marketplace store.</summary>
        public void ConvertItemsToQuestions()
        {
            throw MarketplaceStoreUnavailable.Error("NegotiationData", "ConvertItemsToQuestions");
        }
    }
}
