/*
 * Sets up the table the grid tests read: the constructor opens a connection from VALDARIA_TEST_DB,
 * drops and recreates GridDocuments and GetGridDocuments, and inserts five rows, D1 to D5.
 * GridTests uses it as an xUnit class fixture, so setup runs once and every test in that class
 * shares Db; Dispose releases the context. GridDocument's property names match the columns, so
 * Dapper maps each column onto them by name.
 */
using Microsoft.EntityFrameworkCore;
using valdaRia.Domain.Core.Models;
using valdaRia.Domain.Core.ViewModels;

namespace valdaRia.Domain.Core.Tests;

/// <summary>
/// A grid row of the test table.
/// </summary>
public class GridDocument : Indexable
{
    public string? DocumentNo { get; set; }
    public string? BuyerName { get; set; }
    public string? Note { get; set; }
    public int Status { get; set; }
    public decimal Total { get; set; }
    public DateTime DateDocument { get; set; }
}

/// <summary>
/// The test table, its rows and a stored procedure on the database stand-in (MariaDB with
/// sql_mode MSSQL) that tests/run.sh starts and names in VALDARIA_TEST_DB.
/// </summary>
public sealed class GridDatabase : IDisposable
{
    public GridDatabase()
    {
        // Throws at once when the variable is unset, naming the script that sets it.
        var connectionString = Environment.GetEnvironmentVariable("VALDARIA_TEST_DB")
            ?? throw new InvalidOperationException("VALDARIA_TEST_DB is not set: run the tests with tests/run.sh");
        Db = new ValdaRiaDbContext(new DbContextOptionsBuilder<ValdaRiaDbContext>()
            .UseMySql(connectionString, ServerVersion.AutoDetect(connectionString)).Options);
        // A connection opened this way stays open until the context is disposed, so setup and the
        // tests' queries share it.
        Db.Database.OpenConnection();
        // Dropping first lets a rerun start from the same five rows. The procedure treats a null
        // buyers list as all rows, matches BuyerName against a comma-separated list, pages with
        // LIMIT skip, take, and returns the unpaged count as a second result set: 'Acme,Beta'
        // matches D1, D2, D3 and D5, count 4.
        foreach (var statement in new[]
        {
            "DROP TABLE IF EXISTS [GridDocuments]",
            "DROP PROCEDURE IF EXISTS [GetGridDocuments]",
            "CREATE TABLE [GridDocuments] ([DocumentNo] varchar(20) NOT NULL PRIMARY KEY, [BuyerName] varchar(50) NOT NULL, " +
                "[Note] varchar(50) NULL, [Status] int NOT NULL, [Total] decimal(18,2) NOT NULL, [DateDocument] datetime NOT NULL)",
            "INSERT INTO [GridDocuments] VALUES ('D1', 'Acme', 'paid', 1, 100, '2024-01-01'), ('D2', 'Beta', NULL, 2, 200, '2024-01-15'), " +
                "('D3', 'Acme', 'late', 2, 300, '2024-02-01'), ('D4', 'Gamma', NULL, 3, 400, '2024-02-15'), ('D5', 'Beta', 'paid', 1, 500, '2024-03-01')",
            "CREATE PROCEDURE [GetGridDocuments](IN buyers varchar(200), IN skipRows int, IN takeRows int) BEGIN " +
                "SELECT * FROM [GridDocuments] WHERE buyers IS NULL OR FIND_IN_SET([BuyerName], buyers) > 0 ORDER BY [DocumentNo] LIMIT skipRows, takeRows; " +
                "SELECT COUNT(*) FROM [GridDocuments] WHERE buyers IS NULL OR FIND_IN_SET([BuyerName], buyers) > 0; END",
        })
        {
            Db.Database.ExecuteSqlRaw(statement);
        }
    }

    public ValdaRiaDbContext Db { get; }

    public void Dispose()
    {
        Db.Dispose();
    }
}
