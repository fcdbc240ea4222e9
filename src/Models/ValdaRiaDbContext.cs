using Microsoft.EntityFrameworkCore;

namespace valdaRia.Domain.Core.Models;

/// <summary>
/// The database context whose connection the grid adapters query through Dapper.
/// </summary>
public class ValdaRiaDbContext : DbContext
{
    public ValdaRiaDbContext(DbContextOptions<ValdaRiaDbContext> options) : base(options)
    {
    }
}
