/*
 * Builds SQL text by joining caller-supplied fragments and runs it on one of two back ends, then
 * can copy the rows of the last query into a ListView. The connection string must first be set
 * through selreTecDB_InitDatabase. selreTecDB_OpenDatabase then picks the back end from that
 * string and opens a fresh wrapper for it. The statement builders record the text they build in
 * the Table and command properties, and on the server path they pass it through COMM_REPLACE_01.
 * They report failure as a non-empty message, where an empty string means success.
 * selreTecDB_DisplayList reads the reader left by the last select. The int-returning methods
 * bypass the wrappers and open their own SqlConnection on each call.
 */
using Microsoft.Win32;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;

using GenericOLEDB;
using MSSQLOLEDB;

using CommonFunction;


namespace selreTecDB_Proc
{
	/// <summary>
	/// Summary description for selreTecDB.
	/// </summary>
	
	public class selreTecDB 
	{
		/// <summary>
		/// True selects the SQL Server wrapper and false selects the Jet OLE DB wrapper. Every
		/// builder and selreTecDB_DisplayList branch on it, so it must match whichever wrapper
		/// selreTecDB_OpenDatabase opened.
		/// </summary>
		bool				ProcessingDBType	=	true;

		/// <summary>
		/// Only one of these two wrappers is opened at a time, and which one depends on
		/// ProcessingDBType. The other wrapper stays null, or keeps its earlier instance.
		/// </summary>
		private	GenericOLEDBClass			Local_dbAccess;
		private	MSSQLOLEDBClass				Server_dbAccess;
		/// <summary>
		/// A new collection is created on each open, and nothing else here reads or writes it.
		/// </summary>
		private	StringCollection			stringCol;


		private string				strProvider;
		private	string				strPassword;
		private	string				strUserID;
		private string				strDatabaseName;
		private	string				strMode;
		private string				strSelect;
		private	string				strInsert;
		private string				strDelete;
		private		string				strUpdate;
		private string				strTable;
		/// <summary>
		/// Set only through selreTecDB_InitDatabase. It is read both to choose the back end and as
		/// the connection string for the direct SqlConnection calls.
		/// </summary>
		private string				DBConnectionString;

		/// <summary>
		/// The field is static, so every instance shares the one connection slot. Each direct call
		/// replaces the slot with a new connection and closes it in finally.
		/// </summary>
		static SqlConnection		connection;

		public string Provider
		{
			get {	return strProvider;	}
			set {	strProvider	=	value;	}
		}
		public string Password
		{
			get {	return strPassword;	}
			set {	strPassword	=	value;	}
		}
		public string UserID
		{
			get {	return	strUserID;	}
			set {	strUserID	=	value;	}
		}
		public string DatabaseName
		{
			get {	return strDatabaseName;	}
			set {	strDatabaseName	=	value;	}
		}
		public string Mode
		{
			get {	return strMode;	}
			set {	strMode	=	value;	}
		}
		public string SelectCommand
		{
			get {	return strSelect;	}
			set {	strSelect	=	value;	}
		}
		public string InsertCommand
		{
			get	{	return strInsert;	}
			set	{	strInsert	=	value;	}
		}
		public string DeleteCommand
		{
			get {	return strDelete;	}
			set {	strDelete	=	value;	}
		}
		public string UpdateCommand
		{
			get {	return	strUpdate;	}
			set	{	strUpdate	=	value;	}
		}
		public string Table
		{
			get {	return	strTable;	}
			set {	strTable	=	value;	}
		}

		public enum selreTecMode { Install = 1, Password = 2, Working = 3, SELRIBEX = 4, ROI = 5, Chart = 6 }

