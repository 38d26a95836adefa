/*
 * Checks that MeterReaderPermissions.GetAll and MeterReaderFeatures.GetAll return exactly the
 * expected names, group names included.
 */
using System.Linq;
using Xunit;
using Zalvotia.Ics.MeterReader.Features;
using Zalvotia.Ics.MeterReader.Permissions;

namespace Zalvotia.Ics.MeterReader.Tests;

public class NameListTests
{
    [Fact]
    public void GetAll_lists_every_name_with_the_group_name()
    {
        // Sorting both sides makes the comparison ignore order but not count, so a name that is
        // missing, extra or returned twice fails the test.
        Assert.Equal(new[]
        {
            "MeterReader",
            "MeterReader.MeterReaderClient", "MeterReader.MeterReaderClient.Create", "MeterReader.MeterReaderClient.Update",
            "MeterReader.MeterReaderClient.Delete",
            "MeterReader.MeterReaderRecord",
            "MeterReader.MeterReaderAlarmRecord", "MeterReader.MeterReaderAlarmRecord.Close",
            "MeterReader.MeterReaderPlan", "MeterReader.MeterReaderPlan.Create", "MeterReader.MeterReaderPlan.Update",
            "MeterReader.MeterReaderPlan.Delete",
            "MeterReader.MeterReaderSuperRecord", "MeterReader.MeterReaderSuperRecord.Create",
            "MeterReader.MeterReaderSuperRecord.Update", "MeterReader.MeterReaderSuperRecord.Delete"
        }.Order(), MeterReaderPermissions.GetAll().Order());

        Assert.Equal(new[] { "Ics.MeterReader", "Ics.MeterReader.EnableModule", "Ics.MeterReader.EnableSuperRecord" }.Order(),
            MeterReaderFeatures.GetAll().Order());
    }
}
