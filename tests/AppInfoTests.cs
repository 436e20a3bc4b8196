using System.Reflection;
using Selnotec.Reflection;
using Xunit;

public class AppInfoTests
{
    [Fact]
    public void ReadsTheEntryAssemblysAttributes()
    {
        // Runs first so every property read below happens with this test assembly set as the entry
        // assembly.
        Assembly.SetEntryAssembly(typeof(AppInfoTests).Assembly);

        Assert.Equal("AppInfo Tests", AppInfo.Title);
        Assert.Equal("Test Company", AppInfo.Company);
        Assert.Equal(string.Empty, AppInfo.Copyright);
        Assert.Equal("2.3.4.0", AppInfo.Version);
    }
}
