/*
 * Checks the update check and installer download against UpdateHost, and that the program keeps
 * running when no update host answers.
 */
using System.Diagnostics;
using System.IO;
using altatia.dao;
using altatia.service;
using altatia.utils;
using Xunit;

namespace altatia.tests
{
    public class SoftUpdateTests
    {
        public SoftUpdateTests()
        {
            TestData.Reset();
        }

        [Fact]
        public void CheckNewVersionComparesTheServerVersionWithTheInstalledOne()
        {
            SoftUpdate update = new SoftUpdate();
            try
            {
                // Touching UpdateHost starts it and sets the default proxy; a server version equal
                // to the installed one means no update.
                UpdateHost.Version = "1";
                Assert.False(update.checkNewVersion());

                UpdateHost.Version = "2";
                Assert.True(update.checkNewVersion());
                File.Delete(Utils.APP_DATA_PATH + "sydato.exe");
                update.downNewVersion();
                // The installer body served for non-version paths must land in sydato.exe.
                Assert.Equal("installer", File.ReadAllText(Utils.APP_DATA_PATH + "sydato.exe"));

                UpdateHost.Version = "1";
                // Without the installed currentVersion row, even server version 1 counts as new.
                new DBHelper().ExecuteSql("DELETE FROM t_config WHERE c_key='currentVersion'");
                Assert.True(update.checkNewVersion());
            }
            finally
            {
                // Version is shared static state that other tests expect to be 1.
                UpdateHost.Version = "1";
            }
        }

        [Fact]
        public void StartGoesOnWhenTheUpdateHostCannotBeReached()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "Altatia.exe") { WorkingDirectory = Utils.getBasePath(), UseShellExecute = false };
            // Loopback port 1 keeps UpdateHost from answering; still running after five seconds
            // means startup did not stop on that failure.
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:1";
            using (Process program = Process.Start(start))
            {
                Assert.False(program.WaitForExit(5000));
                program.Kill();
            }
        }
    }
}
