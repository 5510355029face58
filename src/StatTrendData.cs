/*
 * Defines a DataSet whose single table, StatTrend, has only a StatName text column, built by the
 * parameterless constructor and restored by the base DataSet on deserialization.
 */
namespace LogiCargo.Common.Data
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;

    [Serializable, DesignerCategory("Code")]
    public class StatTrendData : DataSet
    {
        public const string STATNAME_FIELD = "StatName";
        public const string STATTREND_TABLE = "StatTrend";

        public StatTrendData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public StatTrendData() : base()
        {
            this.BuildDataTables();
        }

        private void BuildDataTables()
        {
            DataTable table = new DataTable("StatTrend");
            DataColumnCollection columns = table.Columns;
            // Only this column exists, so accessing any other name throws.
            columns.Add("StatName", typeof(string));
            base.Tables.Add(table);
        }
    }
}
