using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.VMPS.Model.Criteria;
using Xunit;

public class SqlCriteriaBuilderTests
{
    static string Values(SqlCriteriaBuilder b) => string.Join("|", b.SqlParameters.Select(p => p.ParameterName + "=" + p.Value));

    [Fact]
    public void UnregisteredMachinesFilterBecomesParameterizedWhereClause()
    {
        // The criteria DataAccessLayer.LoadUnregisteredVirtualMachines builds.
        Guid h1 = Guid.NewGuid(), h2 = Guid.NewGuid();
        var and = new IntersectionCriterion();
        // IS NULL takes no parameter, so the next value is still @p0.
        and.Add(new PropertyComparisonCriterion("GroupID", ComparisonCondition.Null, null));
        and.Add(new PropertyComparisonCriterion("IsTemplate", ComparisonCondition.Equals, false));
        and.Add(new PropertyInSetCriterion("HostID", new List<Guid> { h1, h2 }));

        var builder = new SqlCriteriaBuilder(and);

        Assert.Equal(" WHERE ([GroupID] IS NULL AND [IsTemplate] = @p0 AND [HostID] IN (@p1, @p2))", builder.SqlWhereClause);
        // Parameters are numbered in the order they appear in the clause.
        Assert.Equal("@p0=False|@p1=" + h1 + "|@p2=" + h2, Values(builder));
    }

    [Fact]
    public void MappedColumnsOrNotAndSubstringMatch()
    {
        var or = new UnionCriterion();
        // Contains wraps the value in % and brackets %, _ and [ so they match literally: "50%_[x]"
        // becomes "%50[%][_][[]x]%".
        or.Add(new PropertyComparisonCriterion("Name", ComparisonCondition.Contains, "50%_[x]"));
        or.Add(new NegationCriterion(new PropertyComparisonCriterion("CPUs", ComparisonCondition.GreaterThanOrEqualTo, 4)));
        // A ] inside a column name is doubled within the brackets.
        or.Add(new PropertyComparisonCriterion("Odd]Name", ComparisonCondition.NotEqualTo, "a"));

        // Mapped property names become their column names; unmapped names are used as they are.
        var builder = new SqlCriteriaBuilder(or, new Dictionary<string, string> { { "Name", "VirtualMachineName" } });

        Assert.Equal(" WHERE ([VirtualMachineName] LIKE @p0 OR NOT ([CPUs] >= @p1) OR [Odd]]Name] <> @p2)", builder.SqlWhereClause);
        Assert.Equal("@p0=%50[%][_][[]x]%|@p1=4|@p2=a", Values(builder));
    }

    [Fact]
    public void NoCriterionEmptyGroupsAndEmptySets()
    {
        Assert.Equal(string.Empty, new SqlCriteriaBuilder(null).SqlWhereClause);

        var and = new IntersectionCriterion();
        // An empty group adds nothing, and with nothing left no WHERE is written.
        and.Add(new UnionCriterion());
        Assert.Equal(string.Empty, new SqlCriteriaBuilder(and).SqlWhereClause);

        // An empty IN set cannot be written as IN (), so it becomes 1 = 0 and matches no rows.
        and.Add(new PropertyInSetCriterion("HostID"));
        var builder = new SqlCriteriaBuilder(and);
        Assert.Equal(" WHERE (1 = 0)", builder.SqlWhereClause);
        Assert.Empty(builder.SqlParameters);
    }
}
