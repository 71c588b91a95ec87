/*
 * Pins the DatabaseAccess results the forms rely on, each test against a fresh TestDb. Writes
 * report success as a bool or a row count. Reads give null, an empty string or 0 when nothing
 * matches. insertRows writes a whole table or nothing.
 */
using System;
using System.Collections;
using System.Data;
using Mono.Data.Sqlite;
using Xunit;

public class DatabaseAccessTests
{
    [Fact]
    public void WritesReportWhetherARowWasWritten()
    {
        using (TestDb db = new TestDb())
        {
            DatabaseAccess data = new DatabaseAccess();
            Hashtable values = new Hashtable();
            // The apostrophe checks that written values are quoted correctly.
            values["user_memo"] = "it's";
            Assert.True(data.update("T_00", values, "id=1"));
            Assert.Equal("it's", db.Scalar("SELECT user_memo FROM T_00 WHERE id=1"));
            // The settings panel reports a failed save from this answer.
            Assert.False(data.update("T_00", values, "id=2"));
            // An unknown column makes the insert report false instead of throwing.
            values["no_such_column"] = 1;
            Assert.False(data.insert("T_00", values));
            // The option boxes report "not stored" from a count of 0; a failing statement throws,
            // which the upgrade ladder catches one by one.
            Assert.Equal(0, data.executeNonQuery("UPDATE T_00 SET ssh=1 WHERE id=2"));
            Assert.Throws<SqliteException>(() => data.executeNonQuery("UPDATE nowhere SET a=1"));
        }
    }

    [Fact]
    public void ReadsGiveNullEmptyOrZeroWhenThereIsNothing()
    {
        using (TestDb db = new TestDb())
        {
            DatabaseAccess data = new DatabaseAccess();
            Assert.Null(data.selectAll("SELECT * FROM bookmark"));
            Assert.Null(data.selectOne("SELECT * FROM T_00 WHERE id=2"));
            Assert.Equal(string.Empty, data.selectScalar("SELECT id FROM T_00 WHERE id=2"));
            // maxValue gives 0 for an empty table rather than null.
            Assert.Equal(0, data.maxValue("bookmark", "autoStart"));
            Assert.Equal(string.Empty, data.selectValue("T_00", "user_id", "id=2"));
            Assert.Equal(1, data.maxValue("T_00", "id"));
            // escape doubles single quotes, as SQL string literals require.
            Assert.Equal("O''Neil", data.escape("O'Neil"));
        }
    }

    [Fact]
    public void ATableOfRowsIsWrittenWholeOrNotAtAll()
    {
        using (TestDb db = new TestDb())
        {
            DatabaseAccess data = new DatabaseAccess();
            DataTable rows = data.selectTable("SELECT * FROM T_00", true);
            // Clear drops the loaded row but keeps the columns, so only the new rows are inserted.
            rows.Clear();
            DataRow first = rows.NewRow();
            first["id"] = 5;
            rows.Rows.Add(first);
            DataRow taken = rows.NewRow();
            taken["id"] = 1;
            rows.Rows.Add(taken);
            // id 1 already exists, so the second row fails. The count stays 1, which shows the
            // first row was not kept either.
            Assert.False(data.insertRows("T_00", rows));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM T_00"));
            taken["id"] = 6;
            // With ids 5 and 6 both rows go in, so the count goes from 1 to 3.
            Assert.True(data.insertRows("T_00", rows));
            Assert.Equal(3L, db.Scalar("SELECT count(*) FROM T_00"));
        }
    }
}
