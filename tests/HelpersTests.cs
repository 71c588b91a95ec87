/*
 * Checks helper rules other code leans on: reversible host password encryption, version ordering
 * by numbers, and small text, date and hash utilities.
 */
using Xunit;

public class HelpersTests
{
    [Fact]
    public void HostPasswordsComeBackFromTheCipherAndFitTheColumn()
    {
        // Different first arguments encrypt and then decrypt. The round trip must keep colons and
        // spaces intact, and the cipher must fit 255 characters.
        string cipher = Helpers.cryptPassword(StringLookup.jf(529237044), "pa:ss word");
        Assert.NotEqual("pa:ss word", cipher);
        Assert.True(cipher.Length <= 255);
        Assert.Equal("pa:ss word", Helpers.cryptPassword(StringLookup.jf(529241748), cipher));
    }

    [Fact]
    public void VersionsCompareByNumberPartByPart()
    {
        // Parts compare as numbers, so 10 beats 9 even though "9" sorts higher as text. A missing
        // part counts as 0.
        Assert.True(Helpers.numberCm(".", "2019.10.2", "2019.9.30") > 0);
        Assert.Equal(0, Helpers.numberCm(".", "2019.3.6", "2019.3.6"));
        Assert.True(Helpers.numberCm(".", "2019.3", "2019.3.1") < 0);
        Assert.Equal(0, Helpers.numberCm(".", "2019.3.0", "2019.3"));
    }

    [Fact]
    public void TextRules()
    {
        Assert.Equal(2, Helpers.dayDiff("2026-03-01", "2026-02-27"));
        Assert.Equal(-3, Helpers.dayDiff("2026-01-30", "2026-02-02"));
        // Empty pieces between and after separators are kept.
        Assert.Equal(new[] { "a", "", "b", "" }, Helpers.splitString("a::b:", ":"));
        // Text that is not a whole number gives 0 rather than an exception.
        Assert.Equal(0, Helpers.strToInt("12a"));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", InputParser.md5("abc"));
        Assert.Matches("^[A-Za-z0-9]{5}$", InputParser.randomText(5));
    }
}
