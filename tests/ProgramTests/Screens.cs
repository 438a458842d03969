/*
 * Lists the information screens of each hub and opens them, both from the hub and from
 * TERMINAL.EXE, checking one line of each screen and the hub that follows. Open is the shared
 * step: a screen marked Closes must refuse an answer other than c and then close on c, while the
 * others return to the hub by themselves. The two arrays hold the same commands in the same order,
 * each with its own hub's text, and TerminalEmulator relies on that order for the first eight.
 */
using System.Linq;
using Xunit;

namespace ProgramTests
{
    /// <summary>The information screens of each hub: the command, a line it shows, and whether it waits for `c`.</summary>
    public static class Screens
    {
        /// <summary>
        /// Each text is only part of its screen and may span several lines; Expect matches it after
        /// escape sequences and carriage returns are removed.
        /// </summary>
        public static readonly (string Command, string Text, bool Closes)[] Unregistered =
        {
            ("-help", "[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate\nNAHI-OS Exeutive BETA 3.1 is a commandline", true),
            ("-list", "-reset         Resets the system and removes all user system files", true),
            ("-version", "Current version is NAHI-OS Exeutive BETA 3.1", true),
            ("-about", "About NAHI-OS", true),
            ("-aboutC", "your system is un-registered version of NAHI-OS.", true),
            ("-legal", "Exeutive code version beta_1.0", true),
            ("-tos", "Terms Of Service for NAHI-OS BETA Exeutive 2.1", true),
            ("-updates", "No updates were found. Closeing...", false),
            ("-change", "Fixed:\nStart screen.", true),
            ("run README.TXT", "Context of README.TXT", true),
            ("run ABOUT.EXE", "Registered: No\nDrives: 2\n\n \nCloseing...", false),
            ("run CONTROL.EXE", "Running-Apps", true),
            ("cd SYSTEM-FILES", "Cannot open/run/cd System Files", true),
            ("cd IP-TRACK", "Cannot open/run/cd IP-TRACK files", true),
        };

        /// <summary>
        /// Holds the same commands in the same order as Unregistered, with the texts shown in the
        /// registered hub.
        /// </summary>
        public static readonly (string Command, string Text, bool Closes)[] Registered =
        {
            ("-help", "|---NAHI-OS Exeutive Release 3.1---|\n \n \nNAHI-OS Exeutive BETA 3.1 is a commandline", true),
            ("-list", "-prank         Opens a fake ransomeware window", true),
            ("-version", "Current version is NAHI-OS Exeutive BETA 3.1", true),
            ("-about", "About NAHI-OS", true),
            ("-aboutC", "About your (registered)copy", true),
            ("-legal", "Exeutive code version beta_3.1", true),
            ("-tos", "Terms Of Service for NAHI-OS BETA Exeutive 3.1", true),
            ("-updates", "No updates were found. Closeing...", false),
            ("-change", "Fixed NOTEPAD.EXE\nFixed TXT.EXE", true),
            ("run README.TXT", "Context of README.TXT", true),
            ("run ABOUT.EXE", "Registered: No\nDrives: 2\n\n \nCloseing...", false),
            ("run CONTROL.EXE", "Running-Apps", true),
            ("cd SYSTEM-FILES", "Cannot open/run/cd System Files", true),
            ("cd IP-TRACK", "Cannot open/run/cd IP-TRACK files", true),
        };

        /// <summary>
        /// Shows the screen's line, then, where the screen waits for `c`, gives it another answer
        /// first, and checks that it is back at its own hub.
        /// </summary>
        public static void Open(Session session, (string Command, string Text, bool Closes) screen, bool registered)
        {
            session.Type(screen.Command);
            session.Expect(screen.Text);
            if (screen.Closes)
            {
                // The word close starts with c but must be refused, before c itself closes the
                // screen.
                session.Type("close");
                session.Expect("Invalid response.");
                session.Type("c");
            }
            // For screens that do not wait for c, the hub follows the shown text directly.
            session.Hub(registered);
        }
    }

    public class UnregisteredScreens
    {
        [Fact]
        public void EachClosesBackToTheUnregisteredHub()
        {
            using var session = Session.Unregistered();
            // -help, the first, is opened in OwnHub.
            foreach (var screen in Screens.Unregistered.Skip(1))
            {
                // Every screen reuses the one session, so each call must end back at the
                // unregistered hub for the next screen to start there.
                Screens.Open(session, screen, false);
            }
        }
    }

    public class RegisteredScreens
    {
        [Fact]
        public void EachClosesBackToTheRegisteredHub()
        {
            using var session = Session.Registered();
            // Opens all fourteen registered screens, -help included, since OwnHub opens only the
            // unregistered -help.
            foreach (var screen in Screens.Registered)
            {
                Screens.Open(session, screen, true);
            }
        }
    }

    public class TerminalEmulator
    {
        /// <summary>Opens the hub's first eight screens, -help to -updates, from the emulator.</summary>
        static void Walk(Session session, (string Command, string Text, bool Closes)[] screens, bool registered)
        {
            session.Type("run TERMINAL.EXE");
            // -fu works from the hub but is a bad command inside the emulator, and c leaves the
            // emulator and returns to the hub.
            session.Answer("Termnial Emulator", "-fu");
            session.Expect("Bad command.");
            session.Answer("Termnial Emulator", "c");
            session.Expect("Closeing...");
            session.Hub(registered);
            foreach (var screen in screens.Take(8))
            {
                session.Type("run TERMINAL.EXE");
                // Waits for the emulator's title so that the screen's command goes to the
                // emulator, not to the hub.
                session.Expect("Termnial Emulator");
                Screens.Open(session, screen, registered);
            }
        }

        [Fact]
        public void OpensTheScreensOfItsOwnHub()
        {
            using var session = Session.Unregistered();
            Walk(session, Screens.Unregistered, false);
            session.Activate();
            Walk(session, Screens.Registered, true);
        }
    }
}
