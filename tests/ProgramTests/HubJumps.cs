/*
 * Checks that commands leading away from the hub return to the hub matching the user's
 * registration state. The commands are closing -help, answering n to the confirmations of c and
 * -reset, the -fu screen, and the .FON fonts.
 */
using Xunit;

namespace ProgramTests
{
    public class OwnHub
    {
        [Fact]
        public void HelpCloseAndResetKeepEachUserInTheirOwnHub()
        {
            using var session = Session.Unregistered();
            Screens.Open(session, Screens.Unregistered[0], false);
            // A c typed at the hub asks for confirmation, and answering n keeps the session in the
            // unregistered hub.
            session.Type("c");
            session.Answer("Are you sure you want to continue? [y/n]", "n");
            session.Hub(false);
            session.Activate();
            session.Type("-reset");
            session.Answer("Are you sure you want to reset? [y/n]", "n");
            session.Expect("Reset aborted.");
            session.Hub(true);
        }
    }

    public class FutureUpdates
    {
        [Fact]
        public void CloseWithCBackToTheirOwnHub()
        {
            // -fu shows the same text in both hubs and waits for c, so one tuple serves both
            // calls.
            var screen = ("-fu", "Fully Working actvation system.\nOnce you are done reading run `c` to close", true);
            using var session = Session.Unregistered();
            Screens.Open(session, screen, false);
            session.Activate();
            Screens.Open(session, screen, true);
        }
    }

    public class Fonts
    {
        static void Open(Session session, bool registered)
        {
            foreach (string font in new[] { "run TMSRB.FON", "run SCRIPT.FON" })
            {
                session.Type(font);
                session.Expect("Cannot open .FON files");
                session.Hub(registered);
            }
        }

        [Fact]
        public void TheListedNamesCannotBeOpened()
        {
            using var session = Session.Unregistered();
            Open(session, false);
            session.Activate();
            Open(session, true);
        }
    }
}
