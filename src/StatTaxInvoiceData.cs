/*
 * Defines a DataSet with one table, StatTaxInvoice, of 16 columns: ids, amounts, invoice numbers,
 * payer, creator and time, status and memo. The parameterless constructor builds the schema, while
 * the serialization constructor lets the base DataSet restore it.
 */
namespace LogiCargo.Common.Data
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;

    [Serializable, DesignerCategory("Code")]
    public class StatTaxInvoiceData : DataSet
    {
        public const string AMOUNT_FIELD = "Amount";
        public const string BRANCHID_FIELD = "BranchID";
        public const string COAGENTID_FIELD = "CoagentID";
        public const string CREATETIME_FIELD = "CreateTime";
        public const string CREATOR_FIELD = "Creator";
        public const string FUNDSUMRMB_FIELD = "FundSumRMB";
        public const string INVOICENOINFO_FIELD = "InvoiceNoInfo";
        public const string JOBIDINFO_FIELD = "JobIDInfo";
        public const string MEMO_FIELD = "Memo";
        public const string MONEYTYPEID_FIELD = "MoneyTypeID";
        public const string PAYER_FIELD = "Payer";
        /// <summary>
        /// This must match the literal in BuildDataTables for Tables[STATTAXINVOICE_TABLE] to find
        /// the table.
        /// </summary>
        public const string STATTAXINVOICE_TABLE = "StatTaxInvoice";
        public const string TAXINVOICEFUNDSTATUS_FIELD = "TaxInvoiceFundStatus";
        public const string TAXINVOICEID_FIELD = "TaxInvoiceID";
        public const string TAXINVOICENO_FIELD = "TaxInvoiceNo";
        public const string TAXINVOICESTATUSID_FIELD = "TaxInvoiceStatusID";
        public const string TEMPLATEID_FIELD = "TemplateID";

        /// <summary>
        /// Deserialization restores tables through the base DataSet, so building them again here
        /// would throw DuplicateNameException.
        /// </summary>
        public StatTaxInvoiceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public StatTaxInvoiceData() : base()
        {
            this.BuildDataTables();
        }

        private void BuildDataTables()
        {
            // Amount and FundSumRMB are the only decimal columns and CreateTime the only DateTime.
            // Every other column, the status ones included, is text and starts as DBNull in new
            // rows.
            DataTable table = new DataTable("StatTaxInvoice");
            DataColumnCollection columns = table.Columns;
            columns.Add("TaxInvoiceID", typeof(string));
            columns.Add("CoagentID", typeof(string));
            columns.Add("MoneyTypeID", typeof(string));
            columns.Add("Amount", typeof(decimal));
            columns.Add("JobIDInfo", typeof(string));
            columns.Add("InvoiceNoInfo", typeof(string));
            columns.Add("TaxInvoiceNo", typeof(string));
            columns.Add("Payer", typeof(string));
            columns.Add("TemplateID", typeof(string));
            columns.Add("BranchID", typeof(string));
            columns.Add("Creator", typeof(string));
            columns.Add("CreateTime", typeof(DateTime));
            columns.Add("TaxInvoiceStatusID", typeof(string));
            columns.Add("FundSumRMB", typeof(decimal));
            columns.Add("TaxInvoiceFundStatus", typeof(string));
            columns.Add("Memo", typeof(string));
            base.Tables.Add(table);
        }
    }
}
