/*
 * Checks the model that the example RisContext builds on in-memory SQLite: table names and
 * single-column keys, inserts made through a Person navigation, round trips of single-table rows,
 * and the LastName rule both as validation and at the database. xUnit creates a new instance for
 * each test, so each test gets its own connection and schema, and Dispose closes the connection,
 * which discards that database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using RisServices.Models.Example;
using Xunit;

namespace RisServices.Models.Tests
{
    /// <summary>
    /// The table classes, mapped through the example's RisContext on SQLite in memory.
    /// </summary>
    public class TableMappingTests : IDisposable
    {
        /// <summary>
        /// A fixed timestamp, unlike DateTime.Now, keeps stored and read values exactly comparable
        /// and results repeatable.
        /// </summary>
        private static readonly DateTime Updated = new DateTime(2026, 12, 13, 9, 30, 0);

        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

        public TableMappingTests()
        {
            connection.Open();
            // This context is disposed right after creating the tables; the open connection keeps
            // the schema for the tests' own contexts.
            using (var context = new RisContext(connection))
            {
                context.Database.EnsureCreated();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        [Fact]
        public void EachClassMapsToItsTableAndKey()
        {
            // Each entry names the class, its expected table and the property that alone forms its
            // primary key.
            var expected = new (Type Type, string Table, string Key)[]
            {
                (typeof(Person), "PERSON", "PersonKey"),
                (typeof(Address), "ADDRESS", "AddressKey"),
                (typeof(ResourceID), "RESOURCE_ID", "ResourceIdKey"),
                (typeof(Configuration), "CONFIGURATION", "ConfigurationKey"),
                (typeof(EventTimeout), "EVENT_TIMEOUT", "EventTimeoutKey"),
                (typeof(RisPerformanceLog), "RIS_PERFORMANCE_LOG", "RisPerformanceLogKey"),
                (typeof(SPSCode), "SPS_CODE", "SpsCodeKey"),
                (typeof(SiteWorklist), "SITE_WORKLIST", "SiteWorklistKey")
            };

            using (var context = new RisContext(connection))
            {
                foreach (var (type, table, key) in expected)
                {
                    var entity = context.Model.FindEntityType(type);
                    Assert.Equal(table, entity.GetTableName());
                    // Assert.Single also fails on a composite key, so each class must have exactly
                    // one key property.
                    Assert.Equal(key, Assert.Single(entity.FindPrimaryKey().Properties).Name);
                }
            }
        }

        [Fact]
        public void AddressAndResourceIdJoinedThroughPersonTakeItsKey()
        {
            using (var context = new RisContext(connection))
            {
                // Only the person's key is set; the address and resource get PersonKey 7 from the
                // Person navigation when SaveChanges runs.
                var person = new Person { PersonKey = 7, LastName = "Smith", FirstName = "Jane", GenderKey = 2, LastUpdated = Updated };
                context.Addresses.Add(new Address { AddressKey = 1, Person = person, AddressUsageKey = 1, City = "Leeds", SequenceId = 1, Primary = 'Y', LastUpdated = Updated });
                context.ResourceIds.Add(new ResourceID { ResourceIdKey = 1, Person = person, ResourceRoleKey = 1, ResourceId = "MRN-0001", OrgStructureKey = 1, Active = 'N', LastUpdated = Updated });
                context.SaveChanges();
            }

            using (var context = new RisContext(connection))
            {
                var address = context.Addresses.Include(a => a.Person).Single();
                var resource = context.ResourceIds.Include(r => r.Person).Single();
                Assert.Equal(7m, address.PersonKey);
                Assert.Equal(7m, resource.PersonKey);
                Assert.Equal('Y', address.Primary);
                Assert.Equal('N', resource.Active);
                Assert.Equal("Jane", address.Person.FirstName);
                Assert.Equal("Smith", resource.Person.LastName);
            }
        }

        [Fact]
        public void SingleTableRowsComeBackEqual()
        {
            // RisPerformanceLogKey is left unset so the database generates it; the other rows
            // carry their own keys.
            var rows = new List<object>
            {
                new Configuration { ConfigurationKey = 3, Code = "PACS_HOST", Value = "localhost" },
                new EventTimeout { EventTimeoutKey = 4, EventName = "StudyLock", Timeout = 300, Code = "SL", Description = "Study lock", Active = "Y", LastUpdated = Updated, PriorityGroup = "A" },
                new RisPerformanceLog { ActionDescription = "Open worklist", WorklistName = "CT", PerformedByPersonKey = 7, PerformedOnWorkstation = "WS1", StartTime = Updated, EndTime = Updated.AddSeconds(2), Duration = 2000, SiteWorklistKey = 5 },
                new SPSCode { SpsCodeKey = 41, Description = "CT HEAD" },
                new SiteWorklist { SiteWorklistKey = 5, PatientPersonKey = 7, SpsCodeKey = 41 }
            };
            using (var context = new RisContext(connection))
            {
                context.AddRange(rows);
                context.SaveChanges();
            }

            // SaveChanges writes the generated key back into the original object, which the lookup
            // below relies on.
            Assert.NotEqual(0, ((RisPerformanceLog)rows[2]).RisPerformanceLogKey);
            using (var context = new RisContext(connection))
            {
                foreach (var row in rows)
                {
                    // Reads the single key property from the saved object, for example 41 for the
                    // SPSCode row, so Find needs no per-type code.
                    var key = context.Model.FindEntityType(row.GetType()).FindPrimaryKey().Properties[0].PropertyInfo.GetValue(row);
                    var read = context.Find(row.GetType(), key);
                    // Find on a new context queries the database, so the property comparison
                    // checks what was stored, not the tracked original.
                    Assert.NotSame(row, read);
                    foreach (var property in row.GetType().GetProperties())
                    {
                        Assert.Equal(property.GetValue(row), property.GetValue(read));
                    }
                }
            }
        }

        [Fact]
        public void PersonNeedsLastName()
        {
            var person = new Person { PersonKey = 8, LastName = "", GenderKey = 1, LastUpdated = Updated };
            var results = new List<ValidationResult>();
            // With all properties validated, the empty last name is the only failure, and its
            // result names LastName alone.
            Assert.False(Validator.TryValidateObject(person, new ValidationContext(person), results, true));
            Assert.Equal("LastName", Assert.Single(Assert.Single(results).MemberNames));

            person.LastName = "Jones";
            Assert.True(Validator.TryValidateObject(person, new ValidationContext(person), null, true));

            person.LastName = null;
            using (var context = new RisContext(connection))
            {
                context.Persons.Add(person);
                // SaveChanges does not run these validation attributes, so the null last name
                // reaches the database, whose rejection surfaces as DbUpdateException.
                Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            }
        }
    }
}
