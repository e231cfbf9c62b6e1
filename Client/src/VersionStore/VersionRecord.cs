/*
 * Stores and reads the single version string kept in the TableInfo table of the SQLite database
 * behind Client.App.ConnectionProject. Save writes the current Version back through a data
 * adapter, adding a row when NewRecord is set and otherwise editing the first row read. Reading is
 * a separate path: one of the two Open methods creates the shared reader field, ReadNextVersion
 * advances it row by row into Version, and CloseReader ends it.
 */
using System;
using System.Text;
using System.Data.SQLite;

namespace VersionStore
{
    class VersionRecord
    {
        bool newRecord;
        string version;
        SQLiteDataReader reader;

        public bool NewRecord { get => newRecord; set => newRecord = value; }
        public string Version { get => version; set => version = value; }
    
        /// <summary>
        /// Loads TableInfo into a DataSet, puts Version into a new or existing row, then lets the
        /// adapter run the INSERT for an added row or the UPDATE for a changed row. With NewRecord
        /// false and an empty table, Rows[0] throws. The method returns true whenever no exception
        /// occurs.
        /// </summary>
        public bool Save()
        {
            string s = "SELECT Version FROM TableInfo";
            SQLiteCommand v = new SQLiteCommand(Client.App.ConnectionProject);
            v.CommandText = s;
            SQLiteDataAdapter da = new SQLiteDataAdapter(v);
            da.InsertCommand = new SQLiteCommand("INSERT INTO TableInfo (Version) VALUES (?)", Client.App.ConnectionProject);
            // The last argument names the source column, so the positional "?" takes the row's
            // Version value when the adapter runs.
            da.InsertCommand.Parameters.Add("Version", System.Data.DbType.String, 255, "Version");
            // The UPDATE has no WHERE clause, so it writes the value into every row of TableInfo.
            da.UpdateCommand = new SQLiteCommand("UPDATE TableInfo SET  Version = ?", Client.App.ConnectionProject);
            da.UpdateCommand.Parameters.Add("Version", System.Data.DbType.String, 255, "Version");

            System.Data.DataSet dataSet = new System.Data.DataSet("TableInfo");
            da.Fill(dataSet);
            System.Data.DataTable dt = dataSet.Tables[0];
            System.Data.DataRow r;
            if (newRecord)
            {
                r = dt.NewRow();
                dt.Rows.Add(r);
            }
            else
            {
                r = dt.Rows[0];
            }
            r["Version"] = version;
            da.Update(dataSet);
            return true;
        }

        /// <summary>
        /// Needs OpenVersionReader or OpenSecondaryReader first, because reader is null until one
        /// of them runs. It returns false once the rows run out and leaves version unchanged then.
        /// </summary>
        public bool ReadNextVersion()
        {
            int iNum = 0;
            if (reader.Read())
            {
                // The column is found by name, so this works with either Open method's column
                // list.
                iNum = reader.GetOrdinal("Version"); version = reader.GetString(iNum);
                return true;
            }
            else
            {
                return false;
            }
        }

        public void CloseReader()
        {
            if (!reader.IsClosed)
                reader.Close();
        }

        public void OpenVersionReader()
        {
            string s = "SELECT Version FROM TableInfo";
            SQLiteCommand v = new SQLiteCommand(Client.App.ConnectionProject);
            v.CommandText = s;
            reader = v.ExecuteReader();
        }
        public void OpenSecondaryReader()
        {
            // WHERE 1 is always true in SQLite, so this returns every row with all columns.
            string s = "SELECT * FROM TableInfo WHERE 1 ";
            SQLiteCommand v = new SQLiteCommand(Client.App.ConnectionProject);
            v.CommandText = s;
            reader = v.ExecuteReader();
        }

        public VersionRecord()
        {
            version = "";
        }
    }
}
