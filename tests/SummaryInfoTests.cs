/*
 * Exercises the custom properties of a new drawing's summary info: adding, counting, setting by
 * key and by index, removing both ways and looking up, plus the exception for a key never added.
 */
using System;
using AcadHost;
using Xunit;

public class SummaryInfoTests
{
    [Fact]
    public void CustomPropertiesAreAddedReadChangedAndRemoved()
    {
        var info = new Drawing().SummaryInfo;
        info.AddCustomInfo("Author", "Ann");
        info.AddCustomInfo("Project", "Bridge");
        info.AddCustomInfo("Sheet", "1");
        Assert.Equal(3, info.NumCustomInfo());
        info.SetCustomByKey("Sheet", "2");
        info.SetCustomByIndex(0, "Checker", "Bob");
        // Before this the list is Checker=Bob, Project=Bridge, Sheet=2; removing index 1 shifts
        // Sheet=2 down to index 1.
        info.RemoveCustomByIndex(1);
        info.GetCustomByIndex(1, out var key, out var value);
        Assert.Equal(("Sheet", "2"), (key, value));
        info.RemoveCustomByKey("Sheet");
        info.GetCustomByKey("Checker", out value);
        Assert.Equal("Bob", value);
        Assert.Equal(1, info.NumCustomInfo());
    }

    [Fact]
    public void UnknownKeyIsRefused()
    {
        var info = new Drawing().SummaryInfo;
        info.AddCustomInfo("Author", "Ann");
        Assert.Throws<ArgumentException>(() => info.GetCustomByKey("Title", out _));
    }
}
