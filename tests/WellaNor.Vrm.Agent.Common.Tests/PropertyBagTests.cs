using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;
using Xunit;

public class PropertyBagTests
{
    static WorkItem Item(params string[] pairs)
    {
        var item = new WorkItem();
        for (int i = 0; i < pairs.Length; i += 2) item[pairs[i]] = pairs[i + 1];
        return item;
    }

    [Fact]
    public void WorkItemWinsOverArgumentsAndValuesAreTrimmed()
    {
        // A key in the work item wins over the same key in the arguments. Arguments only fill keys
        // the work item lacks.
        var bag = new PropertyBagHelper(Item("a", " x ", "t", "0:05:00", "b", "TRUE"), new Dictionary<string, string> { { "a", "arg" }, { "c", "fromArgs" } });

        Assert.Equal("x", bag.GetPropertyValue("a"));
        Assert.Equal(" x ", bag.GetPropertyValueUnprocessed("a"));
        Assert.Equal("fromArgs", bag.GetPropertyValue("c"));
        // A missing key reads as empty when processed and as null when unprocessed.
        Assert.Equal(string.Empty, bag.GetPropertyValue("missing"));
        Assert.Null(bag.GetPropertyValueUnprocessed("missing"));
        Assert.True(bag.KeyExists("c"));
        Assert.True(bag.GetPropertyValueBool("b"));
        // A value that is not a boolean reads as false. The same value throws when read as a
        // TimeSpan and falls back to the default when read as an int.
        Assert.False(bag.GetPropertyValueBool("a"));
        Assert.Equal(TimeSpan.FromMinutes(5), bag.GetPropertyTimeSpan("t"));
        Assert.Null(bag.GetPropertyTimeSpan("missing"));
        Assert.Throws<FormatException>(() => bag.GetPropertyTimeSpan("a"));
        Assert.Equal(7, bag.GetPropertyIntOrDefault("a", 7));
        // A value of only whitespace counts as missing for a required property.
        Assert.Throws<ApplicationException>(() => new PropertyBagHelper(Item("r", "  "), null).GetRequiredPropertyValue("r"));
    }

    [Fact]
    public void DottedHeirarchyGroupsByNamespaceSectionAndKey()
    {
        // "sysprep" matches "SYSPREP" regardless of case. "Sysprep.Short" has no key part and
        // forms no section, and the Users namespace is left out.
        var bag = new PropertyBagHelper(Item("Sysprep.UserData.FullName", "Owner", "sysprep.Identification.Join.Domain", "corp",
            "Sysprep.Short", "x", "Users.Administrators.1", "corp\\ann"), null);

        var sections = new DottedHeirarchy("SYSPREP", bag).SectionDictionary;

        Assert.Equal(new[] { "UserData", "Identification" }, sections.Keys.ToArray());
        Assert.Equal("Owner", sections["userdata"]["fullname"]);
        // The key is everything after the section name, dots included. Sections are matched
        // regardless of case.
        Assert.Equal("corp", sections["Identification"]["Join.Domain"]);
    }
}
