using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(MaxParallelThreads = -1)]

namespace ProgramTests
{
    /// <summary>
    /// Runs the built program the way a user does: in a working folder that holds the directory it
    /// checks for, under a pseudo-terminal (script -qfec), each line typed only after the prompt
    /// it answers has appeared. The screen is read with its escape sequences taken out.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public const string StartKey = "BA2YC-28W3A-XX44A-2KKGA-QQW23A";
        public const string ActKey = "12580-KC1S3-QR921-88122-77A52";
        static readonly Regex Escape = new Regex(@"\x1B(\[[0-9;?]*[A-Za-z]|\][^\x07]*\x07|[=>])|\r");

        public readonly string Dir;
        readonly Process process;
        readonly StringBuilder raw = new StringBuilder();
        int seen;

        public Session(string dir = null, bool folder = true, IDictionary<string, string> env = null)
        {
            Dir = dir ?? Directory.CreateTempSubdirectory("nahi-").FullName;
            if (folder)
            {
                Directory.CreateDirectory(Home);
                string stubs = Path.Combine(AppContext.BaseDirectory, "stubs");
                File.Copy(Path.Combine(stubs, "Prank.sh"), SystemFile("Prank.exe"), true);
                File.Copy(Path.Combine(stubs, "Browser.sh"), SystemFile("NAHI-Browser\\Browser.exe"), true);
            }
            string program = Path.Combine(AppContext.BaseDirectory, "Program.dll");
            var info = new ProcessStartInfo("script", "-qfec \"dotnet '" + program + "'\" /dev/null")
            {
                WorkingDirectory = Dir,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            foreach (var pair in env ?? new Dictionary<string, string>())
            {
                info.Environment[pair.Key] = pair.Value;
            }
            process = Process.Start(info);
            new Thread(Read) { IsBackground = true }.Start();
        }

        /// <summary>The directory the program checks for, as a file name in the working folder.</summary>
        public string Home => Path.Combine(Dir, "C:\\Users\\" + Environment.UserName + "\\Desktop\\NAHI-OS 3.1");

        public string SystemFile(string name) => Home + "\\System Files\\" + name;

        void Read()
        {
            var reader = process.StandardOutput;
            var buffer = new char[4096];
            int n;
            while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (raw)
                {
                    raw.Append(buffer, 0, n);
                    Monitor.PulseAll(raw);
                }
            }
        }

        /// <summary>
        /// Waits for the text to appear after what was already expected and returns the screen
        /// from there up to the end of it.
        /// </summary>
        public string Expect(string text)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            lock (raw)
            {
                while (true)
                {
                    string screen = Escape.Replace(raw.ToString(), "");
                    int at = screen.IndexOf(text, seen, StringComparison.Ordinal);
                    if (at >= 0)
                    {
                        string part = screen.Substring(seen, at + text.Length - seen);
                        seen = at + text.Length;
                        return part;
                    }
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        throw new Xunit.Sdk.XunitException("\"" + text + "\" did not appear. The screen after the last match:\n" + screen.Substring(seen));
                    }
                    Monitor.Wait(raw, left);
                }
            }
        }

        public void Type(string line) => Key(line + "\n");

        public void Key(string keys)
        {
            process.StandardInput.Write(keys);
            process.StandardInput.Flush();
        }

        /// <summary>Answers a prompt: waits for its text, then types the line.</summary>
        public void Answer(string prompt, string line)
        {
            Expect(prompt);
            Type(line);
        }

        /// <summary>Waits for the next hub prompt, checks which hub it is and returns the screen.</summary>
        public string Hub(bool registered)
        {
            string hub = Expect("\\main>");
            Assert.Contains(registered ? "     BROWSER.EXE" : "     TERMINAL.EXE", hub);
            Assert.DoesNotContain(registered ? "     TERMINAL.EXE" : "     BROWSER.EXE", hub);
            return hub;
        }

        public const string KeyPrompt = "to actvate run `A`";

        /// <summary>A first start that answers S at the start-up prompt.</summary>
        public static Session Unregistered()
        {
            var session = new Session();
            session.Answer(KeyPrompt, "S");
            session.Hub(false);
            return session;
        }

        /// <summary>A first start that answers A and the start-up key, as a user with a key does.</summary>
        public static Session Registered(IDictionary<string, string> env = null)
        {
            var session = new Session(env: env);
            session.Answer(KeyPrompt, "A");
            session.Answer("Please enter product key", StartKey);
            session.Expect("Thanks for actvateing NAHI-OS!");
            session.Hub(true);
            return session;
        }

        /// <summary>From the unregistered hub, -act and the key that block checks.</summary>
        public void Activate()
        {
            Type("-act");
            Answer("Please enter product key", ActKey);
            Expect("Thanks for actvateing NAHI-OS!");
            Hub(true);
        }

        public void Stop()
        {
            process.Kill(true);
            process.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
            if (Directory.Exists(Dir))
            {
                Directory.Delete(Dir, true);
            }
        }
    }
}
