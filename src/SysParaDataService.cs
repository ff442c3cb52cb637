/*
 * Reads and writes key/value parameters in the SysPara table of the SQLite file named by
 * CommonData.connStr, opening a new connection for each call. GetConSuccess only checks whether a
 * given connection string opens.
 */
using System;
using Common;
using Dapper;
using Microsoft.Data.Sqlite;

namespace BLL.TDAL
{
    public class SysParaDataService
    {
        public static string GetSysValueFromData(string clpara)
        {
            using var conn = new SqliteConnection(CommonData.connStr);
            // Returns null when no row matches clpara.
            return conn.QueryFirstOrDefault<string>("select sysValue from SysPara where clpara=@clpara", new { clpara });
        }

        public int SetSysValueFromData(string clpara, string sysValue)
        {
            using var conn = new SqliteConnection(CommonData.connStr);
            // Values bind by position, so the table's columns must be key, then value.
            return conn.Execute("replace into SysPara values(@clpara, @sysValue)", new { clpara, sysValue });
        }

        public string GetConSuccess(string connTmpStr)
        {
            try
            {
                using var conn = new SqliteConnection(connTmpStr);
                conn.Open();
                return "1";
            }
            catch (Exception ex)
            {
                // A failure comes back as the exception message instead of being thrown, and
                // success is the string "1".
                return ex.Message;
            }
        }
    }
}
