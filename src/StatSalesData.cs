/*
 * Defines a DataSet with one table named File and 39 columns. They cover two text header fields
 * (TO, ATTN), a DateTime range, scheduling-contact text, branch and sales keys, six decimal
 * amounts and rates, and branch and operator contact text with a print date. The parameterless
 * constructor builds the empty schema, while deserialization leaves table restoration to the base
 * DataSet. The constants name the table and every column for access by name.
 */
namespace LogiCargo.Common.Data
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;

    /// <summary>
    /// DesignerCategory("Code") keeps the designer from treating this DataSet as a visual
    /// component.
    /// </summary>
    [Serializable, DesignerCategory("Code")]
    public class StatSalesData : DataSet
    {
        /// <summary>
        /// Each constant must equal the literal given to Columns.Add below; if they differ, row
        /// access by the constant throws ArgumentException.
        /// </summary>
        public const string ATTN_FIELD = "ATTN";
        public const string BEGINDATE_FIELD = "BeginDate";
        public const string BRANCH_FIELD = "Branch";
        public const string BRANCHADDRESS_FIELD = "BranchAddress";
        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";
        public const string BRANCHEMAIL_FIELD = "BranchEmail";
        public const string BRANCHFAX_FIELD = "BranchFax";
        public const string BRANCHID_FIELD = "BranchID";
        public const string BRANCHMANAGER_FIELD = "BranchManager";
        public const string BRANCHMOBILE_FIELD = "BranchMobile";
        public const string BRANCHNAME_FIELD = "BranchName";
        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";
        public const string BRANCHSHORT_FIELD = "BranchShort";
        public const string BRANCHTEL_FIELD = "BranchTel";
        public const string COMPANYNAME_FIELD = "CompanyName";
        public const string ENDDATE_FIELD = "EndDate";
        public const string GROSSWEIGHT_FIELD = "GrossWeight";
        public const string MEASUREMENT_FIELD = "Measurement";
        public const string OPERATOREMAIL_FIELD = "OperatorEmail";
        public const string OPERATORFAX_FIELD = "OperatorFax";
        public const string OPERATORID_FIELD = "OperatorID";
        public const string OPERATORMOBILE_FIELD = "OperatorMobile";
        public const string OPERATORMSN_FIELD = "OperatorMsn";
        public const string OPERATORNAME_FIELD = "OperatorName";
        public const string OPERATORTEL_FIELD = "OperatorTel";
        public const string PRINTDATE_FIELD = "PrintDate";
        public const string PROFITCONVERT_FIELD = "ProfitCONVERT";
        public const string PROFITRATE_FIELD = "ProfitRate";
        public const string SALES_FIELD = "Sales";
        public const string SALESID_FIELD = "SalesID";
        public const string SCHEPERSON_FIELD = "SchePerson";
        public const string SCHEPERSONEMAIL_FIELD = "SchePersonEMail";
        public const string SCHEPERSONFAX_FIELD = "SchePersonFAX";
        public const string SCHEPERSONMOBILE_FIELD = "SchePersonMobile";
        public const string SCHEPERSONMSN_FIELD = "SchePersonMsn";
        public const string SCHEPERSONTEL_FIELD = "SchePersonTEL";
        /// <summary>
        /// The table is named File, not after the class. Tables["StatSales"] returns null, so
        /// lookups must use this constant.
        /// </summary>
        public const string STATSALES_TABLE = "File";
        public const string T_FIELD = "T";
        public const string TO_FIELD = "TO";
        public const string TRATE_FIELD = "TRate";

        /// <summary>
        /// The base DataSet restores the File table and its rows from info, so the schema is not
        /// built again; adding it again would throw DuplicateNameException.
        /// </summary>
        public StatSalesData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public StatSalesData() : base()
        {
            // A fresh instance has the File table with all 39 columns and no rows.
            this.BuildDataTables();
        }

        /// <summary>
        /// Add order fixes ordinals: TO is column 0 and ATTN column 1. Code reading by index breaks
        /// if an Add is moved or inserted.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable table = new DataTable("File");
            DataColumnCollection columns = table.Columns;
            columns.Add("TO", typeof(string));
            columns.Add("ATTN", typeof(string));
            // BeginDate and EndDate are DateTime and reject values that cannot convert, while
            // PrintDate further down is a string column.
            columns.Add("BeginDate", typeof(DateTime));
            columns.Add("EndDate", typeof(DateTime));
            columns.Add("SchePerson", typeof(string));
            columns.Add("SchePersonTEL", typeof(string));
            columns.Add("SchePersonFAX", typeof(string));
            columns.Add("SchePersonMobile", typeof(string));
            columns.Add("SchePersonEMail", typeof(string));
            columns.Add("SchePersonMsn", typeof(string));
            columns.Add("Branch", typeof(string));
            columns.Add("Sales", typeof(string));
            columns.Add("BranchID", typeof(string));
            columns.Add("SalesID", typeof(string));
            // T through TRate are decimal and start as DBNull in a new row, so any sum or ratio
            // built from them must handle DBNull first.
            columns.Add("T", typeof(decimal));
            columns.Add("GrossWeight", typeof(decimal));
            columns.Add("Measurement", typeof(decimal));
            columns.Add("ProfitCONVERT", typeof(decimal));
            columns.Add("ProfitRate", typeof(decimal));
            columns.Add("TRate", typeof(decimal));
            columns.Add("CompanyName", typeof(string));
            columns.Add("BranchShort", typeof(string));
            columns.Add("BranchName", typeof(string));
            columns.Add("BranchNameEN", typeof(string));
            columns.Add("BranchAddress", typeof(string));
            columns.Add("BranchAddressEN", typeof(string));
            columns.Add("BranchManager", typeof(string));
            columns.Add("BranchTel", typeof(string));
            columns.Add("BranchFax", typeof(string));
            columns.Add("BranchMobile", typeof(string));
            columns.Add("BranchEmail", typeof(string));
            columns.Add("OperatorID", typeof(string));
            columns.Add("OperatorName", typeof(string));
            columns.Add("OperatorTel", typeof(string));
            columns.Add("OperatorFax", typeof(string));
            columns.Add("OperatorMobile", typeof(string));
            columns.Add("OperatorEmail", typeof(string));
            columns.Add("OperatorMsn", typeof(string));
            columns.Add("PrintDate", typeof(string));
            // Attaching the table makes it reachable through Tables[STATSALES_TABLE].
            base.Tables.Add(table);
        }
    }
}