		/// <summary>
		/// Adds one ListView item per remaining row of the current reader. Field StartInx becomes
		/// the item text and the following fields become subitems. With StartInx 0 every field is
		/// shown. Otherwise the count is capped at StartInx plus the column count, without going
		/// past FieldCount. For example, StartInx 2, 5 columns and 10 fields give StartCount 7, so
		/// field 2 is the text and fields 3 to 6 are subitems.
		/// </summary>
		public void	selreTecDB_DisplayList( ListView Dis_listView, int StartInx )
		{
			if( ProcessingDBType )
			{
				SqlDataReader		Server_dbReader;

				Server_dbReader	=	Server_dbAccess.GetReader;

				int	StartCount		=	( (StartInx	==	0)? Server_dbReader.FieldCount	:	Math.Min( (Dis_listView.Columns.Count + StartInx), Server_dbReader.FieldCount ) );

				ListViewItem	listItems;
				int				i;

				// This reads the reader to its end, so calling the method a second time after one
				// select adds no further rows.
				while( Server_dbReader.Read() )
				{
					listItems	=	Dis_listView.Items.Add( Server_dbReader.GetValue( StartInx ).ToString() );
					for( i = (StartInx + 1); i < StartCount ; i++ )
					{
						string				type	=	Server_dbReader.GetDataTypeName(i);
						if( type == "nvarchar" )
						{
							string	str_val	=	Server_dbReader.GetValue( i ).ToString();
							listItems.SubItems.Add( str_val );
						}
						else if( type == "bit" )
						{
							string	d_val	=	Server_dbReader.GetValue( i ).ToString();
							// A bit value whose text is neither "True" nor "False" is shown as its
							// raw text. This covers a database null, whose text is empty. Only
							// real booleans are cast and shortened to T or F.
							if( d_val != "True" && d_val !="False" )
							{
								listItems.SubItems.Add( Server_dbReader.GetValue( i ).ToString() );
							}
							else
							{
								string	t_val	=	( (bool)Server_dbReader.GetValue( i ) )? "T"  : "F";
								listItems.SubItems.Add( t_val );
							}
						}
						else
							listItems.SubItems.Add( Server_dbReader.GetValue( i ).ToString() );
					}
				}
			}
			else		//	Local....
			{
				OleDbDataReader		Local_dbReader;
				Local_dbReader	=	Local_dbAccess.GetReader;

				int	StartCount		=	( (StartInx	==	0)? Local_dbReader.FieldCount	:	Math.Min( (Dis_listView.Columns.Count + StartInx), Local_dbReader.FieldCount ) );

				ListViewItem	listItems;
				int				i;

				while( Local_dbReader.Read() )
				{
					listItems	=	Dis_listView.Items.Add( Local_dbReader.GetValue( StartInx ).ToString() );
					for( i = (StartInx + 1); i < StartCount ; i++ )
					{
						string	type =	Local_dbReader.GetDataTypeName(i);
						if( type == "DBTYPE_DATE" )
						{
							string	val_date	=	Local_dbReader.GetValue( i ).ToString();
							listItems.SubItems.Add( val_date );
						}
						else if( type == "DBTYPE_BOOL" )
						{
							// The Jet path casts every DBTYPE_BOOL value straight to bool and
							// shows T or F. Other types, dates included, are shown as their
							// ToString text.
							string	val_bool	=	( (bool)Local_dbReader.GetValue( i ) )? "T"  : "F";
							listItems.SubItems.Add( val_bool );
						}
						else
							listItems.SubItems.Add( Local_dbReader.GetValue( i ).ToString() );
					}
				}
			}
		}

		/// <summary>
		/// Splits the comma-separated text and returns entry index rounded to two places, with
		/// midpoints rounded away from zero. An index at or past the entry count returns 0. For
		/// example, "1.5,7.256" with index 1 gives 7.26, and the same text with index 2 gives 0.
		/// </summary>
		private double				GetJBDI_Val( string val_array, int index )
		{
			double				val_convert	=	0;

			char[] lt1 = new Char [] { ',' };
			string[] eachmod	=	val_array.Split( lt1 );
			int		angle_num		= eachmod.GetLength(0);
			
			if( angle_num > index )
				val_convert	=	Math.Round( Convert.ToDouble( eachmod[index] ), 2, MidpointRounding.AwayFromZero );
		
			return val_convert;
		}
		public string	selreTecDB_InitDatabase
		{
			set	{	DBConnectionString	=	value;	}
		}

