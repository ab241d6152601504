/*
 * Wraps OLE DB access to a Jet database file kept in the executable's startup folder, plus a
 * helper that binds tables to grids. Every call builds its own connection from the shared static
 * connection string, so no connection or transaction is held between calls. The parameterised
 * methods copy names and values from a Parameters set onto the command in list order, then either
 * fill a DataSet or execute the command directly. Most methods catch exceptions and report them
 * through a Response or Result struct instead of throwing. getSchema lets exceptions through,
 * while getDataSet and the string-array ExecuteNonQuery signal failure with null or -1.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

/// <summary>
/// class contains all methods to access database
/// </summary>
public class DataAccessLayer
{
    /// <summary>
    /// connection string to database
    /// </summary>
    private static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + @"\data.mdb";

    /// <summary>
    /// outcome of the stored procedure execution
    /// </summary>
    public struct Response
    {
        /// <summary>
        /// returns true if stored procedure has been successfully
        /// </summary>
        public bool IsSuccessful;

        /// <summary>
        /// returns exceptio message if stored procedure failed
        /// </summary>
        public String ExceptionMessage;

        /// <summary>
        /// returns datatable containing rows returned from stored procedure
        /// </summary>
        public DataTable data;

        /// <summary>
        /// number of comitted rows by executing stored procedure
        /// </summary>
        public int RowsEffected;

        /// <summary>
        /// value returned by executing 'Scale' statement
        /// </summary>
        public string ExecuteScalerValue;
    }

    /// <summary>
    /// get database schema
    /// </summary>
    /// <returns></returns>
    public static System.Data.DataTable getSchema()
    {
        // Opened explicitly because GetSchema needs an open connection; a failure here or in
        // GetSchema reaches the caller instead of being wrapped in a Response.
        OleDbConnection cn = new OleDbConnection(ConnectionString);
        cn.Open();
        // The "tables" collection is returned as is, with no filtering by table type.
        DataTable t = cn.GetSchema("tables");
        cn.Close();
        return t;
    }

    /// <summary>
    /// get data from a stored procedure using parameters into datatable object
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <param name="p"></param>
    /// <returns></returns>
    public static Response getData(string StoredProcedure_Name, Parameters p) 
    {
        // Fields keep their default values unless set, so on failure data stays null and
        // RowsEffected stays 0; callers that read .data without checking IsSuccessful get null.
        Response o = new Response();
        try
        {
            // The connection is not opened here: OleDbDataAdapter.Fill opens a closed connection
            // itself and closes it again when done.
            OleDbConnection cn = new OleDbConnection(ConnectionString);

            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);
            cmd.CommandType = CommandType.StoredProcedure;

            // p must not be null, because p.Count would throw inside the try and the call would
            // come back as a failed Response. OleDb binds parameters by position, so the order of
            // AddParameter calls must match the procedure's parameter order.
            for (int i = 0; i < p.Count; i++)
            {
                cmd.Parameters.AddWithValue(p.Names[i], p.Values[i]);
            }

            OleDbDataAdapter da = new OleDbDataAdapter(cmd);

            DataSet dt = new DataSet();
            da.Fill(dt);

            o.IsSuccessful = true;

            // Only the first result set is returned; if the command yields none, Tables[0] throws
            // and the call reports failure even though the command ran.
            o.data = dt.Tables[0];
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            // Only the message is kept; the exception type and stack trace are not passed on.
            o.ExceptionMessage = x.Message;
        }
        return o;
    }

    /// <summary>
    /// get data from a SQL statement contained in 'commandText' into datatable object
    /// </summary>
    /// <param name="commandText"></param>
    /// <param name="p"></param>
    /// <returns></returns>
    public static Response getDataWithCommandText(string commandText, Parameters p)
    {
        Response o = new Response();
        try
        {
            OleDbConnection cn = new OleDbConnection(ConnectionString);

            OleDbCommand cmd = new OleDbCommand(commandText, cn);
            cmd.CommandType = CommandType.Text;

            // Unlike the stored-procedure overload, a null p is accepted and means the command
            // text has no placeholders.
            if (p  != null)
            {
                for (int i = 0; i < p.Count; i++)
                {
                    cmd.Parameters.AddWithValue(p.Names[i], p.Values[i]);
                }
            }
            
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);

            DataSet dt = new DataSet();
            da.Fill(dt);

            o.IsSuccessful = true;

            o.data = dt.Tables[0];
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        return o;
    }

    /// <summary>
    /// get data from a stored procedure into datatable, taking no parameters
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <returns></returns>
    public static Response getData(string StoredProcedure_Name)
    {
        Response o = new Response();
        try
        {
            // Same flow as the parameterised getData without the parameter loop; Fill opens and
            // closes the connection.
            OleDbConnection cn = new OleDbConnection(ConnectionString);
            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);

            cmd.CommandType = CommandType.StoredProcedure;
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
  
            DataSet dt = new DataSet();
            da.Fill(dt);

            o.IsSuccessful = true;
            o.data = dt.Tables[0];
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        return o;
    }

    /// <summary>
    /// Runs SQLQuery as plain text, the default CommandType, and returns every result set as its
    /// own table; any failure returns null with no message, so callers must null-check.
    /// </summary>
    public static DataSet getDataSet(string SQLQuery)
    {
        try
        {
            OleDbConnection cn = new OleDbConnection(ConnectionString);
            OleDbCommand cmd = new OleDbCommand(SQLQuery, cn);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);

            DataSet o = new DataSet();
            da.Fill(o);

            return o;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// execute stored procedure using parameters
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <param name="p"></param>
    /// <returns></returns>
    public static Response ExecuteNonQuery(string StoredProcedure_Name, Parameters p)
    {
        Response o = new Response();
        int RowsEffected = 0;

        // Created outside the try so the state check after the catch can reach it.
        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            cn.Open();

            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);
            cmd.CommandType = CommandType.StoredProcedure;

            for (int i = 0; i < p.Count; i++)
            {
                cmd.Parameters.AddWithValue(p.Names[i], p.Values[i]);
            }

            RowsEffected = cmd.ExecuteNonQuery();

            cn.Close();

            o.IsSuccessful = true;
            o.RowsEffected = RowsEffected;
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        // Reached on both paths; if an exception is thrown between Open and the Close inside the
        // try, the connection is still open and is closed here.
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        return o;
    }

    /// <summary>
    /// execute stored procedure with scaler values
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <param name="p"></param>
    /// <returns></returns>
    public static Response ExecuteScaler(string StoredProcedure_Name, Parameters p)
    {
        Response o = new Response();
        string EffectedResult = "";

        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            cn.Open();

            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);
            cmd.CommandType = CommandType.StoredProcedure;

            for (int i = 0; i < p.Count; i++)
            {
                cmd.Parameters.AddWithValue(p.Names[i], p.Values[i]);
            }

            // Convert.ToString turns a null result (no rows) or DBNull into an empty string, so an
            // empty ExecuteScalerValue does not tell those cases apart from a stored empty string.
            EffectedResult = Convert.ToString(cmd.ExecuteScalar());

            cn.Close();

            o.IsSuccessful = true;
            o.ExecuteScalerValue = EffectedResult;
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        return o;
    }

    /// <summary>
    /// execute stored procedure with no parameters
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <returns></returns>
    public static Response ExecuteNonQuery(string StoredProcedure_Name)
    {
        Response o = new Response();
        int RowsEffected = 0;

        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            cn.Open();

            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);

            cmd.CommandType = CommandType.StoredProcedure;

            RowsEffected = cmd.ExecuteNonQuery();

            cn.Close();

            o.IsSuccessful = true;
            o.RowsEffected = RowsEffected;
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        return o;
    }

    /// <summary>
    /// execute stored procedure with scaler result with NO parameter
    /// </summary>
    /// <param name="StoredProcedure_Name"></param>
    /// <returns></returns>
    public static Response ExecuteScaler(string StoredProcedure_Name)
    {
        Response o = new Response();
        string EffectedResult = "";

        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            cn.Open();

            OleDbCommand cmd = new OleDbCommand(StoredProcedure_Name, cn);
            cmd.CommandType = CommandType.StoredProcedure;

            EffectedResult = Convert.ToString(cmd.ExecuteScalar());

            cn.Close();

            o.IsSuccessful = true;
            o.ExecuteScalerValue = EffectedResult;
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        return o;
    }

    /// <summary>
    /// execute SQL using a command  'no result'
    /// </summary>
    /// <param name="SQLQuery"></param>
    /// <returns></returns>
    public static int ExecuteNonQuery(string[] SQLQuery)
    {
        // One connection serves the whole batch, and statements run in array order with no
        // transaction, so statements already executed stay applied if a later one throws.
        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            int RowEffected = 0;
            cn.Open();
            for (int i =0; i < SQLQuery.Length; i++)
            {
                // Null or empty entries are skipped, so an array holding only such entries returns
                // 0.
                if (SQLQuery[i] != null && SQLQuery[i] != "")
                {
                    OleDbCommand cmd = new OleDbCommand(SQLQuery[i], cn);

                    // Overwritten on each pass, so the result is the count from the last executed
                    // statement, not a total: three updates touching 2, 5 and 1 rows return 1.
                    RowEffected = cmd.ExecuteNonQuery();
                }
            }
            cn.Close();

            return RowEffected;
        }
        catch (Exception)
        {
            // Any failure, including a null array, closes the connection and returns -1; the
            // caller cannot tell which statement failed.
            cn.Close();
            return -1;
        }
    }

    /// <summary>
    /// execute SQL query using parameters 'no result'
    /// </summary>
    /// <param name="commandText"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public static Response ExecuteNonQueryWithCommandText(string commandText, Parameters parameters)
    {
        Response o = new Response();
        int RowsEffected = 0;

        OleDbConnection cn = new OleDbConnection(ConnectionString);
        try
        {
            cn.Open();

            OleDbCommand cmd = new OleDbCommand(commandText, cn);
            cmd.CommandType = CommandType.Text;

            // parameters must not be null here, unlike getDataWithCommandText; the values bind to
            // the command text's placeholders by position in the order they were added.
            for (int i = 0; i < parameters.Count; i++)
            {
                cmd.Parameters.AddWithValue(parameters.Names[i], parameters.Values[i]);
            }

            RowsEffected = cmd.ExecuteNonQuery();

            cn.Close();

            o.IsSuccessful = true;
            o.RowsEffected = RowsEffected;
        }
        catch (Exception x)
        {
            o.IsSuccessful = false;
            o.ExceptionMessage = x.Message;
        }
        if (cn.State != ConnectionState.Closed)
        {
            cn.Close();
        }

        return o;
    }

}

/// <summary>
/// Binds a DataTable to a DataGridView and can lock or hide its columns, reporting errors through
/// Result instead of throwing.
/// </summary>
public class GridViewBinding
{
    /// <summary>
    /// IsSuccessFul is false and ErrorMessage null by default, so only a bind that completes sets
    /// success.
    /// </summary>
    public struct Result
    {
        public bool IsSuccessFul;
        public string ErrorMessage;
    }

    /// <summary>
    /// bind datatable to datagrid with readonly option
    /// </summary>
    /// <param name="grd"></param>
    /// <param name="data"></param>
    /// <param name="IsAllColumns_ReadOnly"></param>
    /// <returns></returns>
    public static Result Bind(DataGridView grd, DataTable data, bool IsAllColumns_ReadOnly)
    {
        Result o = new Result();
        try
        {
            // The read-only loop below works on the columns the grid has after this assignment; a
            // null grd throws here and is reported as a failure.
            grd.DataSource = data;

            if (IsAllColumns_ReadOnly)
            {
                // ReadOnly is set per column, not on the grid, so columns added after this call
                // stay editable.
                for (int i = 0; i < grd.Columns.Count; i++)
                {
                    grd.Columns[i].ReadOnly = true;
                }
            }
            o.IsSuccessFul = true;
        }
        catch (Exception x)
        {
            o.IsSuccessFul = false;
            o.ErrorMessage = x.Message;
        }
        return o;

    }

    /// <summary>
    /// bind datatable to datagrid with readonly option
    /// </summary>
    /// <param name="grd"></param>
    /// <param name="data"></param>
    /// <param name="IsAllColumns_ReadOnly"></param>
    /// <param name="InvisibleColumns"></param>
    /// <returns></returns>
    public static Result Bind(DataGridView grd, DataTable data, bool IsAllColumns_ReadOnly, params string[] InvisibleColumns)
    {
        Result o = new Result();
        try
        {
            grd.DataSource = data;

            if (IsAllColumns_ReadOnly)
            {
                for (int i = 0; i < grd.Columns.Count; i++)
                {
                    grd.Columns[i].ReadOnly = true;
                }
            }

            // InvisibleColumns is null only when a caller passes null explicitly; calling with no
            // extra names gives an empty array and the loop does nothing.
            if (InvisibleColumns != null)
            {
                foreach (String s in InvisibleColumns)
                {
                    // Columns[s] looks a column up by name and yields null for an unknown name, so
                    // setting Visible throws; the result is then a failure even though the data is
                    // already bound and earlier names are hidden.
                    grd.Columns[s].Visible = false;
                }
            }
            
            o.IsSuccessFul = true;
        }
        catch (Exception x)
        {
            o.IsSuccessFul = false;
            o.ErrorMessage = x.Message;
        }
        return o;

    }
}
