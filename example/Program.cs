/*
 * Writes one person with two addresses and one resource identifier into an in-memory SQLite
 * database, then reads them back through a second context and prints one line for each row. Both
 * contexts share one open connection, so the second sees what the first saved.
 */
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace RisServices.Models.Example
{
    /// <summary>
    /// Stores one person with two addresses and one resource identifier in SQLite in memory, the
    /// stand-in for the service's database server, and reads them back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var connection = new SqliteConnection("Data Source=:memory:"))
            {
                // The in-memory database exists only while this connection stays open, so it is
                // opened once here and handed to both contexts below.
                connection.Open();
                using (var context = new RisContext(connection))
                {
                    context.Database.EnsureCreated();
                    var person = new Person { PersonKey = 1, LastName = "Smith", FirstName = "Jane", GenderKey = 2, LastUpdated = DateTime.Now };
                    // The person is never added on its own: Add tracks every entity reachable
                    // through navigations, so the one shared Person instance is inserted once with
                    // all three rows.
                    context.Addresses.Add(new Address { AddressKey = 1, Person = person, AddressUsageKey = 1, City = "Leeds", SequenceId = 1, Primary = 'Y', LastUpdated = DateTime.Now });
                    context.Addresses.Add(new Address { AddressKey = 2, Person = person, AddressUsageKey = 2, City = "York", SequenceId = 2, Primary = 'N', LastUpdated = DateTime.Now });
                    context.ResourceIds.Add(new ResourceID { ResourceIdKey = 1, Person = person, ResourceRoleKey = 1, ResourceId = "MRN-0001", OrgStructureKey = 1, Active = 'Y', LastUpdated = DateTime.Now });
                    context.SaveChanges();
                }

                // A fresh context starts with an empty change tracker, so these rows come from the
                // database; Include loads each Person, which would otherwise stay null.
                using (var context = new RisContext(connection))
                {
                    foreach (var address in context.Addresses.Include(a => a.Person).OrderBy(a => a.SequenceId))
                    {
                        Console.WriteLine($"{address.Person.FirstName} {address.Person.LastName}: address in {address.City}, primary {address.Primary}");
                    }

                    foreach (var resource in context.ResourceIds.Include(r => r.Person))
                    {
                        Console.WriteLine($"{resource.Person.FirstName} {resource.Person.LastName}: identifier {resource.ResourceId}, active {resource.Active}");
                    }
                }
            }
        }
    }
}
