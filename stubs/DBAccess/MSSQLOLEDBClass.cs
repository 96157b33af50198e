// Stand-in for the outside class MSSQLOLEDB.MSSQLOLEDBClass, over System.Data.SqlClient.
using System.Data.SqlClient;

namespace MSSQLOLEDB
{
	public class MSSQLOLEDBClass : DBAccess.DBAccessBase<SqlConnection, SqlDataReader>
	{
	}
}
