/*
 * Records each command sent to a unit as one row in the TRXEvent table. Table and column names
 * come from TRXEvent_TABLE, and the connection string comes from CommonClass. Each call opens and
 * closes its own connection.
 */
using System;
using System.Data.SqlClient;

using CommonFunction;

namespace TRXmodule
{
    /// <summary>
    /// Records the commands sent to the units in the TRXEvent table.
    /// </summary>
    public class TRX_Control
    {
        CommonClass COMMONMODULE = new CommonClass();
        TRXEvent_TABLE DB_TRXEVENT = new TRXEvent_TABLE();

        /// <summary>
        /// One TRXEvent row: Event_Time now as yyyy-MM-dd HH:mm:ss, Event_Type the platform,
        /// From_ID, To_ID and CMD.
        /// </summary>
        public bool InsertDB_TRX_Event(string platform, string from_id, string to_id, string cmd)
        {
            // Only table and column names are formatted into the SQL text; ColumnNameArr is
            // indexed by TRXEvent_TABLE.ColumnIndex, so the two must stay in the same order. All
            // values go in as parameters.
            string sql = String.Format("INSERT INTO {0} ( {1},{2},{3},{4},{5} ) VALUES ( @time, @type, @from, @to, @cmd )",
                                       DB_TRXEVENT.TableName,
                                       DB_TRXEVENT.ColumnNameArr[(int)TRXEvent_TABLE.ColumnIndex.Event_Time],
                                       DB_TRXEVENT.ColumnNameArr[(int)TRXEvent_TABLE.ColumnIndex.Event_Type],
                                       DB_TRXEVENT.ColumnNameArr[(int)TRXEvent_TABLE.ColumnIndex.From_ID],
                                       DB_TRXEVENT.ColumnNameArr[(int)TRXEvent_TABLE.ColumnIndex.To_ID],
                                       DB_TRXEVENT.ColumnNameArr[(int)TRXEvent_TABLE.ColumnIndex.CMD]);

            using (SqlConnection connection = new SqlConnection(COMMONMODULE.DBInformation()))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                // Stored as text on a 24-hour clock in local time, so rows sort by time as
                // strings.
                command.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                command.Parameters.AddWithValue("@type", platform);
                command.Parameters.AddWithValue("@from", from_id);
                command.Parameters.AddWithValue("@to", to_id);
                command.Parameters.AddWithValue("@cmd", cmd);
                // Returns true only when exactly one row was inserted. Connection or SQL errors
                // throw rather than returning false.
                return command.ExecuteNonQuery() == 1;
            }
        }
    }
}
