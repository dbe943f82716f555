/*
 * EF Core session over the crime data, with one set for the base type and one for its named,
 * described subtype.
 */
using InformationLibrary.Models;
using Microsoft.EntityFrameworkCore;

namespace InformationLibrary
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// Options are supplied by dependency injection in Program or built directly by the tests.
        /// </summary>
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {
        }

        public DbSet<DataShowCrime> DataCrimes { get; set; }
        public DbSet<Crime> Crimes { get; set; }
    }
}
