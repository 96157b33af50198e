// Shared body of the two data-access stand-ins (GenericOLEDBClass, MSSQLOLEDBClass): only the
// members selreTecDB calls, over an ADO.NET connection.
using System;
using System.Data;
using System.Data.Common;

namespace DBAccess
{
	public abstract class DBAccessBase<TConnection, TReader>
		where TConnection : DbConnection, new()
		where TReader : DbDataReader
	{
		private TConnection connection;
		private TReader reader;
		private string command;

		public string ErrorMessage { get; private set; } = "";
		public bool IsOpen { get { return connection != null && connection.State == ConnectionState.Open; } }
		public TReader GetReader { get { return reader; } }

		public string SelectCommand { set { command = value; } }
		public string InsertCommand { set { command = value; } }
		public string UpdateCommand { set { command = value; } }
		public string DeleteCommand { set { command = value; } }

		public bool Open(string connectionString)
		{
			try
			{
				connection = new TConnection { ConnectionString = connectionString };
				connection.Open();
				return true;
			}
			catch (Exception e)
			{
				ErrorMessage = e.Message;
				return false;
			}
		}

		public void Close()
		{
			CloseReader();
			if (connection != null) connection.Close();
		}

		// Runs the command set last. A SELECT leaves its rows in GetReader.
		public bool ExecuteCommand()
		{
			CloseReader();
			ErrorMessage = "";
			try
			{
				DbCommand cmd = connection.CreateCommand();
				cmd.CommandText = command;
				if (command.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
					reader = (TReader)cmd.ExecuteReader();
				else
					cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception e)
			{
				ErrorMessage = e.Message;
				return false;
			}
		}

		private void CloseReader()
		{
			if (reader != null && !reader.IsClosed) reader.Close();
			reader = null;
		}
	}
}
