/*
 * Checks how the program starts: it stops when its folder is missing, shows a first-start banner
 * and writes a marker, asks for a key at start-up, and accepts product keys at start-up and
 * through -act. Some tests start a second Session on the first one's Dir after Stop, to see what a
 * later start reads back from the marker files.
 */
using System;
using System.IO;
using Xunit;

namespace ProgramTests
{
    public class MissingFolder
    {
        [Fact]
        public void StopsWithTheNotFoundMessage()
        {
            // With folder: false, Session creates no Home folder, so the program stops before any
            // prompt.
            using var session = new Session(folder: false);
            session.Expect("The file: C:\\Users\\" + Environment.UserName + "\\Desktop\\NAHI-OS 3.1 was not found. System stopped.");
        }
    }

    public class FirstStart
    {
        [Fact]
        public void WritesItsMarkerAndShowsTheBannerOnce()
        {
            using var first = new Session();
            string boot = first.Expect("Welcome " + Environment.UserName + " to NAHI-OS");
            Assert.Contains("Starting NAHI-OS for the first time...", boot);
            Assert.True(File.Exists(first.SystemFile("SYS-FirstUse.xml")));
            first.Stop();

            // Reusing first.Dir keeps SYS-FirstUse.xml. Dispose deletes the folder only if it
            // still exists, so both sessions can be disposed.
            using var later = new Session(first.Dir);
            boot = later.Expect("Welcome " + Environment.UserName + " to NAHI-OS");
            Assert.DoesNotContain("for the first time", boot);
            later.Expect(Session.KeyPrompt);
        }
    }

    public class StartupPrompt
    {
        [Fact]
        public void AsksAgainAfterAnotherAnswerOrAWrongKeyAndSStartsUnregistered()
        {
            using var session = new Session();
            // Lowercase s is refused, while S below is accepted.
            session.Answer(Session.KeyPrompt, "s");
            session.Expect("Invalid response.");
            session.Answer(Session.KeyPrompt, "A");
            // ActKey is refused at start-up, which takes StartKey, and the key prompt comes back.
            session.Answer("Please enter product key", Session.ActKey);
            session.Expect("Invalid product key");
            session.Answer(Session.KeyPrompt, "S");
            session.Expect("Please actvate NAHI-OS Soon.");
            session.Hub(false);
            Assert.False(File.Exists(session.SystemFile("SYS-Act.xml")));
        }
    }

    public class StartupKey
    {
        [Fact]
        public void TheKeyWritesTheMarkerAndLaterStartsOpenTheRegisteredHub()
        {
            using var first = Session.Registered();
            Assert.True(File.Exists(first.SystemFile("SYS-Act.xml")));
            first.Stop();

            using var later = new Session(first.Dir);
            // Nothing was matched before this, so Hub returns everything printed since the start.
            // The assertion therefore checks that the key prompt never appeared.
            Assert.DoesNotContain(Session.KeyPrompt, later.Hub(true));
        }
    }

    public class ActCommand
    {
        [Fact]
        public void AWrongKeyGoesBackAndTheKeyOpensTheRegisteredHubForThisRun()
        {
            using var session = Session.Unregistered();
            session.Type("-act");
            // StartKey is refused by -act, which takes ActKey.
            session.Answer("Please enter product key", Session.StartKey);
            session.Expect("Invalid product key.");
            session.Hub(false);
            session.Activate();
            // Unlike the start-up key, activation through -act writes no SYS-Act.xml.
            Assert.False(File.Exists(session.SystemFile("SYS-Act.xml")));
        }
    }
}
