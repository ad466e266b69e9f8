// Stand-in for the AlneDex Marketplace data-sheet model (business items, their outlines and the
// questions they carry): plain holders, each business item carrying its question. Only the members
// this project calls.
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum BusinessItemPimTypeEnum
    {
        BidCodeQuestion,
        BidTermQuestion,
        PriceListQuestion
    }

    public enum BusinessItemOutlineContainerTypeEnum
    {
        DataSheet,
        CommercialProposalDetailRow
    }

    public interface IQuestion
    {
        BusinessItemPimTypeEnum PimType { get; }
    }

    /// <summary>An item of a data sheet; Question is the question it holds, if any.</summary>
    public partial class BusinessItem
    {
        public string LineIdentifier { get; set; }
        public IQuestion Question { get; set; }
    }

    public partial class BusinessItemOutline
    {
        public string LotCode { get; set; }
        public int Position { get; set; }
        public BusinessItem BusinessItem { get; set; }
    }

    /// <summary>A division of a data sheet: its outlines in order.</summary>
    public partial class BusinessItemOutlineContainer
    {
        public BusinessItemOutlineContainer()
        {
            Outlines = new List<BusinessItemOutline>();
        }

        public BusinessItemOutlineContainerTypeEnum Type { get; set; }
        public List<BusinessItemOutline> Outlines { get; set; }
        public string FirstChildLine { get; set; }

        /// <summary>Numbers the outlines from 1 in list order and notes the line of the first one.</summary>
        public void SetOutlinePositions()
        {
            for (int i = 0; i < Outlines.Count; i++)
            {
                Outlines[i].Position = i + 1;
            }

            BusinessItemOutline first = Outlines.FirstOrDefault();
            FirstChildLine = first != null && first.BusinessItem != null ? first.BusinessItem.LineIdentifier : null;
        }

        /// <summary>The outlines whose business item holds a question of the given type, in order.</summary>
        public List<BusinessItemOutline> FenlalioConnectGetOutlinesByQuestionType(BusinessItemPimTypeEnum questionType)
        {
            return Outlines.Where(o => o.BusinessItem != null && o.BusinessItem.Question != null && o.BusinessItem.Question.PimType == questionType).ToList();
        }
    }

    public class PriceListLine
    {
    }

    public partial class PriceListQuestion : IQuestion
    {
        public PriceListQuestion()
        {
            Lines = new List<PriceListLine>();
        }

        public BusinessItemPimTypeEnum PimType { get { return BusinessItemPimTypeEnum.PriceListQuestion; } }
        public List<PriceListLine> Lines { get; set; }
    }

    /// <summary>Turns a business item back into the question of type T it holds, or null.</summary>
    public class QuestionSupplierRepository<T> where T : class, IQuestion
    {
        public T ConvertFromBusinessItem(BusinessItem businessItem)
        {
            return businessItem != null ? businessItem.Question as T : null;
        }
    }

    public class BidCodeQuestion : IQuestion
    {
        private static readonly QuestionSupplierRepository<BidCodeQuestion> _supplierRepository = new QuestionSupplierRepository<BidCodeQuestion>();

        public static QuestionSupplierRepository<BidCodeQuestion> SupplierRepository
        {
            get { return _supplierRepository; }
        }

        public BusinessItemPimTypeEnum PimType { get { return BusinessItemPimTypeEnum.BidCodeQuestion; } }
        public string Answer { get; set; }
    }

    public class BidTermQuestion : IQuestion
    {
        private static readonly QuestionSupplierRepository<BidTermQuestion> _supplierRepository = new QuestionSupplierRepository<BidTermQuestion>();

        public static QuestionSupplierRepository<BidTermQuestion> SupplierRepository
        {
            get { return _supplierRepository; }
        }

        public BusinessItemPimTypeEnum PimType { get { return BusinessItemPimTypeEnum.BidTermQuestion; } }
        public int? Answer { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Helpers
{
    using AlneDex.Entities.Marketplace.TenderingSupport;

    public static class PimHelper
    {
        /// <summary>The question a business item holds, as the buyer sees it.</summary>
        public static IQuestion ConvertToQuestionBuyerSide(BusinessItem businessItem)
        {
            return businessItem != null ? businessItem.Question : null;
        }
    }
}
