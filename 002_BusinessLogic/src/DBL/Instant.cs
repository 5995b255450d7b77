/*
 * Thin static pass-throughs to QuickDataAccess for table reads, arbitrary SQL, row counts, and new
 * key or concurrency values. A shared static flag set through DontReportError decides how read
 * failures are rethrown. The flag stays in effect for every later call until it is changed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Resources;

using Common.Utils;

using DataAccess.Generic;

using Utils = Common.Utils;


namespace BusinessLogic
{
	public class Instant
	{
		private static bool bDontReportError = false;

		public static void DontReportError(bool dontReport)
		{
			bDontReportError = dontReport;
		}

		public static DataTable GetDataTable(string tableName)
		{
			DataTable dataTable = null;

			try
			{
				dataTable = QuickDataAccess.GetDataTable("SELECT * FROM " + tableName);
			}
			catch (Exception ex)
			{
				// With the flag set, the failure is rethrown as a plain Exception carrying only
				// the message; otherwise it is wrapped in MyException.
				if (bDontReportError) {
					throw new Exception(ex.Message);
				} else 
				{
					throw new MyException(ex);
				}
			}

			return dataTable;
		}

		public static DataTable GetDataTableFromSQL(string sqlString)
		{
			DataTable dataTable = null;

			try
			{
				dataTable = QuickDataAccess.GetDataTable(sqlString);
			}
			catch (Exception ex)
			{
				if (bDontReportError) {
					throw new Exception(ex.Message);
				} else 
				{
					throw new MyException(ex);
				}
			}

			return dataTable;
		}


		/// <summary>
		/// Reads the whole table only to obtain its columns. NewRow returns a row with that schema
		/// that is not added to the table.
		/// </summary>
		public static DataRow GetRowSchema(string tableName)
		{
			DataTable dataTable = null;
			
			dataTable = GetDataTable(tableName);
			return dataTable.NewRow();
		}

		public static int DoSQL(string strSQL)
		{
			return QuickDataAccess.DoSQL(strSQL);
		}

		public static int GetRecordCount(string strTableName, string strWhereClause)
		{
			return QuickDataAccess.GetRecordCount(strTableName, strWhereClause);
		}

		public static int GetRecordCount(string strFieldName, string strTableName, string strWhereClause)
		{
			// The field name moves to the last argument when forwarded.
			return QuickDataAccess.GetRecordCount(strTableName, strWhereClause, strFieldName);
		}

		public static long GetConcurrency(string strTableName)
		{
			return QuickDataAccess.GenerateConcurrency(strTableName);
		}

		public static long GetPrimaryKey(string strTableName)
		{
			return QuickDataAccess.GeneratePK(strTableName);
		}
	}
}
