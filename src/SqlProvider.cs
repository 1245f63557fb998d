using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

/// <summary>
/// Enterprise Library-based SqlProvider class for executing stored procedures
/// using parameters
/// </summary>
[Serializable]
public static class SqlProvider 
{

    #region CommandOperations
    /// <summary>
    /// Method with which update stored procedures for a datatable table could
    /// be executed
    /// </summary>
    /// <param name="connName">connection string name</param>
    /// <param name="spName">stored procedure name</param>
    /// <param name="values">Saves logged in username, hostname, domain name, and deleting record id</param>
    /// <returns>an integer specifying the count of records affected</returns>
    public static int PerformUpdate(string connName, string spName, params object [] values)
    {
        if (connName.Length > 0)
        {
            int retVal = 0;

            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                retVal = db1.ExecuteNonQuery(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
                retVal = -1;
            }

            return retVal;
        }
        return -1;
    }

    /// <summary>
    /// Method with which insert stored procedures for a datatable table could
    /// be executed
    /// </summary>
    /// <param name="connName">connection string name</param>
    /// <param name="spName">stored procedure name</param>
    /// <param name="values">Saves created by employee name, and created by domain, created at server date and time, created at workstation date and time and all data values for created record</param>
    /// <returns>integer representing the count of records affected</returns>
    public static int PerformInsert(string connName, string spName, params object[] values)
    {
        int retVal = -1;
        if (connName.Length > 0)
        {
            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                retVal = db1.ExecuteNonQuery(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
        }

        return retVal;
    }

    /// <summary>
    /// Method with which delete stored procedures for a datatable table could
    /// be executed
    /// </summary>
    /// <param name="connName">connection string name</param>
    /// <param name="spName">stored procedure name</param>
    /// <param name="values">Saves logged in username, hostname, domain name, and deleting record id</param>
    /// <returns>integer stating number of rows deleted. Returns -1 for invalid database name or if there is an exception in the query</returns>
    public static int PerformDelete(string connName, string spName, params object [] values)
    {
        int retVal = -1;
        if (connName.Length > 0)
        {
            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                retVal = db1.ExecuteNonQuery(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
        }

        return retVal;
    }
    #endregion

    #region QueryOperations

    /// <summary>
    /// Executes an active stored procedure
    /// </summary>
    /// <param name="connName">Connection string name</param>
    /// <param name="spName">Name of the stored procedure to execute</param>
    /// <param name="values">the parameters with which the sp is to be executed</param>
    /// <returns>a dataset containing the result of the query execution</returns>
    public static DataSet ExecuteSPDataset(string connName, string spName, params object[] values)
    {
        if (connName.Length > 0)
        {
            DataSet ds1 = null;

            try
            {
                ds1 = new DataSet();
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                ds1 = db1.ExecuteDataSet(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
            return ds1;
        }
        return null;
    }
        
    /// <summary>
    /// Executes an active stored procedure but returns a datatable, not a dataset.
    /// Useful for single table value retrievals.
    /// </summary>
    /// <param name="connName">Connection string name</param>
    /// <param name="spName">Name of the stored procedure to execute</param>
    /// <param name="values">the parameters with which the sp is to be executed</param>
    /// <returns>a datatable</returns>
    public static DataTable ExecuteSPDataTable(string connName, string spName, params object[] values)
    {
        if (connName.Length > 0)
        {
            DataTable dt1 = null;
            DataSet ds1 = null;
            try
            {
                dt1 = new DataTable();
                ds1 = ExecuteSPDataset(connName, spName, values);
                if (ds1 != null && ds1.Tables.Count > 0)
                {
                    dt1 = ds1.Tables[0];
                }
                else
                {
                    dt1 = null;
                }

            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
            finally
            {
                ds1.Dispose();
            }
            return dt1;
        }
        return null;
    }

    /// <summary>
    /// Executes an active stored procedure
    /// </summary>
    /// <param name="connName">Connection string name</param>
    /// <param name="spName">Name of the stored procedure to execute</param>
    /// <param name="values">the parameters with which the sp is to be executed</param>
    /// <returns>a SqlDataReader containing the result of the query execution</returns>
    public static SqlDataReader ExecuteSPReader(string connName, string spName, params object[] values)
    {
        SqlDataReader rd = null;

        if (connName.Length > 0)
        {
            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                rd = (SqlDataReader)db1.ExecuteReader(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
        }
        return rd;
    }


    /// <summary>
    /// Executes an stored procedure and returns the first column of the first row in the resultset returned by the query.
    /// </summary>
    /// <param name="connName">Connection string name</param>
    /// <param name="spName">Name of the stored procedure to execute</param>
    /// <param name="values">the parameters with which the sp is to be executed</param>
    public static Object ExecuteScalar(string connName, string spName, params object[] values)
    {
        Object retVal = null;
        if (connName.Length > 0)
        {
            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetStoredProcCommand(spName, values);
                retVal = db1.ExecuteScalar(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(spName, ex);
            }
        }

        return retVal;
    }

    /// <summary>
    /// Executes a scalar function and returns a value.
    /// </summary>
    /// <param name="connName">Connection string name</param>
    /// <param name="fnName">SQL text that calls the function</param>
    public static Object ExecuteFunction(string connName, string fnName)
    {
        Object retVal = null;
        if (connName.Length > 0)
        {
            try
            {
                Database db1 = DatabaseFactory.CreateDatabase(connName);
                DbCommand cmd1 = db1.GetSqlStringCommand(fnName);
                retVal = db1.ExecuteScalar(cmd1);
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(fnName, ex);
            }
        }

        return retVal;
    }

    #endregion

    #region DataSetOperations

    public static bool PerformDataSetOperations(string connName, DataSet toPerform, DbCommand insertCommand, DbCommand updateCommand, DbCommand deleteCommand)
    {
        bool retVal = false;

        Database db = DatabaseFactory.CreateDatabase(connName);
        using (IDbConnection cn1 = db.CreateConnection())
        {
            cn1.Open();
            using (IDbTransaction tr1 = cn1.BeginTransaction())
            {
                tr1.Rollback();
            }
        }
        return retVal;
    }

    #endregion

    #region Method of displaying a datatable in simple pivot fashion
    public static DataTable SimplePivotDataTable(System.Data.DataTable table, string columnX, params string[] columnsToIgnore)
    {
        System.Data.DataTable result = new System.Data.DataTable();
        if (columnX == string.Empty)
            columnX = table.Columns[0].ColumnName;

        //Add Columns
        result.Columns.Add(columnX);
        
        System.Collections.Generic.List<string> columnXValues = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<System.Data.DataRow> columnXRows = new System.Collections.Generic.List<System.Data.DataRow>();
        
        System.Collections.Generic.List<string> columnNames = new System.Collections.Generic.List<string>();

        if (columnsToIgnore.Length > 0)
            columnNames.AddRange(columnsToIgnore);

        if (!columnNames.Contains(columnX))
            columnNames.Add(columnX);


        foreach (System.Data.DataRow dr in table.Rows)
        {
            string columnXTemp = dr[columnX].ToString();
            if (!columnXValues.Contains(columnXTemp))
            {
                //A column in the old table will be a new row in the new able.
                columnXValues.Add(columnXTemp);
                columnXRows.Add(dr);
                result.Columns.Add(columnXTemp);
            }
        }

        foreach (System.Data.DataColumn dc in table.Columns)
        {
            //A row in the old table will be a new column in the new table
            if (!columnXValues.Contains(dc.ColumnName) && !columnNames.Contains(dc.ColumnName))
            {
                System.Data.DataRow drc = result.NewRow();
                drc[0] = dc.ColumnName;
                result.Rows.Add(drc);
            }
        }

        //Now fill in the values.
        for (int r = 0; r < result.Rows.Count; r++)
            for (int c = 1; c < result.Columns.Count; c++)
            {
                result.Rows[r][c] = columnXRows[c - 1][result.Rows[r][0].ToString()].ToString();
            }
        return result;
    }


    #endregion
}
