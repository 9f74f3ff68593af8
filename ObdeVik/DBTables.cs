/*
 * Names the tables; Enumname turns a member into its key text, e.g. TableIPT into "TableIPT" for a
 * profile's config values.
 */
namespace ObdeVik
{
    public enum DBTables
    {
        TableProfile,
        TableCom,
        TableIP,
        TableIPT,
        TableStatus,
        TableRecord,
        Table6061,
        Table7076,
        Table78,
        Table79,
        Table82,
        TableAll,
        TableMeterRecord,
        TableMeterProfile,
        None
    }
}
