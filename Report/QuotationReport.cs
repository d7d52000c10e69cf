/*
 * Lists the quotations whose date falls between the @from and @to parameters, and opens a chosen
 * row in a QuotationDetails form.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>
    /// Quotation Report: the quotations of the dates; a double-clicked quotation opens in
    /// QuotationDetails.
    /// </summary>
    public class QuotationReport : ListReport
    {
        /// <summary>
        /// Casting dt to Date drops the time of day, so a quotation made late on the last day still
        /// matches the range.
        /// </summary>
        public QuotationReport()
            : base("Quotation Report",
                "select SalesSerialno as QuotationNo, dt as Date, cusname as Customer, itemcount as Items, finalamount as Amount, time as Time, Contact from QuotationRound_tbl where CAST(dt AS Date) between @from and @to order by id",
                "Amount")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            // The cells are read by the query's column aliases, so renaming an alias breaks this
            // lookup.
            QuotationDetails f3 = new QuotationDetails(row.Cells["QuotationNo"].Value.ToString(), Convert.ToDateTime(row.Cells["Date"].Value).ToString("yyyy-MM-dd"),
                row.Cells["Customer"].Value.ToString(), row.Cells["Items"].Value.ToString(), row.Cells["Amount"].Value.ToString(),
                row.Cells["Time"].Value.ToString(), row.Cells["Contact"].Value.ToString());
            // Show is modeless, so the report stays usable while the details form is open.
            f3.Show();
        }
    }
}
