// Stand-in for the outside class GenericOLEDB.GenericOLEDBClass, over System.Data.OleDb.
using System.Data.OleDb;

namespace GenericOLEDB
{
	public class GenericOLEDBClass : DBAccess.DBAccessBase<OleDbConnection, OleDbDataReader>
	{
	}
}
