/*
 * Keeps the project database in a SQLite file whose path is given at construction. Every public
 * method opens its own connection, runs its statement and closes it, so calls share no connection
 * state. CreateTables must run once on a new file before anything writes. Each import method
 * empties one table, reads a comma-separated file whose first line is a header, and inserts the
 * other rows in one transaction through a parameterised template, with ToParameterValue turning
 * each raw field into a value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SQLite;
using System.Data;

namespace SoilProfiler
{
    public class Databasemanagement
    {        
        public string database;
        /// <summary>
        /// Built once from the path with SQLite format version 3; each query method opens a fresh
        /// connection from it.
        /// </summary>
        string dbConnection;

        public Databasemanagement(string pathdatabase)
        {            
            database = pathdatabase;            
            dbConnection = "Data Source=" + database + "; Version=3;";
        }


       /// <summary>
       /// Uses plain Create Table, so a second call on a file that already has the project table
       /// throws at the first statement and creates nothing further.
       /// </summary>
       public void CreateTables()
        {
           ExecuteNonQuery("Create Table project (projectname Text Primary Key, folder Text, description Text, projection text);");
           ExecuteNonQuery("Create Table borehole (id integer Primary Key, wellid integer, refelev double, fromdepth double,todepth double, topelev double,bottomelev double,elevunits text, hguid integer,logtype text);");
           ExecuteNonQuery("Create Table wells (objectid integer Primary Key, hydroid integer,ftype double, x double, y double);");
           ExecuteNonQuery("Create Table hgus (id integer Primary Key, hydroid integer,hgucode integer, description text, hguname text);");
            ExecuteNonQuery("Create Table link (id integer Primary Key, boreholeid_ini integer,boreholeid_out integer) ");
        }
       /// <summary>
       /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
       /// becomes O''Neil.
       /// </summary>
       private string check(string v)
       {
           return v.Replace("'", "''");
       }

      /// <summary>
      /// Builds the insert as text and relies on check for quoting; a second call with the same
      /// projectname breaks the primary key and throws.
      /// </summary>
      public void  ConfigurationProject(string name, string folder, string description, string projection)
        {
           ExecuteNonQuery(String.Format( "insert into project (projectname, folder, description,projection) values ('{0}','{1}','{2}','{3}');", check(name),check(folder),check(description),check(projection)));
        }

        /// <summary>
        /// Returns the zero-based position of fieldneded among the header's fields, each compared
        /// in lower case, so fieldneded must be lower case to match; with header "ID,WellId" and
        /// "wellid" it returns 1, and -1 when absent.
        /// </summary>
        private int GetIndexFromHeadFile(string[] lines, char sep, string fieldneded)
        {
            string headerline = lines[0];            
            string[] fields = headerline.Split(sep);
            int count = 0;
            foreach (string field in fields)
            {
                if (field.ToLower() == fieldneded) return count;
                count++;
            }
            return -1;
        }

        public String ExecuteScalar(String sql)
        {
            object result;
            using (SQLiteConnection m_dbConnection = new SQLiteConnection(dbConnection))
            {
                m_dbConnection.Open();
                SQLiteCommand command = new SQLiteCommand(m_dbConnection);

                command.CommandText = sql;                                
                result = command.ExecuteScalar();
                m_dbConnection.Close();
            }
            // A query with no rows gives null here, which comes back as an empty string.
            if (result != null)
            {
                return result.ToString();
            }
            else return "";
        }

        /// <summary>
        /// Inserts every row in one transaction; only the first ten fields are bound, and a row
        /// with fewer than ten throws before Commit, so the transaction rolls back and none of the
        /// batch is kept.
        /// </summary>
        public void FastInsertSampleInfo(string sqlTemplate, List<string[]> values)
        {
            using (SQLiteConnection connection = new SQLiteConnection(dbConnection))
            {
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction())
                {
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        // The template's {0}..{9} slots become @p0..@p9, so one command text serves
                        // every row.
                        cmd.CommandText = string.Format(sqlTemplate, "@p0", "@p1", "@p2", "@p3", "@p4", "@p5", "@p6", "@p7", "@p8", "@p9");
                        foreach (var line in values)
                        {
                            // AddWithValue appends, so the list is cleared per row to avoid duplicate
                            // parameter names.
                            cmd.Parameters.Clear();
                            for (int i = 0; i < 10; i++)
                            {
                                cmd.Parameters.AddWithValue("@p" + i, ToParameterValue(line[i]));
                            }
                        
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
                connection.Close();
            }
        }
        /// <summary>
        /// Same as FastInsertSampleInfo but binds five fields, matching the five-column wells and
        /// hgus tables.
        /// </summary>
        public void FastInsertSampleInfo2(string sqlTemplate, List<string[]> values)
        {
            using (SQLiteConnection connection = new SQLiteConnection(dbConnection))
            {
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction())
                {
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = string.Format(sqlTemplate, "@p0", "@p1", "@p2", "@p3", "@p4");
                        foreach (var line in values)
                        {
                            cmd.Parameters.Clear();
                            for (int i = 0; i < 5; i++)
                            {
                                cmd.Parameters.AddWithValue("@p" + i, ToParameterValue(line[i]));
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
                connection.Close();
            }
        }


        /// <summary>
        /// Trims the field, strips one pair of matching outer quotes and collapses doubled inner
        /// quotes, so 'O''Brien' becomes O'Brien. The word null in any case becomes SQL NULL.
        /// Anything else stays text, and the column's type affinity decides storage, so " 12.5 " is
        /// stored as the real 12.5 in a double column.
        /// </summary>
        private static object ToParameterValue(string field)
        {
            string v = field.Trim();
            // At least two characters are required so a lone quote is not read as an empty quoted
            // value.
            if (v.Length >= 2 && (v[0] == '\'' || v[0] == '"') && v[v.Length - 1] == v[0])
            {
                string q = v[0].ToString();
                return v.Substring(1, v.Length - 2).Replace(q + q, q);
            }
            if (string.Equals(v, "null", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            return v;
        }

        /// <summary>
        /// Returns false when the file is missing and true after loading; a read error surfaces as
        /// ArgumentException.
        /// </summary>
        public bool Importborehole(string path)
        {
            // The table is emptied before the path is checked, so a missing file still leaves
            // borehole empty.
            ExecuteNonQuery("delete from borehole");
            if (File.Exists(path))
            {
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(path);
                }
                catch (Exception )
                {
                    lines = null;
                    throw new System.ArgumentException("Problem reading the file");
                }
                if (lines != null)
                {
                    List<string[]> values = new List<string[]>();
                    // Starts at 1 to skip the header. Fields go in by position, so the file must
                    // follow the table order id, wellid, refelev, fromdepth, todepth, topelev,
                    // bottomelev, elevunits, hguid, logtype.
                    for (int i = 1; i < lines.Length; i++)
                    {
                        values.Add(lines[i].Split(','));
                    }
                    // The delete above ran on its own connection and is already committed, so a
                    // failing row here leaves the table empty rather than restoring the old rows.
                    FastInsertSampleInfo("Insert into borehole values  ({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})", values);
                }
        return true;}
        else
        {
            return false;
        }
        }

        public bool Importwells(string path,string projection)
        {
            ExecuteNonQuery("delete from wells");
            if(File.Exists(path)==true)
            {
 string[] lines;
                try
                {
                    lines = File.ReadAllLines(path);
                }
                catch (Exception)
                {
                    lines = null;
                    throw new System.ArgumentException("Problem reading the file");
                }
                if (lines != null)
                {
                    List<string[]> values = new List<string[]>();
                    // Header skipped; fields go in by position: objectid, hydroid, ftype, x, y.
                    for (int i = 1; i < lines.Length; i++)
                    {
                        values.Add(lines[i].Split(','));
                    }
                    FastInsertSampleInfo2("Insert into wells values  ({0},{1},{2},{3},{4})", values);
                }
        return true;}
        else
        {
            return false;
        }
        }

         public bool Importhgus(string path)
        {
            ExecuteNonQuery("delete from hgus ");
            if (File.Exists(path))
            {
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(path);
                }
                catch (Exception)
                {
                    lines = null;
                    throw new System.ArgumentException("Problem reading the file");
                }
                if (lines != null)
                {
                    List<string[]> values = new List<string[]>();
                    // Header skipped; fields go in by position: id, hydroid, hgucode, description,
                    // hguname.
                    for (int i = 1; i < lines.Length; i++)
                    {
                        values.Add(lines[i].Split(','));
                    }
                    FastInsertSampleInfo2("Insert into hgus values  ({0},{1},{2},{3},{4})", values);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs one statement on a fresh connection and returns the count of rows it changed.
        /// </summary>
        public int ExecuteNonQuery(String sql)
        {
            int res;
            using (SQLiteConnection m_dbConnection = new SQLiteConnection(dbConnection))
            {
                m_dbConnection.Open();
                SQLiteCommand command = new SQLiteCommand(m_dbConnection);
                command.CommandText = sql;
                res = command.ExecuteNonQuery();
                m_dbConnection.Close();
            }
            return res;
        }

        /// <summary>
        /// Loads the whole result of a query into a DataTable; any failure surfaces as a plain
        /// Exception carrying the original message.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(dbConnection))
                {
                    cnn.Open();
                    SQLiteCommand mycommand = new SQLiteCommand(cnn);
                    mycommand.CommandText = sql;
                    using (SQLiteDataReader reader = mycommand.ExecuteReader())
                    {
                        dt.Load(reader);
                        reader.Close();
                    }
                    cnn.Close();
                }
            }
            catch(Exception e)
            {
                throw new Exception(e.Message);
            }
            return dt;
        }

        
        
    }
}
