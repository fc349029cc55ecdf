/*
 * Builds the SQL Server statement texts the provider runs against the log table: ranged and latest
 * row queries, a single-row lookup, per-level counts with space usage, a cleanup delete, distinct
 * logger and thread lists, and a per-period level summary. Every method is static and fills
 * templates or StringBuilders with the column names held in the static fields, the caller's table
 * name, dates formatted by L4NDashUtil.DateTime2MsDbFormat and values passed through
 * L4NDashUtil.SafeSqlParameter. Caller filters carry $Level$-style placeholders that
 * ReplaceFilterColumns turns into column names before they are appended. The column list reads the
 * current session's data source, so the row queries depend on session state.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;

using log4net;

using L4NDash;
using L4NDash.Config;
using L4NDash.State;
using L4NDash.ObjectModel;
using L4NDash.LogRowFilter;

namespace L4NDashSqlServerProvider
{
	/// <summary>
	/// Generator for all dynamic sql statements used by the L4NDash Backend
	/// </summary>
	public class DbStatements
	{

		private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
		// ------------------------------------------------------------------
		//-- SQL Statement and Table Setup:  (they are setup here for easy maintenance)
		// ------------------------------------------------------------------
		#region SQL Statement and Table Setup
		static string mColId = "Id";
		/// <summary>
		/// Column names of the log table; the statements and the filter placeholder mapping refer
		/// to columns only through these fields.
		/// </summary>
		static string mColDate = "Date";
		static string mColLevel = "Level";
		static string mColThread = "Thread";
		static string mColMessage = "Message";
		static string mColLogger = "Logger";
		static string mColException = "Exception";

		/// <summary>
		/// {0} date column, {1} level column, {2} table, {3} formatted cutoff date, {4}
		/// comma-separated level list; because of &lt;= rows dated exactly at the cutoff are
		/// deleted too.
		/// </summary>
		static string mSqlCleanUp = @"Delete From {2}
   Where {0} <= {3} 
     And {1} In ({4})   
";

		/// <summary>
		/// One batch with three result sets in this order: row counts grouped by level, the
		/// earliest date in the table, and sp_spaceused output for the table; GetLogTableRowCount
		/// reads them in the same order.
		/// </summary>
		static string mSqlRowCount = @"Select count(*) as Count, {0}
From {2}
Group By {0}

Select Min({1}) as Maxdate 
From {2}

Execute sp_spaceused {2}
";
		/// <summary>
		/// #SortLevel fixes the display order FATAL to DEBUG and {5} is filled with the #Period
		/// inserts. The first Select counts rows per period and level whose date falls inside the
		/// period, both ends inclusive, plus the optional filter {4}. The second insert adds a zero
		/// row for each period and sorted level with no hits, so each period reports all five
		/// levels. The final order by period then sort code is what GetSummary relies on to group
		/// rows.
		/// </summary>
		static string mSqlSummary = @"
	Create Table #SortLevel (SortCode char(1), Level Varchar(20))

	Insert #SortLevel Values ('1', 'FATAL')
	Insert #SortLevel Values ('2', 'ERROR')
	Insert #SortLevel Values ('3', 'WARN')
	Insert #SortLevel Values ('4', 'INFO')
	Insert #SortLevel Values ('5', 'DEBUG')
  
	Create Table #Period (Period int, Name varchar(20), Comment varchar(255), StartDate Datetime, EndDate Datetime)

	{5}

    Select Period, {1}, Count({0}) as Hits
       Into #Summary
       From {3}, #Period
       Where {3}.{2} Between #Period.StartDate And #Period.EndDate {4}
       Group By Period, Level

    Insert #Summary
    Select Period, Level, 0
       From #Period    P
           ,#SortLevel L
       Where Not Exists (Select 1 from #Summary S Where S.Period = P.Period And S.Level = L.Level)


Select P.Period, P.Name, P.Comment, L.Level, S.Hits, P.StartDate, P.EndDate
	From #Summary S Join #Period P    On S.Period = P.Period
                    Join #SortLevel L On S.Level  = L.Level
        Order By P.Period, L.SortCode 
";


		#endregion
		//-- Private construct - should ONLY be used as a static helper class
		private DbStatements()
		{
			// Any attempt to create an instance fails at once; all members are static.
			throw new L4NDashCore.L4NDashException( log, "Wrong use of DatabaseStatements class, this class should not be instantiated" );
		}

		/// <summary>
		/// Fills the summary template with {0} Id, {1} Level, {2} Date, {3} table, {4} the filter
		/// prefixed with And, {5} the #Period inserts; a null or empty filter becomes empty so the
		/// Where clause ends after the Between test.
		/// </summary>
		public static string GetSqlSummaryStatement( string TableName, string SqlFilter, SummaryTablePeriodItemCollection SumTab )
		{

			if( !String.IsNullOrEmpty( SqlFilter ) )
			{
				SqlFilter = " And " + ReplaceFilterColumns( SqlFilter );
			}
			else
			{
				SqlFilter = String.Empty;
			}

			StringBuilder sb = new StringBuilder();
			sb.AppendFormat( mSqlSummary, mColId, mColLevel, mColDate, TableName, SqlFilter, MakePeriodStatement( SumTab ) );
			return sb.ToString();
		}

		/// <summary>
		/// Emits one Insert #Period line per item, numbered from 1 in collection order; that number
		/// is the Period key the summary groups and sorts by. UpdateStartEnd runs first so
		/// PeriodStart and PeriodEnd are current when formatted. E.g. two items give Period values
		/// 1 and 2.
		/// </summary>
		private static string MakePeriodStatement( SummaryTablePeriodItemCollection SumTab )
		{
			StringBuilder sb = new StringBuilder();

			SumTab.UpdateStartEnd();

			for( int i = 0; i < SumTab.Count; i++ )
			{
				SummaryTablePeriodItem item = SumTab[ i ];

				sb.AppendFormat( @"
Insert #Period Values ({0}, {1}, {2}, {3}, {4} ) "
					, i + 1
					, L4NDashUtil.SafeSqlParameter( item.Name )
					, L4NDashUtil.SafeSqlParameter( item.Comment )
					, L4NDashUtil.DateTime2MsDbFormat( item.PeriodStart, true )
					, L4NDashUtil.DateTime2MsDbFormat( item.PeriodEnd, true )
					);
			}

			return sb.ToString();
		}

		#region -- LogTable Sql Creation
		//////////////////////////////////////////////////////////////////////////////
		//-- SQL for fetching LogRows from DB
		public static string GetSqlLogRowsStatement( string TableName, int NoOfRows, string Level, DateTime StartDate, DateTime EndDate, string SqlFilter )
		{
			// NoOfRows of zero or less omits Top and returns every matching row. Level must not be
			// null; an empty Level skips the level test. Rows come newest first, with Id ordering
			// rows that share a date.
			StringBuilder sqlText = new StringBuilder();
			sqlText.Append( "Select " );

			if( NoOfRows > 0 )
				sqlText.AppendFormat( "Top {0} ", NoOfRows );

			sqlText.Append( GetLogTableColumnList() );
			sqlText.Append( " From " );
			sqlText.Append( TableName );
			// Between makes both StartDate and EndDate inclusive.
			sqlText.AppendFormat( " Where {0} Between {1} And {2} "
				, mColDate
				, L4NDashUtil.DateTime2MsDbFormat( StartDate, true ), L4NDashUtil.DateTime2MsDbFormat( EndDate, true )
				);

			if( Level.Length > 0 )
				sqlText.AppendFormat( " And {0}={1}", mColLevel, L4NDashUtil.SafeSqlParameter( Level ) );

			if( SqlFilter != null && SqlFilter.Length > 0 )
			{
				sqlText.AppendFormat( " And " );
				sqlText.Append( ReplaceFilterColumns( SqlFilter ) );
			}

			sqlText.AppendFormat( " Order By {0} desc, {1} desc "
				, mColDate
				, mColId
				);

			return sqlText.ToString();
		}


		//-- SQL for fetching the X latest LogRows from DB
		public static string GetSqlLatestLogRowsStatement( string TableName, int NoOfRows, string SqlFilter )
		{
			// Unlike the ranged query, Top is always emitted and there is no date range, so a
			// filter forms the whole Where clause. E.g. NoOfRows 50 and no filter gives Select Top
			// 50 ... From table Order By Date desc, Id desc.
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendFormat( "Select Top {0} ", NoOfRows );

			sqlText.Append( GetLogTableColumnList() );

			sqlText.Append( " From " );
			sqlText.Append( TableName );

			if( SqlFilter != null && SqlFilter.Length > 0 )
				sqlText.Append( " Where " + ReplaceFilterColumns( SqlFilter ) );

			sqlText.AppendFormat( " Order By {0} desc, {1} desc "
				, mColDate
				, mColId
				);

			return sqlText.ToString();
		}


		//-- SQL for fetching ONE LogRows from DB
		public static string GetSqlOneLogRowStatement( string TableName, long LogRowId )
		{
			// Looks up one row by Id; the id is numeric and is written into the text directly.
			StringBuilder sqlText = new StringBuilder();
			sqlText.Append( "Select " );

			sqlText.Append( GetLogTableColumnList() );
			sqlText.Append( " From " );
			sqlText.Append( TableName );
			sqlText.AppendFormat( " Where {0}={1} ", mColId, LogRowId );

			return sqlText.ToString();
		}

		//-- SQL for LogTableRowCount
		public static string GetSqlRowCountStatement( string tableName )
		{
			// {0} level column, {1} date column, {2} table.
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendFormat( mSqlRowCount, mColLevel, mColDate, tableName );

			return sqlText.ToString();
		}

		//-- SQL for LogTableCleanUp
		public static string GetSqlCleanUpStatement( string tableName, DateTime date, string[] levels )
		{
			// Levels are joined with commas after SafeSqlParameter, and the loop stops at the
			// first null entry, matching CleanUpLogTable, which packs valid names at the front and
			// pads with nulls. E.g. {"ERROR","DEBUG",null} gives a two-item list.
			StringBuilder sqlText = new StringBuilder();
			StringBuilder levelsText = new StringBuilder();
			int n = 0;
			foreach( string l in levels )
			{
				if( l == null )
					break;
				if( n > 0 )
					levelsText.Append( "," );
				levelsText.Append( L4NDashUtil.SafeSqlParameter( l ) );
				n++;
			}

			sqlText.AppendFormat( mSqlCleanUp, mColDate, mColLevel, tableName, L4NDashUtil.DateTime2MsDbFormat( date, true ), levelsText );

			return sqlText.ToString();
		}
		#endregion
		#region All Logger and all Thread
		//-- SQL for "getting all used loggernames"	
		public static string GetSqlAllLoggerStatement( string tableName )
		{
			StringBuilder sqlText = new StringBuilder();
			// One row per distinct logger with the latest date it logged, sorted by logger name.
			sqlText.AppendFormat( "Select {0}, Max({1}) From {2} Group By {0} Order By {0}", mColLogger, mColDate, tableName );
			return sqlText.ToString();
		}

		//-- SQL for "getting all used Thread names"	
		public static string GetSqlAllThreadStatement( string tableName )
		{
			StringBuilder sqlText = new StringBuilder();
			// Same shape as the logger query, grouped by thread.
			sqlText.AppendFormat( "Select {0}, Max({1}) From {2} Group By {0} Order By {0}", mColThread, mColDate, tableName );
			return sqlText.ToString();
		}
		#endregion
		#region -- Misc

		/// <summary>
		/// Returns the seven fixed columns in the order Id, Date, Thread, Level, Logger, Message,
		/// Exception, then each custom column of the session's data source. FetchLogItems reads
		/// fields by these positions, custom ones from index 7, so the order must not change.
		/// Leading and trailing spaces let the list sit between keywords.
		/// </summary>
		public static string GetLogTableColumnList()
		{
			StringBuilder sqlText = new StringBuilder();

			//ID, DATE, THREAD, LEVEL, LOGGER, MESSAGE, EXCEPTION, CUSTOM-COLUMNS
			sqlText.AppendFormat( " {0}, {1}, {2}, {3}, {4}, {5}, {6}"
				, mColId, mColDate, mColThread, mColLevel, mColLogger, mColMessage, mColException
				);

			DataSourceItem dataSource = SessionData.GetSession().DataSource;
			foreach( CustomColumnItem c in dataSource.CustomColumns )
			{
				sqlText.Append( ',' );
				sqlText.Append( c.Name );
			}

			sqlText.Append( ' ' );

			return sqlText.ToString();
		}

		#endregion
		#region -- Private static function
		/// <summary>
		/// Only $Level$, $Thread$, $Message$, $Logger$ and $Exception$ are replaced; other text,
		/// including any $Date$ or $Id$, passes through unchanged.
		/// </summary>
		private static string ReplaceFilterColumns( string sqlFilter )
		{
			return sqlFilter.Replace( "$Level$", mColLevel )
				.Replace( "$Thread$", mColThread )
				.Replace( "$Message$", mColMessage )
				.Replace( "$Logger$", mColLogger )
				.Replace( "$Exception$", mColException );
		}

		#endregion
	}
}
