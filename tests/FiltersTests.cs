/*
 * Each test builds fresh filter lists through NewList and checks the filter string that
 * CreateFilterString makes from them.
 */
using System;
using Xunit;

// One class, so its tests run one after another and Lists counts the shared static lists.
public class FiltersTests
{
    private static int Lists = 0;

    /// <summary>
    /// Lists must equal the count of lists created so far for GetFilterList(Lists) to reach the new
    /// one; the post-increment returns that index and readies the next.
    /// </summary>
    private static int NewList(params string[] Entries)
    {
        Filters.AddFilterList();
        foreach (string Entry in Entries)
        {
            Filters.GetFilterList(Lists).Add(Entry);
        }
        return Lists++;
    }

    [Fact]
    public void EachListKeepsItsOwnTypes()
    {
        int Text = NewList("Text|*.txt");
        int Images = NewList("Images|*.png");
        Assert.Equal("Text|*.txt", Filters.CreateFilterString(Text, 0));
        Assert.Equal("Images|*.png", Filters.CreateFilterString(Images, 0));
    }

    [Fact]
    public void AllSupportedJoinsEveryPattern()
    {
        Assert.Equal("All Supported Types|*.txt;*.png|Text|*.txt|Images|*.png",
            Filters.CreateFilterString(NewList("Text|*.txt", "Images|*.png"), 1));
    }

    [Fact]
    public void Edges()
    {
        // A pattern with no label is still written once, as it stands, after the combined entry.
        Assert.Equal("All Supported Types|*.txt|*.txt", Filters.CreateFilterString(NewList("*.txt"), 1));
        int Empty = NewList();
        // An empty list still yields the combined label, but without that label the call throws.
        Assert.Equal("All Supported Types", Filters.CreateFilterString(Empty, 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => Filters.CreateFilterString(Empty, 0));
    }
}
