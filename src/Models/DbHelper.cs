/*
 * Runs SQL against the database named by the HDTicket connection string, through ADO.NET provider
 * factories, so the provider comes from configuration. Each call makes its own connection, which
 * the adapter's Fill opens and closes. Every query in these files goes through GetDataSet, and
 * CreateDatabase uses it at application start to run the schema script.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Web.Hosting;

namespace HDTicket.Models
{
    public static class DbHelper
    {
        private static readonly ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HDTicket"];

        // Runs the statements in sql with each property of parameters as @name; every SELECT gives one table.
        public static DataSet GetDataSet(string sql, object parameters = null)
        {
            var factory = DbProviderFactories.GetFactory(setting.ProviderName);
            using (var connection = factory.CreateConnection())
            using (var command = connection.CreateCommand())
            {
                connection.ConnectionString = setting.ConnectionString;
                command.CommandText = sql;
                // A null parameters object gives no parameters. Each public property becomes @name
                // with its value, and a null value becomes DBNull so the provider sends SQL NULL.
                foreach (var property in parameters?.GetType().GetProperties() ?? new PropertyInfo[0])
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + property.Name;
                    parameter.Value = property.GetValue(parameters) ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                var adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                var ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        // Makes the database from App_Data/HDTicket.sql when it holds no tables yet.
        public static void CreateDatabase()
        {
            // sqlite_master lists every table, index and view. Zero rows means a new, empty
            // database, so the whole script runs as one batch; on every later start it is skipped.
            if (Convert.ToInt32(GetDataSet("SELECT count(*) FROM sqlite_master").Tables[0].Rows[0][0]) == 0)
                GetDataSet(File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/HDTicket.sql")));
        }
    }
}
