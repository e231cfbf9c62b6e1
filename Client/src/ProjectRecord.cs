using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace Client
{
    /// <summary>
    /// A row of a table of the project file, read and written through App.ConnectionProject. The columns
    /// are the public properties that the derived class declares; pictures are kept as PNG bytes. The key
    /// column, if any, picks the row.
    /// </summary>
    public abstract class ProjectRecord : IDisposable
    {
        readonly string table;
        readonly string key;

        protected ProjectRecord(string table, string key)
        {
            this.table = table;
            // table and key are spliced into the SQL text, so each must be a valid table or column
            // name. key must also name a public property of the derived class.
            this.key = key;
        }

        /// <summary>Set to write a new row; otherwise the stored row is updated.</summary>
        public bool NewRecord { get; set; }

        IEnumerable<PropertyInfo> Columns
        {
            // Only properties of derived classes count, so NewRecord is never treated as a column.
            get { return GetType().GetProperties().Where(p => p.DeclaringType != typeof(ProjectRecord)); }
        }

        string Where
        {
            // The key serves as both the column name and the parameter name; key "ButtonID" gives
            // " WHERE ButtonID = @ButtonID".
            get { return key == null ? "" : " WHERE " + key + " = @" + key; }
        }

        /// <summary>Reads the row into the properties; false when there is none.</summary>
        protected bool Read()
        {
            using (var cmd = new SQLiteCommand("SELECT * FROM " + table + Where, App.ConnectionProject))
            {
                if (key != null)
                {
                    // The row is picked by the current value of the key property, so that value
                    // must be set before Read.
                    cmd.Parameters.AddWithValue("@" + key, GetType().GetProperty(key).GetValue(this));
                }
                using (var reader = cmd.ExecuteReader())
                {
                    // With no row, every property keeps its value.
                    if (!reader.Read())
                    {
                        return false;
                    }
                    foreach (var p in Columns)
                    {
                        object value = reader[p.Name];
                        // A NULL column leaves the property as it was, so defaults set beforehand
                        // survive.
                        if (value != DBNull.Value)
                        {
                            // The columns are untyped, so a value comes back in the type it was
                            // bound with, e.g. a bool as Int64 1. ChangeType converts it back and
                            // throws for an Int64 outside the int range.
                            p.SetValue(this, p.PropertyType == typeof(BitmapImage) ? ToPicture((byte[])value)
                                : Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture));
                        }
                    }
                    return true;
                }
            }
        }

        protected void Write()
        {
            var names = Columns.Select(p => p.Name).ToList();
            // With a key, UPDATE both sets the key column and filters on it through the same @key
            // parameter, so Write can never change the key value itself.
            string sql = NewRecord
                ? "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")"
                : "UPDATE " + table + " SET " + string.Join(", ", names.Select(n => n + " = @" + n)) + Where;
            using (var cmd = new SQLiteCommand(sql, App.ConnectionProject))
            {
                foreach (var p in Columns)
                {
                    object value = p.GetValue(this);
                    // Pictures are bound as PNG bytes. Null is bound as DBNull, which Read skips
                    // on the way back.
                    cmd.Parameters.AddWithValue("@" + p.Name, value is BitmapSource ? ToBytes((BitmapSource)value) : value ?? DBNull.Value);
                }
                // The number of affected rows is not checked, so an UPDATE that matches no row
                // succeeds silently.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Removes every row of the table.</summary>
        protected void Clear()
        {
            using (var cmd = new SQLiteCommand("DELETE FROM " + table, App.ConnectionProject))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Lets go of the pictures.</summary>
        public void Dispose()
        {
            foreach (var p in Columns.Where(p => p.PropertyType == typeof(BitmapImage)))
            {
                // Only this object's references are dropped; a picture still referenced elsewhere
                // stays alive.
                p.SetValue(this, null);
            }
        }

        static byte[] ToBytes(BitmapSource picture)
        {
            var encoder = new PngBitmapEncoder();
            // PNG is lossless, so the pixels survive a write and read round trip.
            encoder.Frames.Add(BitmapFrame.Create(picture));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }

        static BitmapImage ToPicture(byte[] bytes)
        {
            var picture = new BitmapImage();
            picture.BeginInit();
            // OnLoad decodes the whole image during EndInit, so the picture no longer needs the
            // stream after that.
            picture.CacheOption = BitmapCacheOption.OnLoad;
            picture.StreamSource = new MemoryStream(bytes);
            picture.EndInit();
            return picture;
        }
    }
}
