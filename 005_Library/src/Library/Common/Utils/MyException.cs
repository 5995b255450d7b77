/*
 * Exception type that, when given an underlying exception, records it as a row in a Jet database
 * in the errlog folder beside the application. The row holds the exception's message and full text
 * with the time, machine name, OS version and user name. Logging runs from the constructors that
 * take an exception and from the UnexpectedException setter. If the row is saved, the path of
 * BugsExplorer.exe in that folder goes to IOHelper.ExecuteFile. Any failure while logging is
 * swallowed, so the caller still gets this exception.
 */
using System;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Common.Utils;

namespace Common.Utils
{
  public class MyException : Exception
  {
    public static string CompanyName = string.Empty;

    private int _appErrorNumber = 0;
    private Exception _unexpectedException = null;
    /// <summary>
    /// Holds the message and full text of the last logged exception for GetLastSavedErrorMsg; it
    /// stays empty until SaveErrorLog runs.
    /// </summary>
    private string strLastSavedError = string.Empty;

    public MyException()
    {
    }

    public MyException(string errorMessage)
      : base(errorMessage)
    {
    }

    /// <summary>
    /// The base message stays the default one; the given exception is kept only as
    /// UnexpectedException, not chained as InnerException, and is logged at once.
    /// </summary>
    public MyException(Exception unexpectedException)
      : base()
    {
      this._unexpectedException = unexpectedException;
      this.SaveErrorLog();
    }

    public MyException(string errorMessage, int errorNumber)
      : base(errorMessage)
    {
      this._appErrorNumber = errorNumber;
    }

    /// <summary>
    /// Here the exception is both InnerException and UnexpectedException; a null innerException
    /// makes the Message read in SaveErrorLog throw inside its try, so nothing is logged.
    /// </summary>
    public MyException(string errorMessage, int errorNumber, Exception innerException)
      : base(errorMessage, innerException)
    {
      this._appErrorNumber = errorNumber;
      this._unexpectedException = innerException;
      this.SaveErrorLog();
    }

    /// <summary>
    /// Only base Exception state is restored; the error number and unexpected exception keep their
    /// defaults after deserialization.
    /// </summary>
    public MyException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public int AppErrorNumber
    {
      get { return _appErrorNumber; }
      set
      {
        if (this._appErrorNumber == value)
          return;

        this._appErrorNumber = value;
        return;
      }
    }

    public Exception UnexpectedException
    {
      get { return _unexpectedException; }
      set
      {
        // Assigning the same instance again returns here, so one exception isn't logged twice;
        // assigning null stores it without logging.
        if (this._unexpectedException == value)
          return;
        this._unexpectedException = value;
        //
        if (this._unexpectedException != null)
          this.SaveErrorLog();
      }
    }

    //Store to the Database the error occured
    private void SaveErrorLog()
    {
      bool blnSaved = false;
      OleDbConnection objConn = null;
      OleDbCommand objComm = null;
      try
      {
        // This is filled before the database work, so the text is kept even if the insert then
        // fails.
        this.strLastSavedError = this._unexpectedException.Message + "\n\n" + this._unexpectedException.ToString();
        objConn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"errlog\errorlogs.mdb;Persist Security Info=False");
        objConn.Open();

        objComm = new OleDbCommand();
        objComm.Connection = objConn;
        objComm.CommandType = System.Data.CommandType.Text;
        objComm.CommandText = "INSERT INTO [tb_ErrorList]([Date],[ErrorMsg],[ErrorMsgDetails],[MachineName],[OSVersion],[UserName])" +
              "VALUES(@Date,@ErrorMsg,@ErrorMsgDetails,@MachineName,@OSVersion,@UserName)";

        // OleDb binds parameters by position, not by name, so these adds must follow the column
        // order of the VALUES list.
        objComm.Parameters.Add("@Date", System.Data.OleDb.OleDbType.Date).Value = DateTime.Now;
        objComm.Parameters.Add("@ErrorMsg", System.Data.OleDb.OleDbType.VarChar).Value = this._unexpectedException.Message;
        objComm.Parameters.Add("@ErrorMsgDetails", System.Data.OleDb.OleDbType.VarChar).Value = this._unexpectedException.ToString(); ;
        objComm.Parameters.Add("@MachineName", System.Data.OleDb.OleDbType.VarChar).Value = Environment.MachineName.ToString();
        objComm.Parameters.Add("@OSVersion", System.Data.OleDb.OleDbType.VarChar).Value = Environment.OSVersion.ToString();
        objComm.Parameters.Add("@UserName", System.Data.OleDb.OleDbType.VarChar).Value = Environment.UserName.ToString();

        objComm.ExecuteNonQuery();

        blnSaved = true;
      }
      catch (Exception)
      {
        // The log could not be written; keep the original error as the one reported.
      }
      finally
      {
        // Runs whether or not the insert succeeded, so the command and connection are handed back
        // for cleanup on both paths.
        DataHelper.CleanOleDBCommand(ref objComm);
        DataHelper.CleanOleDBConnection(ref objConn);
      }
      //
      if (blnSaved == true)
      {
        // Reached only after a saved row; a failure in the launch is ignored like a failed save.
        try
        {            
              IOHelper.ExecuteFile(AppDomain.CurrentDomain.BaseDirectory + "\\errlog\\BugsExplorer.exe", false);
        }
        catch (Exception)
        {
        }
      }
    }

    public string GetLastSavedErrorMsg()
    {
      return this.strLastSavedError;
    }
  }
}
