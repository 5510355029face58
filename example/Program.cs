// The library's example: fills each data set with two rows, restores it through BinaryFormatter and prints it.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using LogiCargo.Common.Data;

// Each block builds one typed data set and fills it through AddRow, using that set's own table and
// column constants.
var job = new StatJobData();
AddRow(job, StatJobData.STATJOB_TABLE, (StatJobData.JOBID_FIELD, "J-0001"), (StatJobData.POL_FIELD, "Shanghai"),
    (StatJobData.ETD_FIELD, new DateTime(2026, 12, 1)), (StatJobData.GROSSWEIGHT_FIELD, 1250.5m));
AddRow(job, StatJobData.STATJOB_TABLE, (StatJobData.JOBID_FIELD, "J-0002"), (StatJobData.POL_FIELD, "Ningbo"),
    (StatJobData.ETD_FIELD, new DateTime(2026, 12, 8)), (StatJobData.GROSSWEIGHT_FIELD, 980m));

var sales = new StatSalesData();
AddRow(sales, StatSalesData.STATSALES_TABLE, (StatSalesData.SALES_FIELD, "Li"),
    (StatSalesData.BEGINDATE_FIELD, new DateTime(2026, 11, 1)), (StatSalesData.PROFITRATE_FIELD, 0.18m));
AddRow(sales, StatSalesData.STATSALES_TABLE, (StatSalesData.SALES_FIELD, "Wang"),
    (StatSalesData.BEGINDATE_FIELD, new DateTime(2026, 11, 1)), (StatSalesData.PROFITRATE_FIELD, 0.22m));

var invoices = new StatTaxInvoiceData();
AddRow(invoices, StatTaxInvoiceData.STATTAXINVOICE_TABLE, (StatTaxInvoiceData.TAXINVOICENO_FIELD, "TI-17"),
    (StatTaxInvoiceData.AMOUNT_FIELD, 5300m), (StatTaxInvoiceData.CREATETIME_FIELD, new DateTime(2026, 12, 10)));
AddRow(invoices, StatTaxInvoiceData.STATTAXINVOICE_TABLE, (StatTaxInvoiceData.TAXINVOICENO_FIELD, "TI-18"),
    (StatTaxInvoiceData.AMOUNT_FIELD, 760.25m), (StatTaxInvoiceData.CREATETIME_FIELD, new DateTime(2026, 12, 11)));

var trend = new StatTrendData();
AddRow(trend, StatTrendData.STATTREND_TABLE, (StatTrendData.STATNAME_FIELD, "Monthly jobs"));
AddRow(trend, StatTrendData.STATTREND_TABLE, (StatTrendData.STATNAME_FIELD, "Monthly profit"));

// Each set is written to its own memory stream and read back, so the output shows what survives a
// round trip.
var formatter = new BinaryFormatter();
foreach (DataSet data in new DataSet[] { job, sales, invoices, trend })
{
    using var stream = new MemoryStream();
    formatter.Serialize(stream, data);
    // Serialize leaves the stream at its end; without rewinding, Deserialize would start reading
    // past the data.
    stream.Position = 0;
    var restored = (DataSet)formatter.Deserialize(stream);
    DataTable table = restored.Tables[0];
    // The runtime type name shows whether the typed subclass came back rather than a plain
    // DataSet.
    Console.WriteLine($"{restored.GetType().Name}: table {table.TableName}");
    foreach (DataRow row in table.Rows)
    {
        // Null cells are skipped, so each row prints only the columns AddRow set, e.g. four for a
        // job row and one for a trend row.
        Console.WriteLine("  " + string.Join(", ", table.Columns.Cast<DataColumn>()
            .Where(c => !row.IsNull(c)).Select(c => $"{c.ColumnName}={row[c]}")));
    }
}

// Looks the table up by name, fills a detached row from the name/value pairs and only then
// attaches it; an unknown column name or a value the column type cannot hold throws before
// Rows.Add, leaving the table unchanged.
static void AddRow(DataSet data, string table, params (string Column, object Value)[] values)
{
    DataRow row = data.Tables[table].NewRow();
    foreach (var (column, value) in values)
    {
        row[column] = value;
    }
    data.Tables[table].Rows.Add(row);
}
