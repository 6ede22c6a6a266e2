/*
 * Checks that column letters read as bijective base-26 numbers, that setting names give zero-based
 * indices following current values, and that bad names or a null setting give zero.
 */
using Biz.Elteria;
using Xunit;

public class ElteriaModuleSettingsTests
{
    [Theory]
    [InlineData("A", 1)]
    [InlineData("AV", 48)]
    [InlineData("AAA", 703)]
    public void GetColumnNumber_ReadsLettersAsBase26(string letters, int expected)
    {
        Assert.Equal(expected, ElteriaModuleSettings.GetColumnNumber(letters));
    }

    [Fact]
    public void GetColumnIndices_FollowsDefaultAndChangedSettings()
    {
        var settings = new ElteriaModuleSettings();
        Assert.Equal(47, settings.GetColumnIndices(nameof(settings.SegmentResultIndex)));

        settings.FinalResIndex = "C";
        // C is column 3, so the index is 2.
        Assert.Equal(2, settings.GetColumnIndices(nameof(settings.FinalResIndex)));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("NoSuchSetting")]
    [InlineData(nameof(ElteriaModuleSettings.FirstLineColNum))]
    [InlineData(nameof(ElteriaModuleSettings.SegmentNumberIndex))]
    public void GetColumnIndices_FallsBackToZero(string key)
    {
        // Cleared so the SegmentNumberIndex case tests a null value.
        var settings = new ElteriaModuleSettings { SegmentNumberIndex = null };
        Assert.Equal(0, settings.GetColumnIndices(key));
    }
}
