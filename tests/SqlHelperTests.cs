/*
 * Tests SqlHelper against a live database reached through Global.CONNECTIONSTRING.
 * SqlServerFixture sets that string and seeds the tables once for the three classes in the
 * SqlServer collection. The read tests check how each helper maps NULL, the write tests check
 * affected-row counts and transaction rollback, and the procedure tests cover the reader, DataSet
 * and return-value forms. Tests that change the shared Global.CONNECTIONSTRING put it back in a
 * finally block, so later tests still reach the seeded database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using IxraVio.Common;
using Xunit;

namespace IxraVio.Tests
{
    /// <summary>Points SqlHelper at the SQL Server stand-in and creates the tables and functions the tests read.</summary>
    public class SqlServerFixture
    {
        /// <summary>
        /// The port comes from the TDS_PORT environment variable when it is set, and is 14330
        /// otherwise.
        /// </summary>
        public static readonly string ConnectionString = "Data Source=127.0.0.1," +
            (Environment.GetEnvironmentVariable("TDS_PORT") ?? "14330") + ";User ID=sa;Password=ixravio;Initial Catalog=ixravio";

        public SqlServerFixture()
        {
            Global.CONNECTIONSTRING = ConnectionString;
            // Row 1 has every column set, and row 2 has every column but id NULL, so each typed
            // getter can be checked on both. tour_list returns rows whose id is at least min_id,
            // and tour_add inserts a row and returns ten times its id.
            SqlHelper.ExecuteSql(@"
DROP TABLE IF EXISTS tour;
CREATE TABLE tour (id int PRIMARY KEY, name varchar(50), price numeric(10,2), start_date timestamp, paid boolean);
INSERT INTO tour VALUES (1, '巴黎', 1200.50, '2024-05-06 07:08:09', true), (2, NULL, NULL, NULL, NULL);
DROP TABLE IF EXISTS tran_log;
CREATE TABLE tran_log (id int PRIMARY KEY, note varchar(20));
CREATE OR REPLACE FUNCTION tour_list(min_id int) RETURNS TABLE (id int, name varchar) LANGUAGE sql
    AS $$ SELECT id, name FROM tour WHERE id >= min_id ORDER BY id $$;
CREATE OR REPLACE FUNCTION tour_add(id int, name varchar) RETURNS int LANGUAGE sql
    AS $$ INSERT INTO tour (id, name) VALUES (tour_add.id, tour_add.name); SELECT tour_add.id * 10 $$;");
        }
    }

    /// <summary>
    /// Classes tagged with this collection share one fixture instance, so the seed script runs once
    /// and its rows are shared among them.
    /// </summary>
    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }

    [Collection("SqlServer")]
    public class SqlHelperReadTests
    {
        [Fact]
        public void QueryFillsDataTable()
        {
            // Query returns the rows in a DataTable, with the numeric price as decimal and NULL as
            // DBNull.
            DataTable all = SqlHelper.Query("SELECT id, name, price FROM tour WHERE id <= 2 ORDER BY id");
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal("巴黎", all.Rows[0]["name"]);
            Assert.Equal(1200.50m, all.Rows[0]["price"]);
            Assert.Equal(DBNull.Value, all.Rows[1]["name"]);

            // The same query is then run with a SqlParameter, and after that with an explicit
            // connection string in place of the global one.
            DataTable one = SqlHelper.Query("SELECT name FROM tour WHERE id = @id", new SqlParameter("@id", 1));
            Assert.Equal(1, one.Rows.Count);
            Assert.Equal("巴黎", one.Rows[0]["name"]);

            DataTable given = SqlHelper.Query("SELECT id FROM tour WHERE id = 2", SqlServerFixture.ConnectionString);
            Assert.Equal(1, given.Rows.Count);
            Assert.Equal(2, given.Rows[0]["id"]);
        }

        [Fact]
        public void GetSingleAndExists()
        {
            Assert.Equal("巴黎", SqlHelper.GetSingle("SELECT name FROM tour WHERE id = 1"));
            // GetSingle gives null both when no row comes back and when the value is NULL.
            Assert.Null(SqlHelper.GetSingle("SELECT name FROM tour WHERE id = -1"));
            Assert.Null(SqlHelper.GetSingle("SELECT name FROM tour WHERE id = 2"));
            Assert.Equal(1200.50m, SqlHelper.GetSingle("SELECT price FROM tour WHERE id = @id", new SqlParameter("@id", 1)));
            // Exists is true for id 1 and false when no row matches.
            Assert.True(SqlHelper.Exists("SELECT 1 FROM tour WHERE id = 1"));
            Assert.False(SqlHelper.Exists("SELECT 1 FROM tour WHERE id = -1"));
        }

        [Fact]
        public void ExecuteReaderWithTypedGetters()
        {
            // The reader stays open until the using block disposes it, so rows are read after
            // ExecuteReader has returned.
            using (SqlDataReader rdr = SqlHelper.ExecuteReader("SELECT * FROM tour WHERE id IN (@a, @b) ORDER BY id",
                new SqlParameter("@a", 1), new SqlParameter("@b", 2)))
            {
                Assert.True(rdr.Read());
                // Row 1 reads every column as its typed value.
                Assert.Equal(1, SqlHelper.GetInt(rdr, "id"));
                Assert.Equal("巴黎", SqlHelper.GetString(rdr, "name"));
                Assert.Equal(1200.50m, SqlHelper.GetDecimal(rdr, "price"));
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), SqlHelper.GetDateTime(rdr, "start_date"));
                Assert.True(SqlHelper.GetBoolean(rdr, "paid"));

                Assert.True(rdr.Read());
                // On row 2 the NULLs map to defaults: empty string, 0m, DateTime.MinValue and
                // false.
                Assert.Equal(string.Empty, SqlHelper.GetString(rdr, "name"));
                Assert.Equal(0m, SqlHelper.GetDecimal(rdr, "price"));
                Assert.Equal(DateTime.MinValue, SqlHelper.GetDateTime(rdr, "start_date"));
                Assert.False(SqlHelper.GetBoolean(rdr, "paid"));
                Assert.False(rdr.Read());
            }
            using (SqlDataReader rdr = SqlHelper.ExecuteReader("SELECT NULL::int AS n"))
            {
                Assert.True(rdr.Read());
                // GetInt's NULL-to-0 mapping is checked separately, because row 2's id is not
                // NULL.
                Assert.Equal(0, SqlHelper.GetInt(rdr, "n"));
            }
        }

        [Fact]
        public void GetSysDateReturnsDatabaseTime()
        {
            // The time comes from the database, so a window of one minute either side of local
            // time allows for clock differences.
            Assert.InRange(SqlHelper.GetSysDate(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void BadSqlRaisesSqlExceptionAndIsLogged()
        {
            // Failures surface as SqlException carrying the server's message, and the same message
            // is written to IxraVio.log after "[ERROR] ".
            SqlException e = Assert.Throws<SqlException>(() => SqlHelper.Query("SELECT * FROM no_such_table"));
            Assert.Contains("no_such_table", e.Message);
            string log = File.ReadAllText(Path.Combine(Application.StartupPath, "IxraVio.log"));
            Assert.Contains("[ERROR] " + e.Message, log);
        }
    }

    [Collection("SqlServer")]
    public class SqlHelperWriteTests
    {
        [Fact]
        public void ExecuteSqlReturnsAffectedRows()
        {
            // The result counts rows changed, so a two-row INSERT gives 2.
            Assert.Equal(2, SqlHelper.ExecuteSql("INSERT INTO tour (id, name) VALUES (10, 'a'), (11, 'b')"));
            Assert.Equal(1, SqlHelper.ExecuteSql("UPDATE tour SET name = @name WHERE id = @id",
                new SqlParameter("@name", "东京"), new SqlParameter("@id", 10)));
            Assert.Equal("东京", SqlHelper.GetSingle("SELECT name FROM tour WHERE id = 10"));
            using (SqlConnection conn = new SqlConnection(SqlServerFixture.ConnectionString))
            {
                conn.Open();
                // An already open connection can be passed instead of a connection string.
                Assert.Equal(2, SqlHelper.ExecuteSql("DELETE FROM tour WHERE id IN (10, 11)", conn));
            }
        }

        [Fact]
        public void TransactionFormsCommitAllStatements()
        {
            // The array form returns the total rows affected and the List form returns true. The
            // Dictionary form pairs each statement with its own parameters.
            Assert.Equal(2, SqlHelper.ExecuteSqlTran(new[] { "INSERT INTO tran_log VALUES (1, 'a')", "INSERT INTO tran_log VALUES (2, 'b')" }));
            Assert.True(SqlHelper.ExecuteSqlTran(new List<string> { "INSERT INTO tran_log VALUES (3, 'c')", "UPDATE tran_log SET note = 'z' WHERE id = 1" }));
            SqlHelper.ExecuteSqlTran(new Dictionary<string, SqlParameter[]>
            {
                { "INSERT INTO tran_log VALUES (@id, @note)", new[] { new SqlParameter("@id", 4), new SqlParameter("@note", "d") } },
                { "DELETE FROM tran_log WHERE id = @id", new[] { new SqlParameter("@id", 2) } },
            });
            // After id 1 is updated to z and id 2 is deleted, ids 1, 3 and 4 remain, with notes z,
            // c and d.
            Assert.Equal("1z,3c,4d", string.Join(",", Notes()));
        }

        [Fact]
        public void FailingStatementRollsBackTransaction()
        {
            // Row 100 exists before the batches, so the second statement of each batch violates
            // the primary key.
            SqlHelper.ExecuteSql("INSERT INTO tran_log VALUES (100, 'x')");
            string[] duplicate = { "INSERT INTO tran_log VALUES (101, 'y')", "INSERT INTO tran_log VALUES (100, 'dup')" };

            Assert.Throws<SqlException>(() => SqlHelper.ExecuteSqlTran(duplicate));
            Assert.Throws<SqlException>(() => SqlHelper.ExecuteSqlTran(new List<string>(duplicate)));
            Assert.Throws<SqlException>(() => SqlHelper.ExecuteSqlTran(new Dictionary<string, SqlParameter[]>
            {
                { "INSERT INTO tran_log VALUES (101, 'y')", new SqlParameter[0] },
                { "INSERT INTO tran_log VALUES (@id, 'dup')", new[] { new SqlParameter("@id", 100) } },
            }));
            // Each batch's earlier insert of 101 is rolled back with it, and row 100 keeps its
            // note x.
            Assert.False(SqlHelper.Exists("SELECT 1 FROM tran_log WHERE id = 101"));
            Assert.Equal("x", SqlHelper.GetSingle("SELECT note FROM tran_log WHERE id = 100"));
        }

        [Fact]
        public void UnreachableServerRaisesItsOwnErrorInTransaction()
        {
            int port = FreePort.Find();
            // The transaction forms must let a connection failure to a port with nothing
            // listening, under a 2-second timeout, surface as SqlException.
            Global.CONNECTIONSTRING = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=ixravio;Connect Timeout=2";
            try
            {
                Assert.Throws<SqlException>(() => SqlHelper.ExecuteSqlTran(new[] { "INSERT INTO tran_log VALUES (200, 'a')" }));
                Assert.Throws<SqlException>(() => SqlHelper.ExecuteSqlTran(new List<string> { "INSERT INTO tran_log VALUES (200, 'a')" }));
            }
            finally
            {
                // The string is restored so later tests in the collection reach the seeded
                // database again.
                Global.CONNECTIONSTRING = SqlServerFixture.ConnectionString;
            }
        }

        private static List<string> Notes()
        {
            List<string> notes = new List<string>();
            foreach (DataRow row in SqlHelper.Query("SELECT id, note FROM tran_log WHERE id < 100 ORDER BY id").Rows)
            {
                // Id and note are joined without a separator, so id 1 with note z reads "1z".
                notes.Add(row["id"] + (string)row["note"]);
            }
            return notes;
        }
    }

    [Collection("SqlServer")]
    public class SqlHelperProcedureTests
    {
        [Fact]
        public void RunProcedureAsReader()
        {
            // RunProcedure calls the function by name, and @min_id 1 returns row 1 first.
            using (SqlDataReader rdr = SqlHelper.RunProcedure("tour_list", new IDataParameter[] { new SqlParameter("@min_id", 1) }))
            {
                Assert.True(rdr.Read());
                Assert.Equal("巴黎", SqlHelper.GetString(rdr, "name"));
            }
        }

        [Fact]
        public void RunProcedureAsDataSet()
        {
            // The DataSet form names the filled table after the given name, and with min_id 2 the
            // first row is id 2. The overload with an extra 30 returns the same table.
            DataSet ds = SqlHelper.RunProcedure("tour_list", new IDataParameter[] { new SqlParameter("@min_id", 2) }, "tours");
            Assert.Equal(2, ds.Tables["tours"].Rows[0]["id"]);

            DataSet timed = SqlHelper.RunProcedure("tour_list", new IDataParameter[] { new SqlParameter("@min_id", 1) }, "tours", 30);
            Assert.Equal("巴黎", timed.Tables["tours"].Rows[0]["name"]);
        }

        [Fact]
        public void FailedReaderGivesItsConnectionBack()
        {
            // With one connection in the pool, a connection that a failed call keeps would leave none for the next.
            string onePooled = SqlServerFixture.ConnectionString + ";Max Pool Size=1;Connect Timeout=3";
            // The text "abc" in an Int parameter fails with FormatException. The Query after it
            // still gets the only pooled connection, which shows the failed reader gave its
            // connection back.
            Assert.Throws<FormatException>(() => SqlHelper.ExecuteReader("SELECT @x", onePooled,
                new SqlParameter("@x", SqlDbType.Int) { Value = "abc" }));
            Assert.Equal(1, SqlHelper.Query("SELECT id FROM tour WHERE id = 1", onePooled).Rows.Count);

            Global.CONNECTIONSTRING = onePooled;
            try
            {
                // The same check is run for RunProcedure, through the global connection string set
                // to the one-connection pool.
                Assert.Throws<FormatException>(() => SqlHelper.RunProcedure("tour_list",
                    new IDataParameter[] { new SqlParameter("@min_id", SqlDbType.Int) { Value = "abc" } }));
                Assert.Equal(1, SqlHelper.Query("SELECT id FROM tour WHERE id = 1").Rows.Count);
            }
            finally
            {
                Global.CONNECTIONSTRING = SqlServerFixture.ConnectionString;
            }
        }

        [Fact]
        public void RunProcedureReturnsValueAndRowsAffected()
        {
            int rowsAffected;
            // tour_add returns 10 × 30 = 300 as the result, and the out argument reports the one
            // row it inserted.
            int result = SqlHelper.RunProcedure("tour_add",
                new IDataParameter[] { new SqlParameter("@id", 30), new SqlParameter("@name", "罗马") }, out rowsAffected);

            Assert.Equal(300, result);
            Assert.Equal(1, rowsAffected);
            Assert.Equal("罗马", SqlHelper.GetSingle("SELECT name FROM tour WHERE id = 30"));
        }
    }
}
