/*
 * Each test builds its own database in a fresh temporary file, so no test sees another test's
 * rows. Each one then checks a single rule through the database's public calls: quoted text
 * survives a project write, a CSV import trims, unquotes and reads null, a malformed row undoes
 * its batch, and a missing file empties its table. Counts read back through ExecuteScalar are
 * compared as the strings it returns.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// The rules of Databasemanagement that the project and import jobs rest on.
    /// </summary>
    public class DatabaseTests
    {
        static Databasemanagement NewDatabase()
        {
            // The Guid in "N" form gives a file name no other run uses, and CreateTables runs at
            // once so every test starts from empty tables.
            Databasemanagement db = new Databasemanagement(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xprofile"));
            db.CreateTables();
            return db;
        }

        static string Csv(params string[] lines)
        {
            // GetTempFileName creates the file, and WriteAllLines then replaces its contents with
            // one line per argument, the first argument being the header.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ConfigurationProjectKeepsQuotes()
        {
            Databasemanagement db = NewDatabase();
            db.ConfigurationProject("O'Neil's survey", "/tmp", "say \"hi\"", "+proj=utm +zone=33");
            Assert.Equal("O'Neil's survey", db.ExecuteScalar("select projectname from project"));
            Assert.Equal("say \"hi\"", db.ExecuteScalar("select description from project"));
        }

        [Fact]
        public void ImportTrimsUnquotesAndReadsNull()
        {
            Databasemanagement db = NewDatabase();
            // Row one is traced as follows: " 1 " and " 7 " trim to the integers 1 and 7,
            // lowercase null becomes DBNull, the single-quoted text loses its quotes and its
            // doubled quote, and "Sand" loses its double quotes. In row two the comma inside ", "
            // splits that field in two, so each half trims to a lone quote.
            Assert.True(db.Importhgus(Csv("id,hydroid,hgucode,description,hguname", " 1 , 7 ,null,'O''Brien clay',\"Sand\"", "2,8,NULL,\", \"")));
            DataTable dt = db.GetDataTable("select * from hgus order by id");
            Assert.Equal(new object[] { 1L, 7L, DBNull.Value, "O'Brien clay", "Sand" }, dt.Rows[0].ItemArray);
            // A lone quote is not read as an empty quoted value.
            Assert.Equal("\"", dt.Rows[1]["description"]);
        }

        [Fact]
        public void ShortRowRollsItsBatchBack()
        {
            Databasemanagement db = NewDatabase();
            string path = Csv("id,wellid,refelev,fromdepth,todepth,topelev,bottomelev,elevunits,hguid,logtype",
                "1,101,105,0,2,105,103,m,1,drill", "2,101,105,2,10");
            Assert.ThrowsAny<Exception>(() => db.Importborehole(path));
            Assert.Equal("0", db.ExecuteScalar("select count(*) from borehole"));
        }

        [Fact]
        public void MissingFileEmptiesTheTableAndGivesFalse()
        {
            Databasemanagement db = NewDatabase();
            // The first import fills wells from the example file. The zero count after the failed
            // second import therefore shows that a failed import empties the table instead of
            // keeping the earlier rows.
            Assert.True(db.Importwells(Path.Combine(Ui.Examples, "wells.csv"), ""));
            Assert.False(db.Importwells("/no/such/wells.csv", ""));
            Assert.Equal("0", db.ExecuteScalar("select count(*) from wells"));
        }
    }
}
