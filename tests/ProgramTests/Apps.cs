/*
 * Runs the small apps from the hub through a Session, checking the lines each app prints and which
 * hub it returns to. Most tests run an app in the unregistered hub, call Activate, then run it
 * again, so one program run covers both hubs. Session.Expect searches only past its last match, so
 * the Expect and Answer calls must follow the order of the screen.
 */
using System.IO;
using Xunit;

namespace ProgramTests
{
    public class Calculator
    {
        /// <summary>
        /// Runs CALC.EXE on 3 and 4 with one operator, checks the result line, closes the app and
        /// checks which hub comes back.
        /// </summary>
        static void Calculate(Session session, string key, string result, bool registered)
        {
            session.Type("run CALC.EXE");
            session.Answer("Enter first number:", "3");
            session.Answer("Enter second number:", "4");
            session.Expect("Enter an operator (+, -, *, /): ");
            // Key sends the operator with no newline, because the prompt reads a single keystroke.
            session.Key(key);
            session.Expect(result);
            session.Type("c");
            session.Type("c");
            session.Hub(registered);
        }

        [Fact]
        public void WorksOutTheOperatorAndGivesZeroForAnotherKey()
        {
            using var session = Session.Unregistered();
            Calculate(session, "*", "3 * 4: 12", false);
            session.Activate();
            // A key that is not an operator is reported, and the result is still printed as 0: "3
            // x 4: 0".
            Calculate(session, "x", "You have entered wrong operator\n3 x 4: 0", true);
        }
    }

    public class NoteFile
    {
        [Fact]
        public void SavesOneLineAndShowsIt()
        {
            using var session = Session.Registered();
            session.Type("run TXT.EXE");
            // The answer x is refused with "Invalid response.", and the same question is asked
            // again.
            session.Answer("To view your file run 'v' to write in your file run 'w'", "x");
            session.Expect("Invalid response.");
            session.Answer("To view your file run 'v' to write in your file run 'w'", "w");
            session.Answer("----------TXT.EXE----------", "a note to keep");
            session.Expect("Your information has been recorded.");
            session.Hub(true);
            // The note is saved under Home as User Data\TXT.EXE.txt. Assert.Equal requires the
            // file to hold exactly the typed line, with no line break added.
            Assert.Equal("a note to keep", File.ReadAllText(session.Home + "\\User Data\\TXT.EXE.txt"));

            session.Type("run TXT.EXE");
            // A second run with v reads the same file back and prints it above the close prompt.
            session.Answer("To view your file run 'v' to write in your file run 'w'", "v");
            session.Expect("a note to keep\nRun 'c' to close");
            session.Type("c");
            session.Hub(true);
        }
    }

    public class Notepad
    {
        [Fact]
        public void ShowsTheTypedLineBack()
        {
            using var session = Session.Registered();
            session.Type("run NOTEPAD.EXE");
            // The typed line is shown back under "Saved data:", and the app then waits for `c`.
            session.Answer("----------CONTEXT-OF-NOTEPAD.EXE----------", "some text");
            session.Expect("Saved data:\nsome text");
            session.Type("c");
            session.Hub(true);
        }
    }

    public class Write
    {
        [Fact]
        public void TakesOneLineAndNamesTheOneItCannotCloseWith()
        {
            using var session = Session.Unregistered();
            session.Type("run WRITE.EXE");
            // This exact line is refused with a message that quotes it, and the app still returns
            // to the unregistered hub.
            session.Answer("Press enter to exit.", "RUN FILE 9x");
            session.Expect("Cannot close file with string \"RUN FILE 9x\"");
            session.Hub(false);
            session.Activate();
            session.Type("run WRITE.EXE");
            // After activation, an ordinary line closes the app with "Closeing...".
            session.Answer("Press enter to exit.", "a line");
            session.Expect("Closeing...");
            session.Hub(true);
        }
    }

    public class DiskFormatter
    {
        [Fact]
        public void CountsAndFormats()
        {
            using var session = Session.Unregistered();
            session.Type("run DISK-FORMATTER.EXE");
            // The count is checked only at its start and at its end, where the formatted message
            // follows 99%.
            session.Expect("0%   1%   2%");
            session.Expect("99%   Disk has been formatted");
            session.Hub(false);
            session.Activate();
            session.Type("run DISK-FORMATTER.EXE");
            // Expect resumes after the previous match, so this finds the end of the second run,
            // not the first.
            session.Expect("99%   Disk has been formatted");
            session.Hub(true);
        }
    }

    public class Unopenable
    {
        /// <summary>
        /// Commands whose message, and the return to the hub after it, are the same in both hubs.
        /// </summary>
        static readonly (string Command, string Text)[] Both =
        {
            ("run MODERN.FON", "Cannot open .FON files"),
            ("run PAD.MOD", "Cannot open .MOD files"),
            ("run LINK.LNK", "No directory found in Shortcut"),
            ("run NAHI.EXE", "NAHI\nCloseing..."),
            ("cd CLIPBOARD", "Cannot cd to CLIPBOARD"),
        };

        static void Show(Session session, (string Command, string Text) file, bool registered)
        {
            session.Type(file.Command);
            session.Expect(file.Text);
            session.Hub(registered);
        }

        [Fact]
        public void EachShowsItsMessageAndGoesBack()
        {
            using var session = Session.Unregistered();
            foreach (var file in Both)
            {
                Show(session, file, false);
            }
            // In the unregistered hub TXT.EXE and NOTEPAD.EXE are refused, while NoteFile and
            // Notepad open them from the registered hub.
            Show(session, ("run TXT.EXE", "TXT app is currently only avalable on registered version"), false);
            Show(session, ("run NOTEPAD.EXE", "NOTEPAD app is currently only avalable on registered version"), false);
            session.Activate();
            foreach (var file in Both)
            {
                Show(session, file, true);
            }
        }
    }

    public class Mistyped
    {
        /// <summary>
        /// Three malformed commands: a bare dash, cd with no directory, and a run name without its
        /// .EXE ending. Each gives its own message before the hub returns.
        /// </summary>
        static void Mistype(Session session, bool registered)
        {
            session.Type("-");
            session.Expect("Please enter a command.");
            session.Hub(registered);
            session.Type("cd");
            session.Expect("Please specify a directory");
            session.Hub(registered);
            session.Type("run CALC");
            session.Expect("Bad command.");
            session.Hub(registered);
        }

        [Fact]
        public void EachGivesItsMessageAndTheHubAgain()
        {
            using var session = Session.Unregistered();
            Mistype(session, false);
            session.Activate();
            Mistype(session, true);
        }
    }
}