		/// <summary>
		/// The Jet wrapper is chosen only when "Microsoft.Jet.OLEDB" is found at a position after
		/// index 0 of the connection string. Every other string, including one that starts with
		/// that text, goes to the SQL Server wrapper. An already open wrapper of the chosen kind is
		/// closed before it is replaced. The returned message is never set, so it stays empty.
		/// </summary>
		public string			selreTecDB_OpenDatabase()
		{
			if( DBConnectionString.IndexOf( "Microsoft.Jet.OLEDB", 0 ) > 0 )
				ProcessingDBType	=	false;
			else
				ProcessingDBType	=	true;

			string				errmsg	=	"";

			//	데이터베이스 접속
			stringCol	=	new StringCollection();

			if( ProcessingDBType )		//	DBType
			{
				//	Server 데이터베이스
				if( Server_dbAccess != null )
				{
					if( Server_dbAccess.IsOpen )		Server_dbAccess.Close();
				}

				Server_dbAccess	=	new MSSQLOLEDBClass();
				Server_dbAccess.Open( DBConnectionString );
			}
			else
			{
				if( Local_dbAccess != null )
				{
					if( Local_dbAccess.IsOpen )		Local_dbAccess.Close();
				}

				Local_dbAccess	=	new GenericOLEDBClass();
				Local_dbAccess.Open( DBConnectionString );
			}

			return	errmsg;
		}

		/// <summary>
		/// Closes only the wrapper that matches the current ProcessingDBType and then nulls it, so
		/// a later open skips the close step.
		/// </summary>
		public void				selreTecDB_CloseDatabase()
		{

			if( ProcessingDBType )
			{
				if( Server_dbAccess != null )
				{
					Server_dbAccess.Close();
					Server_dbAccess	=	null;
				}
			}
			else
			{
				if( Local_dbAccess != null )
				{
					Local_dbAccess.Close();
					Local_dbAccess	=	null;
				}
			}
		}

