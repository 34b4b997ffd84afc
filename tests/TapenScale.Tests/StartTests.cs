using System.IO;
using System.Windows.Forms;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartRefusesWithoutLicenceFileAndOpensNoWindow()
        {
            string told = null;
            bool started = Program.Run(Path.Combine(Path.GetTempPath(), "no-such-dir", "TapenScale.lic"), text => told = text);
            Assert.False(started);
            Assert.Contains("no valid TapenScale licence", told);
            Assert.Empty(Application.OpenForms);
        }
    }
}
