/*
 * Holds one SqlConnection per instance, built from the BPartnerDB connection string, and runs
 * commands over it. Non-query calls open the connection, execute and close it in a finally block,
 * and turn any result of zero or less into -1. getResult leaves the connection open until the
 * caller closes the returned reader. getSda returns an unfilled adapter that opens and closes the
 * connection itself when filled.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;

namespace tugasazure.Class
{
    public class dbManipulation
    {
        private SqlConnection sc;
        /// <summary>
        /// Field initializers run before the constructor body, so the connection string is already
        /// set when the constructor uses it.
        /// </summary>
        public string connStr = System.Web.Configuration.WebConfigurationManager.ConnectionStrings["BPartnerDB"].ConnectionString;

        /*Konstruktor*/
        public dbManipulation()
        {
            sc = new SqlConnection(connStr);
        }

        /*DoQuery digunakan untuk mengeksekusi insert, update, delete*/
        public int doQuery(string query)
        {
            SqlCommand command = new SqlCommand(query, sc);
            int retVal = executeNonQuery(command);
            // ExecuteNonQuery gives 0 when no rows change and -1 for statements such as SELECT,
            // and both come back as -1, so callers only test for a value above zero.
            if (retVal > 0)
            {
                /*kalo positif berarti berhasil eksekusi, kalo -1 gagal*/
                return retVal;
            }
            else
            {
                return -1;

            }
        }

        public int doQuery(string query, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(query, sc);
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            int retVal = executeNonQuery(command);
            if (retVal > 0)
            {
                return retVal;
            }
            else
            {
                return -1;

            }
        }

        /*koneksi dibuka per query dan selalu ditutup lagi*/
        private int executeNonQuery(SqlCommand command)
        {
            // Opening fails if the connection is already open, for example while a reader from
            // getResult on the same instance is still unclosed.
            sc.Open();
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                sc.Close();
            }
        }

        public SqlDataReader getResult(string query)
        {
            SqlCommand command = new SqlCommand(query, sc);
            sc.Open();
            /*koneksi ikut tertutup saat reader ditutup*/
            SqlDataReader res = command.ExecuteReader(CommandBehavior.CloseConnection);
            return res;
        }

        public SqlDataAdapter getSda(string query)
        {
            SqlCommand command = new SqlCommand(query, sc);
            SqlDataAdapter res = new SqlDataAdapter(command);
            return res;
        }
    }
}
