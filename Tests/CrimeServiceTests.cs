/*
 * Tests CrimeService on a real SQLite database held in memory. Each test builds a fresh store,
 * adds crimes, then checks listing and the lookups by the ids the store assigns.
 */
using System.Linq;
using InformationLibrary;
using InformationLibrary.Models;
using InformationManagement;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace CyberCrimeWebApp.Tests
{
    public class CrimeServiceTests
    {
        private static CrimeService NewStore()
        {
            // An in-memory SQLite database exists only while its connection stays open, so the
            // connection is opened here and handed to the context rather than closed.
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var context = new DataContext(new DbContextOptionsBuilder<DataContext>().UseSqlite(connection).Options);
            // The new database is empty, so the tables must be made before the first insert.
            context.Database.EnsureCreated();
            return new CrimeService(context);
        }

        [Fact]
        public void AddedCrimesAreListedAndFoundById()
        {
            ICrimeAsset store = NewStore();
            var phishing = new DataShowCrime { Name = "Phishing", Info = "Podvodné e-maily" };
            var malware = new DataShowCrime { Name = "Malware", Info = "Škodlivý softvér" };
            store.AddCrime(phishing);
            store.AddCrime(malware);

            // Listing is expected to return the crimes in the order they were added.
            Assert.Equal(new[] { "Phishing", "Malware" }, store.GetAllCrimes().Select(crime => crime.Name));
            // The id is read from the object after AddCrime, so the store is expected to fill in
            // the generated key.
            Assert.Equal("Malware", store.GetByCrimeId(malware.Id).Name);
            Assert.Equal("Phishing", store.GetCrimeName(phishing.Id));
            Assert.Equal("Škodlivý softvér", store.GetInfo(malware.Id));
        }

        [Fact]
        public void UnknownIdGivesNullCrimeAndNameAndEmptyInfo()
        {
            ICrimeAsset store = NewStore();
            store.AddCrime(new DataShowCrime { Name = "Phishing", Info = "Podvodné e-maily" });

            // Only one crime exists, so id 99 matches nothing: the crime and its name come back
            // null, while the info comes back as an empty string.
            Assert.Null(store.GetByCrimeId(99));
            Assert.Null(store.GetCrimeName(99));
            Assert.Equal("", store.GetInfo(99));
        }
    }
}
