/*
 * Serializes request objects with System.Text.Json and deserializes them again, checking that each
 * value survives the round trip as a receiving service would read it.
 */
using System.Collections.Generic;
using System.Text.Json;
using RisServices.Models;
using RisServices.Models.Dashboard;
using Velneto.RISr2.Lib.Dashboard;
using Xunit;

namespace RisServices.Models.Tests
{
    /// <summary>
    /// The request objects, written to JSON and read back as a service receives them.
    /// </summary>
    public class RequestJsonTests
    {
        [Fact]
        public void OverrideStudyLocksFullFormKeepsEveryArgumentThroughJson()
        {
            // Every argument has a distinct value, so an argument stored in the wrong property, or
            // one the serializer drops, fails one of the assertions below.
            var sent = new OverrideStudyLocks(
                new List<long> { 11, 12 }, 21, 31,
                new List<long> { 41, 42 }, new List<string> { "CT HEAD", "MR KNEE" },
                "Ann", "Lock", "Pat", "Middle", "Patient");

            var read = JsonSerializer.Deserialize<OverrideStudyLocks>(JsonSerializer.Serialize(sent));

            // Assert.Equal on lists compares the elements in order, so 11, 12 read back as 12, 11
            // would fail.
            Assert.Equal(new List<long> { 11, 12 }, read.SiteWorklistKeys);
            Assert.Equal(21, read.PersonOverrideKey);
            Assert.Equal(31, read.WasLockedByPersonKey);
            Assert.Equal(new List<long> { 41, 42 }, read.SPSCodeKeys);
            Assert.Equal(new List<string> { "CT HEAD", "MR KNEE" }, read.StudyDescriptions);
            Assert.Equal("Ann", read.FirstNameOfPersonOverrideLock);
            Assert.Equal("Lock", read.LastNameOfPersonOverrideLock);
            Assert.Equal("Pat", read.FirstNameOfPatient);
            Assert.Equal("Middle", read.MiddleNameOfPatient);
            Assert.Equal("Patient", read.LastNameOfPatient);
        }

        [Fact]
        public void WidgetDataRequestKeepsSqlAndFiltersInOrderThroughJson()
        {
            // The SQL is compared only as a plain string; nothing here binds :code to the filter
            // named code.
            var sent = new WidgetDataRequest
            {
                SQL = "SELECT COUNT(*) FROM SITE_WORKLIST WHERE SPS_CODE_KEY = :code",
                WidgetFilterDataList = new List<WidgetFilterData>
                {
                    new WidgetFilterData { Name = "code", Value = "41" },
                    new WidgetFilterData { Name = "site", Value = "North" }
                }
            };

            var read = JsonSerializer.Deserialize<WidgetDataRequest>(JsonSerializer.Serialize(sent));

            Assert.Equal(sent.SQL, read.SQL);
            // Assert.Collection requires exactly two filters, in the order sent, each checked by
            // name and value.
            Assert.Collection(read.WidgetFilterDataList,
                f => { Assert.Equal("code", f.Name); Assert.Equal("41", f.Value); },
                f => { Assert.Equal("site", f.Name); Assert.Equal("North", f.Value); });
        }
    }
}
