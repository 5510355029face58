/*
 * Defines a DataSet whose one table, StatJob, has 53 columns for a job record: ids, parties,
 * dates, routing, cargo totals and customs and return details. The parameterless constructor
 * builds the empty schema. The serialization constructor does not build it, because the base
 * DataSet restores tables and rows from the serialized data. The public constants name the table
 * and every column, so code can reach columns by name.
 */
namespace LogiCargo.Common.Data
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable allows binary serialization, which reaches the protected-style constructor
    /// below; DesignerCategory("Code") makes the designer open the class as code.
    /// </summary>
    [Serializable, DesignerCategory("Code")]
    public class StatJobData : DataSet
    {
        /// <summary>
        /// Each constant equals the literal passed to Columns.Add below, so change both together.
        /// Reading a row by a name the table lacks throws ArgumentException. Constants are not
        /// listed in column order, so they say nothing about ordinal positions.
        /// </summary>
        public const string AGENTID_FIELD = "AgentID";
        public const string BRANCHID_FIELD = "BranchID";
        public const string CARGOID_FIELD = "CargoID";
        public const string CARRIERID_FIELD = "CarrierID";
        public const string CAVAGENTRETDATE_FIELD = "CavAgentRetDate";
        public const string CAVHANDLER_FIELD = "CavHandler";
        public const string CAVNUMBER_FIELD = "CavNumber";
        public const string CAVRECVDATE_FIELD = "CavRecvDate";
        public const string CAVSIGNFOR_FIELD = "CavSignFor";
        public const string CLEARANCEDATE_FIELD = "ClearanceDate";
        public const string CLOSINGDATE_FIELD = "ClosingDate";
        public const string CONSIGNEEID_FIELD = "ConsigneeID";
        public const string CONTAINERINFO_FIELD = "ContainerInfo";
        public const string CONTAINERSUMT_FIELD = "ContainerSumT";
        public const string CONTAINERVOLUME_FIELD = "ContainerVolume";
        public const string CUSTOMERID_FIELD = "CustomerID";
        public const string CUSTOMSBROKERID_FIELD = "CustomsBrokerID";
        public const string CUSTOMSCOMPANY_FIELD = "CustomsCompany";
        public const string ETA_FIELD = "ETA";
        public const string ETD_FIELD = "ETD";
        public const string EXPRESSID_FIELD = "ExpressID";
        public const string EXPRESSNO_FIELD = "ExpressNo";
        public const string FINALDESTINATION_FIELD = "FinalDestination";
        public const string GROSSPROFIT_FIELD = "GrossProfit";
        public const string GROSSWEIGHT_FIELD = "GrossWeight";
        public const string HOUSEBLNO_FIELD = "HouseBLNo";
        public const string HOUSEPAYMODEID_FIELD = "HousePayModeID";
        public const string JOBBLTYPEID_FIELD = "JobBLTypeID";
        public const string JOBID_FIELD = "JobID";
        public const string JOBMODEID_FIELD = "JobModeID";
        public const string JOBSOURCEID_FIELD = "JobSourceID";
        public const string JOBSTATUSID_FIELD = "JobStatusID";
        public const string MASTERBLNO_FIELD = "MasterBLNo";
        public const string MASTERPAYMODEID_FIELD = "MasterPayModeID";
        public const string MEASUREMENT_FIELD = "Measurement";
        public const string MEMO_FIELD = "Memo";
        public const string POD_FIELD = "POD";
        public const string POL_FIELD = "POL";
        public const string PRINCIPAL_FIELD = "Principal";
        public const string POSTDATE_FIELD = "PostDate";
        public const string REFERENCENO_FIELD = "ReferenceNo";
        public const string RETURNDATE_FIELD = "ReturnDate";
        public const string SALESID_FIELD = "SalesID";
        public const string SETTLEFLAGDATE_FIELD = "SettleFlagDate";
        public const string SHIPPERID_FIELD = "ShipperID";
        public const string SHIPPINGLINE_FIELD = "ShippingLine";
        public const string SO_FIELD = "SO";
        /// <summary>
        /// BuildDataTables repeats this name as a literal, and Tables[STATJOB_TABLE] finds the
        /// table only while the two match.
        /// </summary>
        public const string STATJOB_TABLE = "StatJob";
        public const string TRANSITITEMID_FIELD = "TransitItemID";
        public const string TRANSITMODEID_FIELD = "TransitModeID";
        public const string TRANSITTYPEID_FIELD = "TransitTypeID";
        public const string TRUCKMODEID_FIELD = "TruckModeID";
        public const string CUSTOMMODEID_FIELD = "CustomModeID";
        public const string VESSELNAME_FIELD = "VesselName";

        /// <summary>
        /// The base DataSet rebuilds tables, columns and rows from info. Calling BuildDataTables
        /// here as well would add a second StatJob table and throw DuplicateNameException.
        /// </summary>
        public StatJobData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public StatJobData() : base()
        {
            // A new instance has the StatJob table and all its columns but no rows.
            this.BuildDataTables();
        }

        /// <summary>
        /// Columns are added in a fixed order, and ordinal access depends on it: row[0] is JobID
        /// and row[1] is ReferenceNo. Inserting or moving an Add shifts every later index.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable table = new DataTable("StatJob");
            DataColumnCollection columns = table.Columns;
            // Columns keep the DataColumn defaults, so a new row holds DBNull in each field.
            // Readers must check for DBNull before casting, most of all on the DateTime and
            // decimal columns.
            columns.Add("JobID", typeof(string));
            columns.Add("ReferenceNo", typeof(string));
            columns.Add("JobModeID", typeof(string));
            columns.Add("TransitTypeID", typeof(string));
            columns.Add("TransitItemID", typeof(string));
            columns.Add("HousePayModeID", typeof(string));
            columns.Add("MasterPayModeID", typeof(string));
            columns.Add("CustomModeID", typeof(string));
            columns.Add("TruckModeID", typeof(string));
            columns.Add("TransitModeID", typeof(string));
            columns.Add("JobBLTypeID", typeof(string));
            columns.Add("CustomerID", typeof(string));
            columns.Add("ShipperID", typeof(string));
            columns.Add("ConsigneeID", typeof(string));
            columns.Add("SO", typeof(string));
            // ClosingDate, ETD and ETA are DateTime columns, so assigning a value that cannot
            // convert to DateTime throws.
            columns.Add("ClosingDate", typeof(DateTime));
            columns.Add("ETD", typeof(DateTime));
            columns.Add("ETA", typeof(DateTime));
            columns.Add("CarrierID", typeof(string));
            columns.Add("VesselName", typeof(string));
            columns.Add("ShippingLine", typeof(string));
            columns.Add("POL", typeof(string));
            columns.Add("POD", typeof(string));
            columns.Add("HouseBLNo", typeof(string));
            columns.Add("MasterBLNo", typeof(string));
            columns.Add("FinalDestination", typeof(string));
            columns.Add("ContainerVolume", typeof(string));
            // ContainerSumT, GrossProfit, GrossWeight and Measurement are decimal, while
            // ContainerVolume just above is text.
            columns.Add("ContainerSumT", typeof(decimal));
            columns.Add("ContainerInfo", typeof(string));
            columns.Add("GrossProfit", typeof(decimal));
            columns.Add("GrossWeight", typeof(decimal));
            columns.Add("Measurement", typeof(decimal));
            columns.Add("CustomsCompany", typeof(string));
            // ClearanceDate, ReturnDate, PostDate and SettleFlagDate are string columns, so they
            // hold text and sort as text, not as DateTime values.
            columns.Add("ClearanceDate", typeof(string));
            columns.Add("CavNumber", typeof(string));
            columns.Add("ReturnDate", typeof(string));
            columns.Add("ExpressID", typeof(string));
            columns.Add("PostDate", typeof(string));
            columns.Add("ExpressNo", typeof(string));
            columns.Add("SettleFlagDate", typeof(string));
            columns.Add("JobSourceID", typeof(string));
            columns.Add("AgentID", typeof(string));
            columns.Add("CargoID", typeof(string));
            columns.Add("CustomsBrokerID", typeof(string));
            columns.Add("BranchID", typeof(string));
            columns.Add("SalesID", typeof(string));
            columns.Add("Principal", typeof(string));
            columns.Add("JobStatusID", typeof(string));
            columns.Add("Memo", typeof(string));
            columns.Add("CavHandler", typeof(string));
            columns.Add("CavRecvDate", typeof(DateTime));
            columns.Add("CavAgentRetDate", typeof(DateTime));
            columns.Add("CavSignFor", typeof(string));
            // The table is only usable through the DataSet once it is added here; a second table
            // with the same name would throw DuplicateNameException.
            base.Tables.Add(table);
        }
    }
}
