/*
 * Checks that BROWSER.EXE is refused in the unregistered hub. After activation, -prank and
 * BROWSER.EXE start the executables that the Session constructor copies from stubs, and the test
 * waits for the line they print.
 */
using Xunit;

namespace ProgramTests
{
    public class Launches
    {
        [Fact]
        public void PrankAndBrowserStartTheirProgramsInTheRegisteredHubOnly()
        {
            using var session = Session.Unregistered();
            session.Type("run BROWSER.EXE");
            session.Expect("NAHI-Browser is only avalable on registered version.");
            session.Hub(false);
            session.Activate();
            session.Type("-prank");
            session.Expect("Stand-in for Prank.exe started");
            session.Hub(true);
            session.Type("run BROWSER.EXE");
            session.Expect("Stand-in for NAHI-Browser\\Browser.exe started");
            session.Hub(true);
        }
    }
}