		/// <summary>
		/// Produces "SELECT Selection FROM table", with " WHERE wherecmd" added only when wherecmd
		/// is non-empty. The statement is stored in SelectCommand before it runs, and the wrapper
		/// keeps the result for selreTecDB_DisplayList. A SystemException shows an auto-closing
		/// message and its text is returned.
		/// </summary>
		public string	selreTecDB_SelectCommand( string table, string Selection, string wherecmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_SelectCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// The condition goes after ON, not WHERE, so table must already end in a join. For
		/// example, table "A INNER JOIN B" with wherecmd "A.id=B.id" gives "SELECT * FROM A INNER
		/// JOIN B ON A.id=B.id" when Selection is "*".
		/// </summary>
		public string	selreTecDB_JoinSelectCommand( string table, string Selection, string wherecmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " ON " );
					buf.Append( wherecmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_SelectCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}
		
		/// <summary>
		/// The clauses are added in WHERE and then ORDER BY order, and each is skipped when its
		/// argument is empty.
		/// </summary>
		public string	selreTecDB_SelectCommand( string table, string Selection, string wherecmd, string ordercmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}
				if( !String.IsNullOrEmpty( ordercmd ) )
				{
					buf.Append( " ORDER BY " );
					buf.Append( ordercmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();
				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_SelectCommandA]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// The ON clause comes before WHERE, so table must end in a join for the statement to be
		/// valid SQL whenever oncmd is given.
		/// </summary>
		public string	selreTecDB_SelectCommand( string table, string Selection, string oncmd, string wherecmd, string ordercmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( oncmd ) )
				{
					buf.Append( " ON " );
					buf.Append( oncmd );
				}
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}
				if( !String.IsNullOrEmpty( ordercmd ) )
				{
					buf.Append( " ORDER BY " );
					buf.Append( ordercmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();
				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_SelectCommandA]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// Pages with TOP and NOT IN. Selection is used both as the column list and as the operand
		/// of NOT IN, so it must name a single column. For example, startNO 11, count 10, Selection
		/// "id", where "x=1" and order "id" give "SELECT TOP 10 id FROM T WHERE x=1 AND id NOT IN (
		/// SELECT TOP 10 id FROM T WHERE x=1 ORDER BY id )  ORDER BY id". With startNO 1 the inner
		/// query uses TOP 0 and excludes nothing, so the first page is returned.
		/// </summary>
		public string	selreTecDB_SelectCommand( string table, int startNO, int count, string Selection, string wherecmd, string ordercmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.AppendFormat( "TOP {0} ", count );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				// WHERE is always written here, because the NOT IN test is always present, and
				// wherecmd is joined to it with AND only when given.
				buf.Append( " WHERE " );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( wherecmd );
					buf.Append( " AND " );
				}
				buf.Append( Selection );
				buf.Append( " NOT IN ( " );
				buf.Append( "SELECT " );
				buf.AppendFormat( "TOP {0} ", startNO-1 );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}
				if( !String.IsNullOrEmpty( ordercmd ) )
				{
					buf.Append( " ORDER BY " );
					buf.Append( ordercmd );
				}
				buf.Append( " ) " );

				if( !String.IsNullOrEmpty( ordercmd ) )
				{
					buf.Append( " ORDER BY " );
					buf.Append( ordercmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();
				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_SelectCommandA]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// The INNER JOIN and ON parts are each added only when their argument is non-empty. The ON
		/// condition is taken exactly as the caller wrote it.
		/// </summary>
		public string	selreTecDB_MultiSelectCommand( string table, string Selection, string joincmd, string oncmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( joincmd ) )
				{
					buf.Append( " INNER JOIN " );
					buf.Append( joincmd );
				}
				if( !String.IsNullOrEmpty( oncmd ) )
				{
					buf.Append( " ON " );
					buf.Append( oncmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_MultiSelectCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// Joins the two tables on a column of the same name in both. For example, table A,
		/// jointable B and keywd id give "FROM A INNER JOIN B ON A.id=B.id", and then the optional
		/// WHERE and ORDER BY follow.
		/// </summary>
		public string	selreTecDB_MultiSelectCommand( string table, string Selection, string jointable, string keywd, string wherecmd, string ordercmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "SELECT " );
				buf.Append( Selection );
				buf.Append( " FROM " );
				buf.Append( table );
				buf.Append( " INNER JOIN " );
				buf.Append( jointable );
				buf.Append( " ON " );
				buf.Append( table );
				buf.Append( "." );
				buf.Append( keywd );
				buf.Append( "=" );
				buf.Append( jointable );
				buf.Append( "." );
				buf.Append( keywd );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}
				if( !String.IsNullOrEmpty( ordercmd ) )
				{
					buf.Append( " ORDER BY " );
					buf.Append( ordercmd );
				}

				Table			=	table;
				SelectCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.SelectCommand	=	COMM_REPLACE_01( SelectCommand );
					if( !Server_dbAccess.ExecuteCommand() )	errmsg	=	Server_dbAccess.ErrorMessage;
				}
				else
				{
					Local_dbAccess.SelectCommand	=	SelectCommand;
					if( !Local_dbAccess.ExecuteCommand() )	errmsg	=	Local_dbAccess.ErrorMessage;
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_MultiSelectCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}

			return	errmsg;
		}

		/// <summary>
		/// WHERE is appended whether or not wherecmd is empty, so callers must always supply a
		/// condition.
		/// </summary>
		public string	selreTecDB_DeleteCommand( string table, string wherecmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "DELETE FROM " );
				buf.Append( table );
				buf.Append( " WHERE " );
				buf.Append( wherecmd );

				Table			=	table;
				DeleteCommand	=	buf.ToString();
				if( ProcessingDBType )
				{
					Server_dbAccess.DeleteCommand	=	COMM_REPLACE_01( DeleteCommand );
					if( !Server_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Server_dbAccess.ErrorMessage;

					}
				}
				else
				{
					Local_dbAccess.DeleteCommand	=	DeleteCommand;
					if( !Local_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Local_dbAccess.ErrorMessage;
					}
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_DeleteCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}
			return	errmsg;
		}

		/// <summary>
		/// The SET text is used as given. On the server path it still goes through COMM_REPLACE_01,
		/// so bare True and False in it become 1 and 0.
		/// </summary>
		public string	selreTecDB_UpdateCommand( string table, string fieldval, string wherecmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "UPDATE " );
				buf.Append( table );
				buf.Append( " SET " );
				buf.Append( fieldval );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}

				Table			=	table;
				UpdateCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.UpdateCommand	=	COMM_REPLACE_01( UpdateCommand );

