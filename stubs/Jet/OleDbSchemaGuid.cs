// Stand-in for System.Data.OleDb.OleDbSchemaGuid (Windows OLE DB): the Tables schema that
// OleDbConnection.GetOleDbSchemaTable answers for an Excel source (the sheet list).
namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
