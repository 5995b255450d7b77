using System;
using System.Data;
using System.Data.OleDb;
using System.Data.OleDb;

namespace DataAccess
{
    /// <summary>
    /// Table gateway for tb_ClientProfile with two connection modes. With a non-empty
    /// ConnectionString, every operation opens a fresh connection and disposes it afterwards. With
    /// an empty ConnectionString, the external Connection is used, and it is closed afterwards only
    /// if this object had to open it.
    /// </summary>
    public class tb_ClientProfile
    {
        private OleDbTransaction _Transaction = null;
        private OleDbConnection  _Connection  = null;
        private string _ConnectionString = string.Empty;

        private string _WhereClause = string.Empty;

        private DataTable _DataTable = null;
        private DataRow   _NewRow = null;

        /// <summary>
        /// This records that OpenConnection opened the external connection, so CloseConnection
        /// closes only what this object opened and leaves a caller's open connection open.
        /// </summary>
        private bool closeExternalConnectionAfterUse = false;

        #region Operator Constructor

        public tb_ClientProfile()
        {
            _ConnectionString = Generic.Config.ConnectionString;
        }

        public tb_ClientProfile(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }
        public tb_ClientProfile(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }
        /// <summary>
        /// These constructors leave the connection string empty, so external mode applies. A null
        /// connection here makes the first OpenConnection throw NullReferenceException.
        /// </summary>
        public tb_ClientProfile(OleDbConnection cnExternalConnection)
        {
            _Connection = cnExternalConnection;
        }
        public tb_ClientProfile(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }

        #endregion

        #region Constructor Properties

        public OleDbTransaction Transaction
        {
            get
            {
                return _Transaction;
            }
            set
            {
                if (_Transaction == value)
                    return;
                _Transaction = value;
            }
        }
        public OleDbConnection Connection
        {
            get
            {
                return _Connection;
            }
            set
            {
                if (_Connection == value)
                    return;

                _Connection = value;
            }
        }
        /// <summary>
        /// Setting this to "" switches the next OpenConnection to external mode, where whatever
        /// Connection holds is used. Set Connection after emptying it, because closing in owned
        /// mode sets the connection to null.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                if (_ConnectionString == value)
                    return;

                _ConnectionString = value;
            }
        }
        public string WhereClause
        {
            get
            {
                return _WhereClause;
            }
            set
            {
                if (_WhereClause == value)
                    return;

                _WhereClause = value;
            }
        }
        /// <summary>
        /// Every get runs the SELECT again and replaces _NewRow, so two reads hit the database
        /// twice and return different DataTable instances. Keep the result in a variable when
        /// several rows or columns are needed.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                _DataTable = GetDataTable(); 
                return _DataTable;
            }
        }
        #endregion

        #region Insert | Update Methods

