/*
 * Implements IDataProvider against one SQL Server log table. SetConfig must run first to load the
 * connection string, table name, command timeout and row limit from the data source settings. Each
 * query method then opens its own connection, runs one statement built by DbStatements, maps the
 * reader into the object model and closes the connection. Level names are converted to and from
 * indexes through the data source's Levels, and failures are rethrown as ApplicationException
 * after the connection is closed. ExecuteReader and ExecuteNonQuery apply the timeout and log the
 * SQL text and elapsed time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Text;

using log4net;

using L4NDash;
using L4NDash.Config;
using L4NDash.State;
using L4NDash.ObjectModel;
using L4NDash.LogRowFilter;

namespace L4NDashSqlServerProvider
{
	/// <summary>
	/// Dataprovider for Log4NDash.
	/// - connects to a sql server database table
	/// This class uses Log4Net.
	/// </summary>
	public class SqlServerProvider : IDataProvider
	{
		private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
		/// <summary>
		/// Data source settings kept by SetConfig; its Levels and CustomColumns drive how rows are
		/// mapped.
		/// </summary>
		private DataSourceItem mDataSourceConf;
		/// <summary>
		/// Source of SumTableCol, the period list GetSummary passes to the statement builder.
		/// </summary>
		private DashConfig mDashConf;

		//-- Settings
        private string mConnectionString;
		private string mTableName;
		/// <summary>
		/// Seconds applied to every command as CommandTimeout.
		/// </summary>
		private int mSqlCommandTimeout;
		/// <summary>
		/// Passed as Top to the ranged query; zero or less means no cap.
		/// </summary>
		private int mMaxRowsToRetrieve;

		// ------------------------------------------------------------------
		//-- SetConfig
		// ------------------------------------------------------------------
		//read connection params from the data source settings
		public void SetConfig( DashConfig DashConf, DataSourceItem DataSourceConf )
		{
			// Any failure while reading the four settings or parsing the two numbers is rethrown
			// as one ApplicationException carrying the original cause.
			mDashConf = DashConf;
			mDataSourceConf = DataSourceConf;

			try
			{
				mConnectionString = mDataSourceConf.Settings[ "connectionstring" ];
				mTableName = mDataSourceConf.Settings[ "tablename" ];
				mSqlCommandTimeout =  int.Parse( mDataSourceConf.Settings[ "sqlcommandtimeout" ] );
				mMaxRowsToRetrieve =  int.Parse( mDataSourceConf.Settings[ "MaxNoOfRowsToRetrieve" ] );
			}
			catch( Exception e )
			{
				throw new ApplicationException( "Missing or invalid config parameteres for SqlServerProvider", e );
			}
		}

		/// <summary>
		/// The caller's default levels are used unchanged.
		/// </summary>
		public LogLevels GetLogLevels( LogLevels DefaultLevels )
		{
			return DefaultLevels;
		}

		/// <summary>
		/// Only the two row-fetching actions are reported as supported; every other action gives
		/// false.
		/// </summary>
		public bool IsSupported( DataProviderActions Action )
		{
			if( Action == DataProviderActions.GetLatestLogItems )
				return true;
			if( Action == DataProviderActions.GetLogItems )
				return true;
			return false;
		}
		// ------------------------------------------------------------------
		//-- GetLogItems
		// ------------------------------------------------------------------
		public LogItemCollection GetLogItems( int Level, DateTime StartDate, DateTime EndDate, Filter Filter )
		{
			// A negative Level means all levels and leaves levelText empty, which the statement
			// builder treats as no level test; otherwise the index is turned into the level name
			// stored in the table.
			int noOfRows = mMaxRowsToRetrieve;
			LogItemCollection logRows = null;
			SqlConnection sqlConn = null;
			String sqlFilter = null;
			string levelText = "";
			if( Level >= 0 )
				levelText = mDataSourceConf.Levels.Idx2Str( Level );

			if( Filter != null )
				sqlFilter = Filter.GetSqlFilter();

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlLogRowsStatement( mTableName, noOfRows, levelText, StartDate, EndDate, sqlFilter );

				// FetchLogItems gives null when nothing matched, so callers get null rather than
				// an empty collection.
				logRows = FetchLogItems( sqlConn, sqlCmd );
                sqlConn.Close();

			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading logrows from database", e );
			}
			return logRows;
		}


		// ------------------------------------------------------------------
		//-- GetLatestLogItems
		// ------------------------------------------------------------------
		public LogItemCollection GetLatestLogItems( int NoOfRows, Filter Filter )
		{
			// Same pattern as GetLogItems, but the row count comes from the caller and no date
			// range or level is applied.
			LogItemCollection logRows = null;
			SqlConnection sqlConn = null;
			String sqlFilter = null;

			if( Filter != null )
				sqlFilter = Filter.GetSqlFilter();

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlLatestLogRowsStatement( mTableName, NoOfRows, sqlFilter );

				logRows = FetchLogItems( sqlConn, sqlCmd );
                sqlConn.Close();

			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading log rows from database", e );
			}
			return logRows;
		}


		// ------------------------------------------------------------------
		//-- GetLogItem
		// ------------------------------------------------------------------
		public LogItem GetLogItem( long LogItemId )
		{
			// Reuses the collection reader on a single-Id query and returns its first row, or null
			// when no row has that Id.
			LogItemCollection logRows = null;
			SqlConnection sqlConn = null;

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlOneLogRowStatement( mTableName, LogItemId );

				logRows = FetchLogItems( sqlConn, sqlCmd );
				sqlConn.Close();

			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading log row from database", e );
			}

			if( logRows != null && logRows.Count > 0 )
				return logRows[ 0 ];

			return null;
		}


		/// <summary>
		/// Reads fields by position in the order GetLogTableColumnList builds: 0 Id, 1 Date, 2
		/// Thread, 3 Level, 4 Logger, 5 Message, 6 Exception, then custom columns from 7.
		/// </summary>
		private LogItemCollection FetchLogItems( SqlConnection sqlConn, SqlCommand sqlCmd )
		{
			LogItemCollection logRows = null;

			// The column list is built from the session's data source while this count comes from
			// mDataSourceConf; both must list the same custom columns for positions to line up.
			int noOfCustColumns = mDataSourceConf.CustomColumns.Count;

			SqlDataReader sqlDr = ExecuteReader( sqlCmd, "Reading log rows" );
			if( !sqlDr.HasRows )
			{
				return null;
			}

			logRows = new LogItemCollection();
			while( sqlDr.Read() )
			{
				LogItem newItem = new LogItem( noOfCustColumns );

				// Id is accepted as int or bigint; any other type leaves Id unset.
				object obj = sqlDr.GetValue( 0 );
				if( obj is int )
					newItem.Id = (int) obj;
				else if( obj is long )
					newItem.Id = (long) obj;

				// Date is read without a null check, so the column must hold a value in every row.
				newItem.Date = sqlDr.GetDateTime( 1 );
				if( ! sqlDr.IsDBNull( 2 ) )
					newItem.Thread = sqlDr.GetString( 2 );

				if( ! sqlDr.IsDBNull( 3 ) )
					newItem.LevelIdx = mDataSourceConf.Levels.Str2Idx( sqlDr.GetString( 3 ) );

				if( ! sqlDr.IsDBNull( 4 ) )
					newItem.Logger = sqlDr.GetString( 4 );

				if( ! sqlDr.IsDBNull( 5 ) )
					newItem.Message = sqlDr.GetString( 5 );

				if( ! sqlDr.IsDBNull( 6 ) )
					newItem.Exception = sqlDr.GetString( 6 );

				for( int i = 0; i < noOfCustColumns; i++ )
				{
					// Null custom values are stored as null so every row has an entry for each
					// custom column.
					if( !sqlDr.IsDBNull( 7 + i ) )
						newItem.SetCustomColumn( i, sqlDr.GetValue( 7 + i ) );
					else
						newItem.SetCustomColumn( i, null );
				}
				logRows.Add( newItem );
			}

			return logRows;
		}
		// ------------------------------------------------------------------
		//-- GetSummary
		// ------------------------------------------------------------------
		public SummaryItemCollection GetSummary( Filter Filter )
		{
			String sqlFilter = null;
			if( Filter != null )
				sqlFilter = Filter.GetSqlFilter();

			SummaryItemCollection sumRows = null;
			SqlConnection sqlConn = null;

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlSummaryStatement( mTableName, sqlFilter, mDashConf.SumTableCol );

				SqlDataReader rd = ExecuteReader( sqlCmd, "Reading summary table" );
				if( !rd.HasRows )
				{
					sqlConn.Close();
					return null;
				}

				sumRows = new SummaryItemCollection();

				// Rows arrive ordered by period, so one SummaryItem is built per run of equal
				// Period values: header fields come from the run's first row, the inner loop adds
				// each row's hits to its level slot, and it stops when the period changes or rows
				// run out, leaving the next row already read. E.g. rows (1,ERROR,3), (1,INFO,5),
				// (2,ERROR,0) give two items, the first with ERROR 3 and INFO 5.
				bool hasRow = rd.Read();
				while( hasRow )
				{
					SummaryItem sumItem = new SummaryItem( mDataSourceConf.Levels.Count );

					sumItem.Period = rd.GetInt32( 0 );
					sumItem.PeriodName = rd.GetString( 1 );
					sumItem.PeriodComment = rd.GetString( 2 );
					sumItem.StartDate = rd.GetDateTime( 5 );
					sumItem.EndDate = rd.GetDateTime( 6 );

					for( ; hasRow && sumItem.Period == rd.GetInt32( 0 ); hasRow = rd.Read() )
					{
						// Level names unknown to the configuration map below zero and are skipped.
						int levelIdx = mDataSourceConf.Levels.Str2Idx( rd.GetString( 3 ) );
						if( levelIdx >= 0 )
							sumItem.LevelCount[ levelIdx ] += rd.GetInt32( 4 );
					}

					sumRows.Add( sumItem );
				}


				sqlConn.Close();
			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading summary from database", e );
			}
			return sumRows;
		}

		// ------------------------------------------------------------------
		//-- GetLogTableRowCount
		// ------------------------------------------------------------------
		public LogTableRowCount GetLogTableRowCount()
		{
			// Unlike the other readers, this returns an object even for an empty table, with all
			// counts at zero.
			LogTableRowCount ret = null;
			SqlConnection sqlConn = null;
			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlRowCountStatement( mTableName );
				SqlDataReader sqlDr = ExecuteReader( sqlCmd, "Reading rowcount and table space info" );

				ret = new LogTableRowCount( mDataSourceConf.Levels.Count );

				// First result: counts per level; unknown or out-of-range names are dropped and
				// counts mapping to the same index add up.
				while( sqlDr.Read() )
				{
					string level = sqlDr.GetString( 1 );
					int l = mDataSourceConf.Levels.Str2Idx( level );
					if( l >= 0 && l < ret.RowCount.Length )
						ret.RowCount[ l ] += sqlDr.GetInt32( 0 );
				}

				// Second result: the earliest row date, left unset when Min gives NULL for an
				// empty table.
				if( sqlDr.NextResult() && sqlDr.Read() && !sqlDr.IsDBNull( 0 ) )
				{
					ret.OldestRow = sqlDr.GetDateTime( 0 );
				}

				// Third result: sp_spaceused, whose fourth and fifth columns hold data and index
				// sizes as text such as "1234 KB"; the part up to the first space is parsed. E.g.
				// the space is at index 4, Substring(0, 5) is "1234 " and long.Parse accepts the
				// trailing space, giving 1234.
				if( sqlDr.NextResult() && sqlDr.Read() )
				{
					string dataSize = sqlDr.GetString( 3 );
					string indexSize = sqlDr.GetString( 4 );
					int numberLength = dataSize.IndexOf( ' ' );
					if( numberLength > 0 )
						ret.DataSize = long.Parse( dataSize.Substring( 0, numberLength + 1 ) );
					numberLength = indexSize.IndexOf( ' ' );
					if( numberLength > 0 )
						ret.IndexSize = long.Parse( indexSize.Substring( 0, numberLength + 1 ) );
				}
			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading from log table in database", e );
			}

			sqlConn.Close();
			return ret;
		}


		// ------------------------------------------------------------------
		//-- CleanUpLogTable
		// ------------------------------------------------------------------
		// Params: Date: removes all rows with date <= Date
		// 		   Levels: Array with level indexes to remove, negative entries are ignored
		// Returns: No of rows affected
		// ------------------------------------------------------------------
		public int CleanUpLogTable( DateTime Date, int[] Levels )
		{
			// convert level indexes to level names
			string[] tLevels = new string[ Levels.Length ];
			// Valid level names are packed at the front of tLevels and the rest is set to null, so
			// the statement builder, which stops at the first null, sees only real names. E.g.
			// Levels {1, -1, 3} gives {name of 1, name of 3, null}.
			int n = 0;
			for( int i = 0; i < Levels.Length; i++ )
			{
				if( Levels[ i ] >= 0 )
					tLevels[ n++ ] = mDataSourceConf.Levels.Idx2Str( Levels[ i ] );
			}
			for( ; n < Levels.Length; n++ )
				tLevels[ n ] = null;

			SqlConnection sqlConn = null;
			int rowsAffected = 0;
			sqlConn = DbConnect();
			if( sqlConn == null )
				return -1;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlCleanUpStatement( mTableName, Date, tLevels );
				// Returns the number of rows the delete removed.
				rowsAffected = ExecuteNonQuery( sqlCmd, "Clean up log table" );
			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error during clean up in log table", e );
			}

			sqlConn.Close();
			return rowsAffected;
		}
		#region -- LoggerItems
		// ------------------------------------------------------------------
		//-- GetLoggerItems
		// ------------------------------------------------------------------
		public LoggerItemCollection GetLoggerItems()
		{
			// Each result row pairs a logger name with the latest date it appeared; the method
			// gives null when the table has no rows.
			LoggerItemCollection loggers = null;
			SqlConnection sqlConn = null;

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlAllLoggerStatement( mTableName );

				SqlDataReader sqlDr = ExecuteReader( sqlCmd, "Reading log rows - all loggernames" );
				if( !sqlDr.HasRows )
				{
					sqlConn.Close();
					return null;
				}

				loggers = new LoggerItemCollection();

				while( sqlDr.Read() )
				{
					LoggerItem newItem = new LoggerItem();

					newItem.Name = sqlDr.GetString( 0 );
					newItem.LastUsed = sqlDr.GetDateTime( 1 );

					loggers.Add( newItem );
				}

				sqlConn.Close();
			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading logrows from database collecting all logger names", e );
			}
			return loggers;
		}
		#endregion
		#region -- ThreadItems
		// ------------------------------------------------------------------
		//-- GetThreadItems
		// ------------------------------------------------------------------
		public ThreadItemCollection GetThreadItems()
		{
			// Same as GetLoggerItems, collecting thread names with their latest date.
			ThreadItemCollection threads = null;
			SqlConnection sqlConn = null;

			sqlConn = DbConnect();
			if( sqlConn == null )
				return null;

			try
			{
				SqlCommand sqlCmd = sqlConn.CreateCommand();
				sqlCmd.CommandText = DbStatements.GetSqlAllThreadStatement( mTableName );

				SqlDataReader sqlDr = ExecuteReader( sqlCmd, "Reading log rows - all Thread names" );
				if( !sqlDr.HasRows )
				{
					sqlConn.Close();
					return null;
				}

				threads = new ThreadItemCollection();

				while( sqlDr.Read() )
				{
					ThreadItem newItem = new ThreadItem();

					newItem.Name = sqlDr.GetString( 0 );
					newItem.LastUsed = sqlDr.GetDateTime( 1 );

					threads.Add( newItem );
				}

				sqlConn.Close();
			}
			catch( Exception e )
			{
				sqlConn.Close();
				throw new ApplicationException( "Error reading logrows from database collecting all Thread names", e );
			}
			return threads;
		}
		#endregion

		#region Private Methods
		//////////////////////////////////////////////////////////////////////////////
		private SqlConnection DbConnect()
		{
			// Opens a new connection on each call and leaves closing to the caller; any failure is
			// rethrown as ApplicationException with the inner message, so it returns an open
			// connection or throws.
			SqlConnection dbConn = null;
			try
			{
				log.Debug( "Connecting to datasource" );
				dbConn = new SqlConnection( mConnectionString );
                dbConn.Open();
			}
			catch( Exception e )
			{
				throw new ApplicationException( "Error Connection to Datasource." +
					" Error message: " + e.Message, e );
			}
			return dbConn;
		}

		private SqlDataReader ExecuteReader( SqlCommand sqlCmd, string logtext )
		{
			// Logs the SQL at debug level, sets the configured timeout and times only the execute
			// call; on failure the SQL is logged as an error and the exception is thrown on.
			log.Debug( logtext + " Sql: " + sqlCmd.CommandText );
			sqlCmd.CommandTimeout = mSqlCommandTimeout;

			DateTime start = DateTime.Now;
			SqlDataReader sqlDr;
			try
			{
				sqlDr = sqlCmd.ExecuteReader();
			}
			catch( Exception e )
			{
				log.Error( "Error executing SQL statement for (" + logtext + "): " + sqlCmd.CommandText );
				throw e;
			}
			TimeSpan difference = DateTime.Now.Subtract( start );
			log.Debug( logtext + " Timed used " + difference.ToString() );

			return sqlDr;
		}

		private int ExecuteNonQuery( SqlCommand sqlCmd, string logtext )
		{
			// Same logging and timing as ExecuteReader, also logging how many rows were affected.
			log.Debug( logtext + " Sql: " + sqlCmd.CommandText );
			sqlCmd.CommandTimeout = mSqlCommandTimeout;

			DateTime start = DateTime.Now;
			int noOfRowsAffected;
			try
			{
				noOfRowsAffected = sqlCmd.ExecuteNonQuery();
			}
			catch( Exception e )
			{
				log.Error( "Error executing SQL statement for (" + logtext + "): " + sqlCmd.CommandText );
				throw e;
			}
			TimeSpan difference = DateTime.Now.Subtract( start );
			log.Debug( logtext + " Timed used " + difference.ToString() + "No of rows affected: " + noOfRowsAffected );

			return noOfRowsAffected;
		}
		#endregion
	}

}