					// This inner catch takes any exception from the server execute. It shows the
					// message without the method tag and returns the text, so the outer catch does
					// not see these exceptions.
					try
					{
						if( !Server_dbAccess.ExecuteCommand() )
						{
							errmsg	=	Server_dbAccess.ErrorMessage;
						}
					}
					catch( Exception e )
					{
						CAutoClosingMessageBox.Show( e.ToString(), "" );
						errmsg	=	e.Message;
					}
				}
				else
				{
					Local_dbAccess.UpdateCommand	=	UpdateCommand;
					if( !Local_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Local_dbAccess.ErrorMessage;
					}
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_UpdateCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}
			return	errmsg;
		}

		/// <summary>
		/// fieldnames and fieldvals are inserted verbatim between parentheses. fieldvals is usually
		/// a run of MakeDBFieldFormat results, with end true on the last one so that no comma
		/// trails.
		/// </summary>
		public string	selreTecDB_InsertCommand( string table, string fieldnames, string fieldvals )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "INSERT INTO " );
				buf.Append( table );
				buf.Append( " ( " );
				buf.Append( fieldnames );
				buf.Append( " )  VALUES (" );
				buf.Append( fieldvals );
				buf.Append( " )" );

				Table			=	table;
				InsertCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.InsertCommand	=	COMM_REPLACE_01( InsertCommand );

					if( !Server_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Server_dbAccess.ErrorMessage;

					}
				}
				else
				{
					Local_dbAccess.InsertCommand	=	InsertCommand;
					if( !Local_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Local_dbAccess.ErrorMessage;

					}
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_InsertCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}
			return	errmsg;
		}

		/// <summary>
		/// Copies rows with INSERT ... SELECT. Unlike the other builders it leaves Table unchanged,
		/// and the WHERE clause is always written, so whereCmd must be supplied.
		/// </summary>
		public string	selreTecDB_InsertCommand_Copy( string insertTable, string fromTable, string selectCmd, string whereCmd )
		{
			string		errmsg	=	"";

			try
			{
				StringBuilder buf = new StringBuilder();

				buf.Append( "INSERT INTO " );
				buf.Append( insertTable );
				buf.Append( " SELECT " );
				buf.Append( selectCmd );
				buf.Append( " FROM " );
				buf.Append( fromTable );
				buf.Append( " WHERE " );
				buf.Append( whereCmd );

				InsertCommand	=	buf.ToString();

				if( ProcessingDBType )
				{
					Server_dbAccess.InsertCommand	=	COMM_REPLACE_01( InsertCommand );

					if( !Server_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Server_dbAccess.ErrorMessage;
					}
				}
				else
				{
					Local_dbAccess.InsertCommand	=	InsertCommand;
					if( !Local_dbAccess.ExecuteCommand() )
					{
						errmsg	=	Local_dbAccess.ErrorMessage;
					}
				}
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_InsertCommand]" + e.ToString(), "" );
				errmsg	=	e.Message;
			}
			return	errmsg;
		}

		/// <summary>
		/// With type true the value is wrapped in single quotes, embedded quotes are doubled, and
		/// null becomes ''. With type false it is written as a space followed by the decimal value,
		/// and text that is not a number throws a FormatException. A comma is added unless end is
		/// true. For example, ("O'Neil", true, false) gives "'O''Neil',", and ("12.5", false, true)
		/// gives " 12.5".
		/// </summary>
		public string MakeDBFieldFormat( string fieldval, bool type, bool end )
		{
			StringBuilder	buf	=	new StringBuilder();

			if( type )
			{
				buf.Append( "'" );
				buf.Append( ( fieldval ?? "" ).Replace( "'", "''" ) );
			}
			else
			{
				buf.Append( " " );
				buf.Append( Convert.ToDecimal( fieldval ) );
			}
			if( type )	buf.Append( "'" );
			if( !end )	buf.Append( "," );

			return	buf.ToString();
		}

		// The bare words True and False (bool.ToString() in the SQL) become 1 and 0; quoted
		// text is left as it is.
		public string COMM_REPLACE_01( string command_str )
		{
			// The quoted-literal branch is tried first at each position, so a whole literal such
			// as 'True' or 'it''s' is consumed as one match and returned unchanged. For example,
			// "a=True, b='True'" becomes "a=1, b='True'".
			command_str		=	Regex.Replace( command_str, @"'(?:[^']|'')*'|\bTrue\b|\bFalse\b",
				m => m.Value == "True" ? "1" : ( m.Value == "False" ? "0" : m.Value ) );

			return command_str;
		}

		/// <summary>
		/// Calls the named procedure with three string parameters, each null sent as an empty
		/// string. It returns ExecuteNonQuery's row count, which is 0 after a caught exception. The
		/// procedure name itself is pasted into the text unparameterised.
		/// </summary>
		public int selreTecDB_ExecCommand( string proc, string fieldval1, string fieldval2, string fieldval3 )
		{
			int			rtnval	=	0; 
			string		Query	=	"";
			try
			{
				// Every call opens a new SqlConnection from DBConnectionString, independent of the
				// wrappers and of ProcessingDBType.
				connection	=	new SqlConnection( DBConnectionString );
				connection.Open();

				StringBuilder buf = new StringBuilder();
			
				buf.Append( "exec " );
				buf.Append( proc );
				buf.Append( " " );
				buf.Append( "@fieldval1, @fieldval2, @fieldval3" );

				Query	=	buf.ToString();
				SqlCommand command	=	new SqlCommand( Query, connection );
				command.Parameters.AddWithValue( "@fieldval1", fieldval1 ?? "" );
				command.Parameters.AddWithValue( "@fieldval2", fieldval2 ?? "" );
				command.Parameters.AddWithValue( "@fieldval3", fieldval3 ?? "" );

				rtnval	=	command.ExecuteNonQuery();
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_UpdateCommand]" + e.ToString(), "" );
			}
			finally
			{
				if( connection != null )	connection.Close();            // always make sure to close database connection
			}
			return	rtnval;
		}

		/// <summary>
		/// Runs the UPDATE directly and returns the affected row count, or 0 after a caught
		/// exception. This path skips COMM_REPLACE_01, so bare True and False are passed through
		/// unchanged.
		/// </summary>
		public int MultiUpdateCommand( string table, string fieldval, string wherecmd )
		{
			int			rtnval	=	0;
			string		Query	=	"";
			try
			{
				connection	=	new SqlConnection( DBConnectionString );
				connection.Open();

				StringBuilder buf = new StringBuilder();

				buf.Append( "UPDATE " );
				buf.Append( table );
				buf.Append( " SET " );
				buf.Append( fieldval );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}

				Query	=	buf.ToString();
				SqlCommand command	=	new SqlCommand( Query, connection );

				rtnval	=	command.ExecuteNonQuery();
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_UpdateCommand]" + e.ToString(), "" );
			}
			finally
			{
				if( connection != null )	connection.Close();            // always make sure to close database connection
			}
			return	rtnval;
		}

		/// <summary>
		/// Returns -1 without running anything when wherecmd is empty. The connection has already
		/// been opened at that point, and the finally block still closes it. Otherwise the method
		/// returns the deleted row count, or 0 after an error.
		/// </summary>
		public int MultiDeleteCommand( string table, string wherecmd )
		{
			int			rtnval	=	0;
			string		Query	=	"";

			try
			{
				connection	=	new SqlConnection( DBConnectionString );
				connection.Open();

				StringBuilder buf = new StringBuilder();

				buf.Append( "Delete FROM " );
				buf.Append( table );
				if( !String.IsNullOrEmpty( wherecmd ) )
				{
					buf.Append( " WHERE " );
					buf.Append( wherecmd );
				}
				else
					return	-1;

				Query	=	buf.ToString();
				SqlCommand command	=	new SqlCommand( Query, connection );

				rtnval	=	command.ExecuteNonQuery();
			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_DeleteCommand]" + e.ToString(), "" );
			}
			finally
			{
				if( connection != null )	connection.Close();            // always make sure to close database connection
			}
			return	rtnval;
		}

		/// <summary>
		/// Runs the given text as one non-query command on a fresh connection. It returns the
		/// affected row count, or 0 when a SystemException is caught and shown.
		/// </summary>
		public int ETC_DataBase( string Data )
		{
			int rtnval	=	0;
			try
			{
				connection	=	new SqlConnection( DBConnectionString );
				connection.Open();
				SqlCommand command	=	new SqlCommand( Data, connection );

				rtnval	=	command.ExecuteNonQuery();

			}
			catch( SystemException e )
			{
				CAutoClosingMessageBox.Show( "[selreTecDB_ETC_DataBase]" + e.ToString(), "" );
			}
			finally
			{
				if( connection != null )	connection.Close();            // always make sure to close database connection
			}
			return	rtnval;
		}
	}
}
