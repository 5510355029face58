/*
 * Checks the four statistics data sets: each must build one table with the expected name, column
 * count and column types. Each must also come back from a BinaryFormatter round trip with its
 * type, schema and one filled row intact, and must name every column through public `_FIELD`
 * constants. DataSets pairs each set with its table-name constant and feeds both theories, while
 * AssertColumns backs the per-set facts.
 */
namespace LogiCargo.Common.Data.Tests
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Formatters.Binary;
    using Xunit;

    public class StatDataTests
    {
        /// <summary>
        /// Each read of this property builds fresh instances, so a theory case that adds rows does
        /// not affect another case.
        /// </summary>
        public static TheoryData<DataSet, string> DataSets => new TheoryData<DataSet, string>
        {
            { new StatJobData(), StatJobData.STATJOB_TABLE },
            { new StatSalesData(), StatSalesData.STATSALES_TABLE },
            { new StatTaxInvoiceData(), StatTaxInvoiceData.STATTAXINVOICE_TABLE },
            { new StatTrendData(), StatTrendData.STATTREND_TABLE },
        };

        private static void AssertColumns(DataSet data, string table, int count, string[] dates, string[] decimals)
        {
            DataTable built = Assert.Single(data.Tables.Cast<DataTable>());
            Assert.Equal(table, built.TableName);
            Assert.Equal(count, built.Columns.Count);
            foreach (DataColumn column in built.Columns)
            {
                // The date list is checked first, so a name in both lists expects DateTime; any
                // unlisted column must be a string, e.g. in StatJob "ETD" expects DateTime,
                // "GrossWeight" decimal and the other 44 columns string.
                Type expected = dates.Contains(column.ColumnName) ? typeof(DateTime)
                    : decimals.Contains(column.ColumnName) ? typeof(decimal) : typeof(string);
                Assert.Equal(expected, column.DataType);
            }
        }

        [Fact]
        public void StatJobDataHoldsJobs()
        {
            AssertColumns(new StatJobData(), "StatJob", 53,
                new[] { "ClosingDate", "ETD", "ETA", "CavRecvDate", "CavAgentRetDate" },
                new[] { "ContainerSumT", "GrossProfit", "GrossWeight", "Measurement" });
        }

        [Fact]
        public void StatSalesDataHoldsSalesInTableFile()
        {
            // The sales table is named File rather than after its class, and the test holds that
            // name.
            AssertColumns(new StatSalesData(), "File", 39,
                new[] { "BeginDate", "EndDate" },
                new[] { "T", "GrossWeight", "Measurement", "ProfitCONVERT", "ProfitRate", "TRate" });
        }

        [Fact]
        public void StatTaxInvoiceDataHoldsTaxInvoices()
        {
            AssertColumns(new StatTaxInvoiceData(), "StatTaxInvoice", 16,
                new[] { "CreateTime" }, new[] { "Amount", "FundSumRMB" });
        }

        [Fact]
        public void StatTrendDataHoldsTrendNames()
        {
            // Empty lists make the single trend column expected as a string.
            AssertColumns(new StatTrendData(), "StatTrend", 1, new string[0], new string[0]);
        }

        [Theory]
        [MemberData(nameof(DataSets))]
        public void FormatterRoundTripKeepsTypeTableAndRows(DataSet data, string table)
        {
            DataTable source = data.Tables[table];
            DataRow row = source.NewRow();
            foreach (DataColumn column in source.Columns)
            {
                // Every cell gets a non-null value of its column's type: a DateTime, 3.25m for
                // decimals, or the column's own name for strings.
                row[column] = column.DataType == typeof(DateTime) ? new DateTime(2026, 12, 14)
                    : column.DataType == typeof(decimal) ? 3.25m : (object)column.ColumnName;
            }
            source.Rows.Add(row);

            var formatter = new BinaryFormatter();
            using var stream = new MemoryStream();
            formatter.Serialize(stream, data);
            stream.Position = 0;
            var restored = (DataSet)formatter.Deserialize(stream);

            // IsType requires the exact type, so a plain DataSet in place of the typed subclass
            // fails here.
            Assert.IsType(data.GetType(), restored);
            DataTable back = restored.Tables[table];
            Assert.Equal(source.Columns.Cast<DataColumn>().Select(c => (c.ColumnName, c.DataType)),
                back.Columns.Cast<DataColumn>().Select(c => (c.ColumnName, c.DataType)));
            // Assert.Single rejects extra or missing rows, and comparing ItemArray checks every
            // cell value in column order.
            Assert.Equal(source.Rows[0].ItemArray, Assert.Single(back.Rows.Cast<DataRow>()).ItemArray);
        }

        [Theory]
        [MemberData(nameof(DataSets))]
        public void FieldsNameColumnsAndTypedColumnsRefuseWrongValues(DataSet data, string table)
        {
            DataTable built = data.Tables[table];
            // GetFields with no flags returns public fields, and IsLiteral keeps only constants;
            // the suffix filter drops the table-name constant.
            var fields = data.GetType().GetFields()
                .Where(f => f.IsLiteral && f.Name.EndsWith("_FIELD"))
                .Select(f => (string)f.GetRawConstantValue()).ToList();
            // Equal counts plus the membership check mean the constants cover every column,
            // provided no two constants hold the same name.
            Assert.Equal(built.Columns.Count, fields.Count);
            Assert.All(fields, name => Assert.True(built.Columns.Contains(name), name));

            DataRow row = built.NewRow();
            foreach (DataColumn column in built.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(string)))
            {
                // The test expects a non-numeric, non-date string to be refused by every DateTime
                // or decimal column; string columns are skipped since any string fits.
                Assert.Throws<ArgumentException>(() => row[column] = "not a value");
            }
        }
    }
}
