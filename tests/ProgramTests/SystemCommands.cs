/*
 * xUnit tests drive a console session through the restart, reset and close commands and check the
 * output and marker files that result. Each session starts either unregistered or registered and
 * is disposed by its using declaration. At each y/n confirmation, an answer such as "yes" gets
 * "Invalid response." and the same prompt again, so only "y" or "n" moves the test on.
 */
using System;
using System.IO;
using Xunit;

namespace ProgramTests
{
    public class Restart
    {
        [Fact]
        public void BootsAgainAndRechecksTheActivationMarker()
        {
            using var session = Session.Unregistered();
            session.Type("-restart");
            session.Answer("Are you sure you want to restart? [y/n]", "yes");
            session.Expect("Invalid response.");
            session.Answer("Are you sure you want to restart? [y/n]", "n");
            session.Expect("Restart Cancelled");
            session.Hub(false);
            // Confirming the first restart from the unregistered state leads back to the welcome
            // text and key prompt. Choosing A and entering Session.StartKey then reaches the hub
            // with the flag set to true.
            session.Type("-restart");
            session.Answer("Are you sure you want to restart? [y/n]", "y");
            session.Expect("Restarting NAHI-OS...");
            session.Expect("Welcome " + Environment.UserName + " to NAHI-OS");
            session.Answer(Session.KeyPrompt, "A");
            session.Answer("Please enter product key", Session.StartKey);
            session.Hub(true);

            // Declining the restart keeps the registered hub. A confirmed restart after activation
            // must not show Session.KeyPrompt again, so the activation state has to survive the
            // reboot.
            session.Type("-restart");
            session.Answer("Are you sure you want to restart? [y/n]", "n");
            session.Hub(true);
            session.Type("-restart");
            session.Answer("Are you sure you want to restart? [y/n]", "y");
            session.Expect("Restarting NAHI-OS...");
            Assert.DoesNotContain(Session.KeyPrompt, session.Hub(true));
        }
    }

    public class UnregisteredReset
    {
        [Fact]
        public void DeletesTheFirstUseMarker()
        {
            using var session = Session.Unregistered();
            session.Type("-reset");
            session.Answer("Are you sure you want to reset? [y/n]", "n");
            session.Expect("Reset aborted.");
            session.Hub(false);
            session.Type("-reset");
            session.Answer("Are you sure you want to reset? [y/n]", "yes");
            session.Expect("Invalid response.");
            session.Answer("Are you sure you want to reset? [y/n]", "y");
            session.Expect("System has been reset.");
            // Declining leaves the hub unchanged, while confirming removes the first-use marker
            // from the session's system folder.
            Assert.False(File.Exists(session.SystemFile("SYS-FirstUse.xml")));
        }
    }

    public class RegisteredReset
    {
        [Fact]
        public void DeletesBothMarkers()
        {
            using var session = Session.Registered();
            session.Type("-reset");
            session.Answer("Are you sure you want to reset? [y/n]", "y");
            session.Expect("System has been reset.");
            Assert.False(File.Exists(session.SystemFile("SYS-FirstUse.xml")));
            // A registered reset must remove the activation marker as well as the first-use
            // marker.
            Assert.False(File.Exists(session.SystemFile("SYS-Act.xml")));
        }
    }

    public class UnregisteredClose
    {
        [Fact]
        public void ShowsTheCrashScreen()
        {
            using var session = Session.Unregistered();
            session.Type("c");
            session.Answer("Are you sure you want to continue? [y/n]", "yes");
            session.Expect("Invalid response.");
            session.Answer("Are you sure you want to continue? [y/n]", "y");
            session.Expect("Your system ran into a problem :(");
            // The unregistered crash screen ends by telling the user to shut down and power on
            // again.
            session.Expect("99%    \n \nError code: 21; Critical process terminated.\nPlease shutdown your system and turn it back on.");
        }
    }

    public class RegisteredClose
    {
        [Fact]
        public void GoesBackOrShowsTheCrashScreen()
        {
            using var session = Session.Registered();
            session.Type("c");
            // Declining close returns to the registered hub. The crash text after confirming asks
            // for a restart instead of a shutdown.
            session.Answer("Are you sure you want to continue? [y/n]", "n");
            session.Hub(true);
            session.Type("c");
            session.Answer("Are you sure you want to continue? [y/n]", "y");
            session.Expect("Your system ran into a problem :(");
            session.Expect("Error code: 21; Critical process terminated.\nPlease restart your system.");
        }
    }
}