// Insert method
public int Insert(DataRow row)
        {
            // In owned mode this opens a new connection on every call. It must be matched by the
            // CloseConnection in finally, because opening an already open connection throws.
            OpenConnection();
            
            int intResult = 0;


            // OleDb binds parameters by position, not by name, so the Add calls below must follow
            // the column order of the VALUES list exactly. The SQL and the 51 Add calls must
            // change together.
            OleDbCommand cmdInsert = new OleDbCommand("INSERT INTO [tb_ClientProfile]([AccountNo],[Age],[AreaFK],[BrithPlace],[BusinessAddress],[BusinessInterest],[BusinessPermitNo],[BusinessType],[Capitalization],[CheckingAccount],[ConcurrencyId],[DateEntered],[DateModified],[DateOfBirth],[DateOfIssue],[DurationOfPosition],[EmployerAddress],[EmployerBusinessType],[EmployerName],[EmploymentStatus],[EnteredBy],[IsActive],[LengthOfStayDays],[LengthOfStayMonths],[LengthOfStayYears],[LivingStatus],[MaritalStatus],[MobileNo],[ModifiedBy],[Name],[NetIncome],[Notes],[OfflineAction],[OtherIncome],[OtherIncomeSource],[PhoneNo],[PK],[PlaceOfIssue],[Position],[RegularIncome],[RegularIncomeSource],[ResidenceAddress],[ResidenceCertificateNo],[SavingAccount],[SpauseBirthPlace],[SpauseDateOfBirth],[SpouseName],[TotalExpenses],[TotalIncome],[TradeName],[YourBank])" +
"VALUES(@AccountNo,@Age,@AreaFK,@BrithPlace,@BusinessAddress,@BusinessInterest,@BusinessPermitNo,@BusinessType,@Capitalization,@CheckingAccount,@ConcurrencyId,@DateEntered,@DateModified,@DateOfBirth,@DateOfIssue,@DurationOfPosition,@EmployerAddress,@EmployerBusinessType,@EmployerName,@EmploymentStatus,@EnteredBy,@IsActive,@LengthOfStayDays,@LengthOfStayMonths,@LengthOfStayYears,@LivingStatus,@MaritalStatus,@MobileNo,@ModifiedBy,@Name,@NetIncome,@Notes,@OfflineAction,@OtherIncome,@OtherIncomeSource,@PhoneNo,@PK,@PlaceOfIssue,@Position,@RegularIncome,@RegularIncomeSource,@ResidenceAddress,@ResidenceCertificateNo,@SavingAccount,@SpauseBirthPlace,@SpauseDateOfBirth,@SpouseName,@TotalExpenses,@TotalIncome,@TradeName,@YourBank)");


            // The connection is assigned after OpenConnection because, in owned mode,
            // OpenConnection may have just created it.
            cmdInsert.Connection = _Connection;

            if (_Transaction != null){
                cmdInsert.Transaction = _Transaction;
            }

            		cmdInsert.Parameters.Add("@AccountNo", System.Data.OleDb.OleDbType.VarChar).Value = row["AccountNo"];
		cmdInsert.Parameters.Add("@Age", System.Data.OleDb.OleDbType.Integer).Value = row["Age"];
		cmdInsert.Parameters.Add("@AreaFK", System.Data.OleDb.OleDbType.Integer).Value = row["AreaFK"];
		cmdInsert.Parameters.Add("@BrithPlace", System.Data.OleDb.OleDbType.VarChar).Value = row["BrithPlace"];
		cmdInsert.Parameters.Add("@BusinessAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessAddress"];
		cmdInsert.Parameters.Add("@BusinessInterest", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessInterest"];
		cmdInsert.Parameters.Add("@BusinessPermitNo", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessPermitNo"];
		cmdInsert.Parameters.Add("@BusinessType", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessType"];
		cmdInsert.Parameters.Add("@Capitalization", System.Data.OleDb.OleDbType.VarChar).Value = row["Capitalization"];
		cmdInsert.Parameters.Add("@CheckingAccount", System.Data.OleDb.OleDbType.VarChar).Value = row["CheckingAccount"];
		cmdInsert.Parameters.Add("@ConcurrencyId", System.Data.OleDb.OleDbType.Integer).Value = row["ConcurrencyId"];
		cmdInsert.Parameters.Add("@DateEntered", System.Data.OleDb.OleDbType.Date).Value = row["DateEntered"];
		cmdInsert.Parameters.Add("@DateModified", System.Data.OleDb.OleDbType.Date).Value = row["DateModified"];
		cmdInsert.Parameters.Add("@DateOfBirth", System.Data.OleDb.OleDbType.Date).Value = row["DateOfBirth"];
		cmdInsert.Parameters.Add("@DateOfIssue", System.Data.OleDb.OleDbType.Date).Value = row["DateOfIssue"];
		cmdInsert.Parameters.Add("@DurationOfPosition", System.Data.OleDb.OleDbType.VarChar).Value = row["DurationOfPosition"];
		cmdInsert.Parameters.Add("@EmployerAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerAddress"];
		cmdInsert.Parameters.Add("@EmployerBusinessType", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerBusinessType"];
		cmdInsert.Parameters.Add("@EmployerName", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerName"];
		cmdInsert.Parameters.Add("@EmploymentStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["EmploymentStatus"];
		cmdInsert.Parameters.Add("@EnteredBy", System.Data.OleDb.OleDbType.VarChar).Value = row["EnteredBy"];
		cmdInsert.Parameters.Add("@IsActive", System.Data.OleDb.OleDbType.Boolean).Value = row["IsActive"];
		cmdInsert.Parameters.Add("@LengthOfStayDays", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayDays"];
		cmdInsert.Parameters.Add("@LengthOfStayMonths", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayMonths"];
		cmdInsert.Parameters.Add("@LengthOfStayYears", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayYears"];
		cmdInsert.Parameters.Add("@LivingStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["LivingStatus"];
		cmdInsert.Parameters.Add("@MaritalStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["MaritalStatus"];
		cmdInsert.Parameters.Add("@MobileNo", System.Data.OleDb.OleDbType.VarChar).Value = row["MobileNo"];
		cmdInsert.Parameters.Add("@ModifiedBy", System.Data.OleDb.OleDbType.VarChar).Value = row["ModifiedBy"];
		cmdInsert.Parameters.Add("@Name", System.Data.OleDb.OleDbType.VarChar).Value = row["Name"];
		cmdInsert.Parameters.Add("@NetIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["NetIncome"];
		cmdInsert.Parameters.Add("@Notes", System.Data.OleDb.OleDbType.VarChar).Value = row["Notes"];
		cmdInsert.Parameters.Add("@OfflineAction", System.Data.OleDb.OleDbType.Integer).Value = row["OfflineAction"];
		cmdInsert.Parameters.Add("@OtherIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["OtherIncome"];
		cmdInsert.Parameters.Add("@OtherIncomeSource", System.Data.OleDb.OleDbType.VarChar).Value = row["OtherIncomeSource"];
		cmdInsert.Parameters.Add("@PhoneNo", System.Data.OleDb.OleDbType.VarChar).Value = row["PhoneNo"];
		cmdInsert.Parameters.Add("@PK", System.Data.OleDb.OleDbType.Integer).Value = row["PK"];
		cmdInsert.Parameters.Add("@PlaceOfIssue", System.Data.OleDb.OleDbType.VarChar).Value = row["PlaceOfIssue"];
		cmdInsert.Parameters.Add("@Position", System.Data.OleDb.OleDbType.VarChar).Value = row["Position"];
		cmdInsert.Parameters.Add("@RegularIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["RegularIncome"];
		cmdInsert.Parameters.Add("@RegularIncomeSource", System.Data.OleDb.OleDbType.VarChar).Value = row["RegularIncomeSource"];
		cmdInsert.Parameters.Add("@ResidenceAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["ResidenceAddress"];
		cmdInsert.Parameters.Add("@ResidenceCertificateNo", System.Data.OleDb.OleDbType.VarChar).Value = row["ResidenceCertificateNo"];
		cmdInsert.Parameters.Add("@SavingAccount", System.Data.OleDb.OleDbType.VarChar).Value = row["SavingAccount"];
		cmdInsert.Parameters.Add("@SpauseBirthPlace", System.Data.OleDb.OleDbType.VarChar).Value = row["SpauseBirthPlace"];
		cmdInsert.Parameters.Add("@SpauseDateOfBirth", System.Data.OleDb.OleDbType.Date).Value = row["SpauseDateOfBirth"];
		cmdInsert.Parameters.Add("@SpouseName", System.Data.OleDb.OleDbType.VarChar).Value = row["SpouseName"];
		cmdInsert.Parameters.Add("@TotalExpenses", System.Data.OleDb.OleDbType.Decimal).Value = row["TotalExpenses"];
		cmdInsert.Parameters.Add("@TotalIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["TotalIncome"];
		cmdInsert.Parameters.Add("@TradeName", System.Data.OleDb.OleDbType.VarChar).Value = row["TradeName"];
		cmdInsert.Parameters.Add("@YourBank", System.Data.OleDb.OleDbType.VarChar).Value = row["YourBank"];


       



            try
            {

                // This returns the number of rows inserted, which is 1 when the insert succeeds.
                intResult = cmdInsert.ExecuteNonQuery();

            }
            catch (System.Exception ex)
            {

                // The original exception is flattened into the message text, including its type
                // and stack trace. InnerException is left null, and catching code sees only
                // System.Exception.
                throw new Exception(ex.ToString());

            }
            finally
            {


                // This runs on failure as well, so an owned connection is never left open and an
                // external one is closed only if it was opened here.
                CloseConnection();


                if (cmdInsert != null){
                    cmdInsert.Dispose();
                    cmdInsert = null;
                }


            }


            return intResult;
        }

// Method that will execute Update statement
        public int Update(DataRow row)
        {   
            // Uses the same open and close pairing as Insert. The row must contain every column
            // named below, or the indexer throws before the command runs.
            OpenConnection();

            int intResult = 0;

            OleDbCommand cmdUpdate = new OleDbCommand("UPDATE [tb_ClientProfile] SET [AccountNo] = @AccountNo,[Age] = @Age,[AreaFK] = @AreaFK,[BrithPlace] = @BrithPlace,[BusinessAddress] = @BusinessAddress,[BusinessInterest] = @BusinessInterest,[BusinessPermitNo] = @BusinessPermitNo,[BusinessType] = @BusinessType,[Capitalization] = @Capitalization,[CheckingAccount] = @CheckingAccount,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[DateOfBirth] = @DateOfBirth,[DateOfIssue] = @DateOfIssue,[DurationOfPosition] = @DurationOfPosition,[EmployerAddress] = @EmployerAddress,[EmployerBusinessType] = @EmployerBusinessType,[EmployerName] = @EmployerName,[EmploymentStatus] = @EmploymentStatus,[EnteredBy] = @EnteredBy,[IsActive] = @IsActive,[LengthOfStayDays] = @LengthOfStayDays,[LengthOfStayMonths] = @LengthOfStayMonths,[LengthOfStayYears] = @LengthOfStayYears,[LivingStatus] = @LivingStatus,[MaritalStatus] = @MaritalStatus,[MobileNo] = @MobileNo,[ModifiedBy] = @ModifiedBy,[Name] = @Name,[NetIncome] = @NetIncome,[Notes] = @Notes,[OfflineAction] = @OfflineAction,[OtherIncome] = @OtherIncome,[OtherIncomeSource] = @OtherIncomeSource,[PhoneNo] = @PhoneNo,[PK] = @PK,[PlaceOfIssue] = @PlaceOfIssue,[Position] = @Position,[RegularIncome] = @RegularIncome,[RegularIncomeSource] = @RegularIncomeSource,[ResidenceAddress] = @ResidenceAddress,[ResidenceCertificateNo] = @ResidenceCertificateNo,[SavingAccount] = @SavingAccount,[SpauseBirthPlace] = @SpauseBirthPlace,[SpauseDateOfBirth] = @SpauseDateOfBirth,[SpouseName] = @SpouseName,[TotalExpenses] = @TotalExpenses,[TotalIncome] = @TotalIncome,[TradeName] = @TradeName,[YourBank] = @YourBank WHERE [PK] = @PK");
            
            cmdUpdate.Connection = _Connection;

            if (_Transaction != null)
                cmdUpdate.Transaction = _Transaction;

            		cmdUpdate.Parameters.Add("@AccountNo", System.Data.OleDb.OleDbType.VarChar).Value = row["AccountNo"];
		cmdUpdate.Parameters.Add("@Age", System.Data.OleDb.OleDbType.Integer).Value = row["Age"];
		cmdUpdate.Parameters.Add("@AreaFK", System.Data.OleDb.OleDbType.Integer).Value = row["AreaFK"];
		cmdUpdate.Parameters.Add("@BrithPlace", System.Data.OleDb.OleDbType.VarChar).Value = row["BrithPlace"];
		cmdUpdate.Parameters.Add("@BusinessAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessAddress"];
		cmdUpdate.Parameters.Add("@BusinessInterest", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessInterest"];
		cmdUpdate.Parameters.Add("@BusinessPermitNo", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessPermitNo"];
		cmdUpdate.Parameters.Add("@BusinessType", System.Data.OleDb.OleDbType.VarChar).Value = row["BusinessType"];
		cmdUpdate.Parameters.Add("@Capitalization", System.Data.OleDb.OleDbType.VarChar).Value = row["Capitalization"];
		cmdUpdate.Parameters.Add("@CheckingAccount", System.Data.OleDb.OleDbType.VarChar).Value = row["CheckingAccount"];
		cmdUpdate.Parameters.Add("@ConcurrencyId", System.Data.OleDb.OleDbType.Integer).Value = row["ConcurrencyId"];
		cmdUpdate.Parameters.Add("@DateEntered", System.Data.OleDb.OleDbType.Date).Value = row["DateEntered"];
		cmdUpdate.Parameters.Add("@DateModified", System.Data.OleDb.OleDbType.Date).Value = row["DateModified"];
		cmdUpdate.Parameters.Add("@DateOfBirth", System.Data.OleDb.OleDbType.Date).Value = row["DateOfBirth"];
		cmdUpdate.Parameters.Add("@DateOfIssue", System.Data.OleDb.OleDbType.Date).Value = row["DateOfIssue"];
		cmdUpdate.Parameters.Add("@DurationOfPosition", System.Data.OleDb.OleDbType.VarChar).Value = row["DurationOfPosition"];
		cmdUpdate.Parameters.Add("@EmployerAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerAddress"];
		cmdUpdate.Parameters.Add("@EmployerBusinessType", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerBusinessType"];
		cmdUpdate.Parameters.Add("@EmployerName", System.Data.OleDb.OleDbType.VarChar).Value = row["EmployerName"];
		cmdUpdate.Parameters.Add("@EmploymentStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["EmploymentStatus"];
		cmdUpdate.Parameters.Add("@EnteredBy", System.Data.OleDb.OleDbType.VarChar).Value = row["EnteredBy"];
		cmdUpdate.Parameters.Add("@IsActive", System.Data.OleDb.OleDbType.Boolean).Value = row["IsActive"];
		cmdUpdate.Parameters.Add("@LengthOfStayDays", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayDays"];
		cmdUpdate.Parameters.Add("@LengthOfStayMonths", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayMonths"];
		cmdUpdate.Parameters.Add("@LengthOfStayYears", System.Data.OleDb.OleDbType.Integer).Value = row["LengthOfStayYears"];
		cmdUpdate.Parameters.Add("@LivingStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["LivingStatus"];
		cmdUpdate.Parameters.Add("@MaritalStatus", System.Data.OleDb.OleDbType.VarChar).Value = row["MaritalStatus"];
		cmdUpdate.Parameters.Add("@MobileNo", System.Data.OleDb.OleDbType.VarChar).Value = row["MobileNo"];
		cmdUpdate.Parameters.Add("@ModifiedBy", System.Data.OleDb.OleDbType.VarChar).Value = row["ModifiedBy"];
		cmdUpdate.Parameters.Add("@Name", System.Data.OleDb.OleDbType.VarChar).Value = row["Name"];
		cmdUpdate.Parameters.Add("@NetIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["NetIncome"];
		cmdUpdate.Parameters.Add("@Notes", System.Data.OleDb.OleDbType.VarChar).Value = row["Notes"];
		cmdUpdate.Parameters.Add("@OfflineAction", System.Data.OleDb.OleDbType.Integer).Value = row["OfflineAction"];
		cmdUpdate.Parameters.Add("@OtherIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["OtherIncome"];
		cmdUpdate.Parameters.Add("@OtherIncomeSource", System.Data.OleDb.OleDbType.VarChar).Value = row["OtherIncomeSource"];
		cmdUpdate.Parameters.Add("@PhoneNo", System.Data.OleDb.OleDbType.VarChar).Value = row["PhoneNo"];
		cmdUpdate.Parameters.Add("@PK", System.Data.OleDb.OleDbType.Integer).Value = row["PK"];
		cmdUpdate.Parameters.Add("@PlaceOfIssue", System.Data.OleDb.OleDbType.VarChar).Value = row["PlaceOfIssue"];
		cmdUpdate.Parameters.Add("@Position", System.Data.OleDb.OleDbType.VarChar).Value = row["Position"];
		cmdUpdate.Parameters.Add("@RegularIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["RegularIncome"];
		cmdUpdate.Parameters.Add("@RegularIncomeSource", System.Data.OleDb.OleDbType.VarChar).Value = row["RegularIncomeSource"];
		cmdUpdate.Parameters.Add("@ResidenceAddress", System.Data.OleDb.OleDbType.VarChar).Value = row["ResidenceAddress"];
		cmdUpdate.Parameters.Add("@ResidenceCertificateNo", System.Data.OleDb.OleDbType.VarChar).Value = row["ResidenceCertificateNo"];
		cmdUpdate.Parameters.Add("@SavingAccount", System.Data.OleDb.OleDbType.VarChar).Value = row["SavingAccount"];
		cmdUpdate.Parameters.Add("@SpauseBirthPlace", System.Data.OleDb.OleDbType.VarChar).Value = row["SpauseBirthPlace"];
		cmdUpdate.Parameters.Add("@SpauseDateOfBirth", System.Data.OleDb.OleDbType.Date).Value = row["SpauseDateOfBirth"];
		cmdUpdate.Parameters.Add("@SpouseName", System.Data.OleDb.OleDbType.VarChar).Value = row["SpouseName"];
		cmdUpdate.Parameters.Add("@TotalExpenses", System.Data.OleDb.OleDbType.Decimal).Value = row["TotalExpenses"];
		cmdUpdate.Parameters.Add("@TotalIncome", System.Data.OleDb.OleDbType.Decimal).Value = row["TotalIncome"];
		cmdUpdate.Parameters.Add("@TradeName", System.Data.OleDb.OleDbType.VarChar).Value = row["TradeName"];
		cmdUpdate.Parameters.Add("@YourBank", System.Data.OleDb.OleDbType.VarChar).Value = row["YourBank"];


            

            try
            {

                intResult = cmdUpdate.ExecuteNonQuery();

            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.ToString());

            }
            finally
            {


                CloseConnection();

                if (cmdUpdate != null){
                    cmdUpdate.Dispose();
                    cmdUpdate = null;
                }


            }


            return intResult;


        }

// Deletes record from table as supplied with 
        public int DeleteByKey(string strKey)
        {
            int intRowsAffected = 0;

            try
            {
                                // Parsing with the invariant culture means "12" deletes PK 12,
                                // while "", "12.0" or "abc" throw FormatException, which the catch
                                // below wraps. Only the parsed integer, never strKey itself,
                                // reaches the SQL text.
                                int intKey = int.Parse(strKey, System.Globalization.CultureInfo.InvariantCulture);
                                intRowsAffected = DeleteAll("WHERE tb_ClientProfile.PK=" + intKey.ToString(System.Globalization.CultureInfo.InvariantCulture));

            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.ToString());

            }
            finally
            {
            }

            return intRowsAffected;

        }

// Deletes all records that match to the where clause
        public int DeleteAll(string strWhereClause)
        {
            
            int intResult = 0;

            OpenConnection();

            // The clause is appended after "tb_ClientProfile " and must carry its own WHERE
            // keyword, e.g. "WHERE tb_ClientProfile.PK=5". An empty string deletes every row in
            // the table.
            OleDbCommand cmDelete = new OleDbCommand("DELETE FROM tb_ClientProfile " + strWhereClause);
            cmDelete.Connection = _Connection;
            
            if (_Transaction != null) cmDelete.Transaction = _Transaction; 
        
            try
            {
                                intResult = cmDelete.ExecuteNonQuery();
          

            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.ToString());

            }
            finally
            {
                CloseConnection();


                if (cmDelete != null){
                    cmDelete.Dispose();
                    cmDelete = null;
                }
            }


            return intResult;

        }

        #endregion

        #region DataReader Methods

// Method that will execute Select Stament to table
        private DataTable GetDataTable()
        {

            OpenConnection();


            //Part of the Where clause is attached to the select statement            

            OleDbDataAdapter odapterViewTable  = new OleDbDataAdapter ("SELECT tb_ClientProfile.AccountNo,tb_ClientProfile.Age,tb_ClientProfile.AreaFK,tb_ClientProfile.BrithPlace,tb_ClientProfile.BusinessAddress,tb_ClientProfile.BusinessInterest,tb_ClientProfile.BusinessPermitNo,tb_ClientProfile.BusinessType,tb_ClientProfile.Capitalization,tb_ClientProfile.CheckingAccount,tb_ClientProfile.ConcurrencyId,tb_ClientProfile.DateEntered,tb_ClientProfile.DateModified,tb_ClientProfile.DateOfBirth,tb_ClientProfile.DateOfIssue,tb_ClientProfile.DurationOfPosition,tb_ClientProfile.EmployerAddress,tb_ClientProfile.EmployerBusinessType,tb_ClientProfile.EmployerName,tb_ClientProfile.EmploymentStatus,tb_ClientProfile.EnteredBy,tb_ClientProfile.IsActive,tb_ClientProfile.LengthOfStayDays,tb_ClientProfile.LengthOfStayMonths,tb_ClientProfile.LengthOfStayYears,tb_ClientProfile.LivingStatus,tb_ClientProfile.MaritalStatus,tb_ClientProfile.MobileNo,tb_ClientProfile.ModifiedBy,tb_ClientProfile.Name,tb_ClientProfile.NetIncome,tb_ClientProfile.Notes,tb_ClientProfile.OfflineAction,tb_ClientProfile.OtherIncome,tb_ClientProfile.OtherIncomeSource,tb_ClientProfile.PhoneNo,tb_ClientProfile.PK,tb_ClientProfile.PlaceOfIssue,tb_ClientProfile.Position,tb_ClientProfile.RegularIncome,tb_ClientProfile.RegularIncomeSource,tb_ClientProfile.ResidenceAddress,tb_ClientProfile.ResidenceCertificateNo,tb_ClientProfile.SavingAccount,tb_ClientProfile.SpauseBirthPlace,tb_ClientProfile.SpauseDateOfBirth,tb_ClientProfile.SpouseName,tb_ClientProfile.TotalExpenses,tb_ClientProfile.TotalIncome,tb_ClientProfile.TradeName,tb_ClientProfile.YourBank " 

+ " FROM tb_ClientProfile " + _WhereClause
                                                                                                                                                                                                                                                                          ,_Connection);
            // _WhereClause follows " FROM tb_ClientProfile " as raw SQL, so it must begin with
            // WHERE or ORDER BY. An empty clause returns every row.
            DataTable dataTable = null;


            try
            {
                
                dataTable = new DataTable();    
                odapterViewTable.Fill(dataTable);
                // _NewRow is refreshed on each read so that NewRow() matches the latest schema.
                // NewRow does not add the row to dataTable.
                _NewRow = dataTable.NewRow();
                   
            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.ToString());

            }
            finally
            {

                // A DataAdapter given an already open connection leaves it open after Fill, so the
                // connection has to be closed here explicitly.
                CloseConnection();
       
                odapterViewTable.Dispose();
                odapterViewTable = null;


            }    
            return dataTable;
            
        }

        private DataRow GetNewRowFormat()
        {

            OpenConnection();


            // The WHERE 1=0 filter returns the column schema with no rows, which is all that is
            // needed to shape a new row.
            OleDbDataAdapter odapterViewTable  = new OleDbDataAdapter ("SELECT tb_ClientProfile.AccountNo,tb_ClientProfile.Age,tb_ClientProfile.AreaFK,tb_ClientProfile.BrithPlace,tb_ClientProfile.BusinessAddress,tb_ClientProfile.BusinessInterest,tb_ClientProfile.BusinessPermitNo,tb_ClientProfile.BusinessType,tb_ClientProfile.Capitalization,tb_ClientProfile.CheckingAccount,tb_ClientProfile.ConcurrencyId,tb_ClientProfile.DateEntered,tb_ClientProfile.DateModified,tb_ClientProfile.DateOfBirth,tb_ClientProfile.DateOfIssue,tb_ClientProfile.DurationOfPosition,tb_ClientProfile.EmployerAddress,tb_ClientProfile.EmployerBusinessType,tb_ClientProfile.EmployerName,tb_ClientProfile.EmploymentStatus,tb_ClientProfile.EnteredBy,tb_ClientProfile.IsActive,tb_ClientProfile.LengthOfStayDays,tb_ClientProfile.LengthOfStayMonths,tb_ClientProfile.LengthOfStayYears,tb_ClientProfile.LivingStatus,tb_ClientProfile.MaritalStatus,tb_ClientProfile.MobileNo,tb_ClientProfile.ModifiedBy,tb_ClientProfile.Name,tb_ClientProfile.NetIncome,tb_ClientProfile.Notes,tb_ClientProfile.OfflineAction,tb_ClientProfile.OtherIncome,tb_ClientProfile.OtherIncomeSource,tb_ClientProfile.PhoneNo,tb_ClientProfile.PK,tb_ClientProfile.PlaceOfIssue,tb_ClientProfile.Position,tb_ClientProfile.RegularIncome,tb_ClientProfile.RegularIncomeSource,tb_ClientProfile.ResidenceAddress,tb_ClientProfile.ResidenceCertificateNo,tb_ClientProfile.SavingAccount,tb_ClientProfile.SpauseBirthPlace,tb_ClientProfile.SpauseDateOfBirth,tb_ClientProfile.SpouseName,tb_ClientProfile.TotalExpenses,tb_ClientProfile.TotalIncome,tb_ClientProfile.TradeName,tb_ClientProfile.YourBank " 


+ " FROM tb_ClientProfile WHERE 1=0"

                                                                                                                                                                                                                                                                          ,_Connection);
            DataTable dataTable = null;


            try
            {

                dataTable = new DataTable();    
                odapterViewTable.Fill(dataTable);
                _NewRow = dataTable.NewRow();

            }
            catch (System.Exception ex)
            {

                throw new Exception(ex.ToString());

            }
            finally
            {

                CloseConnection();

                odapterViewTable.Dispose();
                odapterViewTable = null;


            }
            // This returns a second row, distinct from the _NewRow set above. NewRow() then caches
            // this one in _NewRow.
            return dataTable.NewRow();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// In owned mode, any existing connection is reused only as a holder. Assigning
        /// ConnectionString or calling Open on a connection that is already open throws
        /// InvalidOperationException, so every call must be paired with CloseConnection.
        /// </summary>
        private void OpenConnection()
        {
            if (_ConnectionString != "")
            {
                if (_Connection == null) _Connection = new OleDbConnection();

                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                // In external mode a connection that is not Closed is used as it is and left open
                // afterwards. A null external connection throws NullReferenceException here.
                if (_Connection.State==ConnectionState.Closed)
                {
                    _Connection.Open();    
                    closeExternalConnectionAfterUse = true; 

                }
            }
        }

        private void CloseConnection()
        {
            if (_ConnectionString != "")
            {
                if (_Connection != null)
                {
                    // The connection is disposed and set to null so the next OpenConnection starts
                    // from a fresh connection object.
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                if (closeExternalConnectionAfterUse) { _Connection.Close(); closeExternalConnectionAfterUse = false; }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The same DataRow instance is returned on every call until the next DataTable read
        /// replaces it. Two new records built from one object without reading DataTable in between
        /// therefore share a single row.
        /// </summary>
        public DataRow NewRow()
        {
            if(_NewRow==null)_NewRow = GetNewRowFormat();
            return _NewRow;
        }

        #endregion
    }
}
