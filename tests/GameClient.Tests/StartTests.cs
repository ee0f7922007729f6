using System.IO;
using UnityEngine;
using Xunit;

public class StartTests {
    [Fact]
    public void FirstRunCopiesThePackageAndLaunchesLua() {
        string app = TestApp.NewDir();
        TestApp.Pack(app);
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        Assert.Equal("1.0.0", File.ReadAllText(TestApp.DataPath(app, "VersionCode.txt")));
    }
}
