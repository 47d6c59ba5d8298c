/*
 * Describes one report page: the report class name to load, a display title and an order number.
 * The original order is kept separately from an editable one, and pages compare by the current
 * order.
 */
using System;

namespace CalcSets
{
    public class ReportSpecPage : IComparable<ReportSpecPage>
    {
        private int m_PageOrder;
        public int PageOrder
        {
            get { return m_PageOrder; }
            set { m_PageOrder = value; }
        }
        /// <summary>
        /// Set once from the constructor's page_order, so it survives later changes to PageOrder.
        /// It stays 0 with the parameterless constructor.
        /// </summary>
        private readonly int m_PageOrderDefault;
        public int PageOrderDefault { get { return m_PageOrderDefault; } }

        public string RPX_Name;
        public string Title;

        public ReportSpecPage()
        {
            PageOrder = 0;
            RPX_Name = "";
            Title = "";
        }

        public ReportSpecPage(string rpxName, string title, int page_order)
        {
            m_PageOrder = page_order;
            m_PageOrderDefault = page_order;
            RPX_Name = rpxName;
            Title = title;
        }

        /// <summary>
        /// Lets List.Sort arrange pages by the current PageOrder.
        /// </summary>
        public int CompareTo(ReportSpecPage other)
        {
            return (PageOrder.CompareTo(other.PageOrder));
        }
        public override String ToString()
        {
            return Title;
        }


    }

}
