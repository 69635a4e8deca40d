/*
 * Runs commands on the register's SQLite file in the user's folder, one connection a call. The
 * file is made with the tables of schema.sql the first time it is opened.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 数据库访问
    /// </summary>
    public class DbHelper
    {
        private static readonly object createLock = new object();

        public static string DbFile
        {
            get { return Path.Combine(CityManager.UserPath, "housemanage.db"); }
        }

        private static SQLiteConnection Open()
        {
            lock (createLock)
            {
                bool isNew = !File.Exists(DbFile);
                SQLiteConnection connection = new SQLiteConnection("Data Source=" + DbFile + ";");
                connection.Open();
                if (isNew)
                {
                    using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("schema.sql")))
                    using (SQLiteCommand command = new SQLiteCommand(reader.ReadToEnd(), connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
                return connection;
            }
        }

        public static DataSet ExecuteQueryDataSet(SQLiteCommand command)
        {
            using (SQLiteConnection connection = Open())
            {
                command.Connection = connection;
                DataSet ds = new DataSet();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                {
                    adapter.Fill(ds);
                }
                return ds;
            }
        }

        public static int ExecuteNonQuery(SQLiteCommand command)
        {
            using (SQLiteConnection connection = Open())
            {
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }
    }
}
