/*
 * Wraps the Ms_BusinessPartner table. getAll hands back an unfilled adapter over a SELECT of every
 * row for the caller to fill. insertData adds one row through a parameterized INSERT sent by the
 * inherited doQuery.
 */
using System;
using System.Data.SqlClient;
using System.Web;

namespace tugasazure.Class
{
    public class cBPartner : dbManipulation
    {
        public SqlDataAdapter getAll()
        {
            /*SQL untuk select data dari tabel Ms_BuinessPartner*/
            string q = "SELECT * FROM Ms_BusinessPartner";
            return getSda(q);
        }

        public bool insertData(String code, String name, String description, String contact, String email, String createBy)
        {
            /*SQL untuk insert data ke tabel Ms_BusinessPartner*/
            string q = "INSERT INTO Ms_BusinessPartner (Code,Name,Description,ContactNo,Email,CreatedBy,CreatedDate) VALUES (@code,@name,@description,@contact,@email,@createBy,@createdDate)";
            // Null fields are stored as empty strings and CreatedDate takes the web server's local
            // time. doQuery returns the affected row count or -1, so this is true only when at
            // least one row went in.
            if (doQuery(q,
                new SqlParameter("@code", code ?? ""),
                new SqlParameter("@name", name ?? ""),
                new SqlParameter("@description", description ?? ""),
                new SqlParameter("@contact", contact ?? ""),
                new SqlParameter("@email", email ?? ""),
                new SqlParameter("@createBy", createBy ?? ""),
                new SqlParameter("@createdDate", DateTime.Now)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /*jaga-jaga apapun query nya gk ada ' diganti dengan ''*/
        public string textSQL(string str)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. A null str throws.
            return str.Replace("'", "''");
        }
    }
}
