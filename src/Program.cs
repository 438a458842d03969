using System;
using System.IO;
using System.Threading;

namespace DiscordTokenGrabber
{
    /// <summary>
    /// Program flow lives in Main as labelled blocks joined by goto. There are two parallel sets of
    /// screens. The plain labels, with hub main:, serve the unactivated state. The labels ending in
    /// Reg, with hub mainReg:, serve the activated state. A C# label does not stop execution, so
    /// each block must end in a goto or an endless loop; otherwise control runs straight into the
    /// code of the next label.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args) //the main method where all commands and the format is sourced
        {
            string name = Environment.UserName;
            // Every path in the program is built as C:\Users\<account name>\Desktop\NAHI-OS 3.1.
            // This check passes only when the profile folder is named after Environment.UserName
            // and the desktop sits inside that profile. Only the top folder is checked here.
            // "System Files" and "User Data" inside it are assumed to exist by the file calls
            // further down.
            if (!Directory.Exists("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1"))
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("The file: C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1 was not found. System stopped.");
                Console.WriteLine("Make sure that the NAHI-OS file is on your desktop and not in downloads.");
                Console.WriteLine("Also make sure that you have not changed the name of any files.");
                Console.WriteLine("Please exit out and try again. If this issue Presists please contact osdev#0000");
                Console.ReadLine();
                // Nothing after this runs without the folder. The process stays in this loop,
                // clearing the screen again and again, until the window is closed.
                while (true)
                {
                    Console.Clear();
                }
            }
            Console.BackgroundColor = ConsoleColor.Black;
            Console.WriteLine(" ");
            Console.WriteLine("Reading system files. Do not turn off your system...");
            Thread.Sleep(3000);
            // This line and the ones below only print text; neither file is opened at this point.
            // The real checks on the marker files happen at FirstUse and Act further down.
            Console.WriteLine("Reading C:\\Users\\" + name + "\\Desktop\\NAHI - OS 3.1\\System Files\\SYS-FirstUse.xml");
            Thread.Sleep(700);
            Console.WriteLine(".NET core framework found.");
            Thread.Sleep(200);
            Console.WriteLine("Reading C:\\Users\\" + name + "\\Desktop\\NAHI - OS 3.1\\System Files\\SYS-Act.xml");
            // These MSBuild-style lines are printed literally as boot scroll. The $(...) and
            // @(...) parts are plain text and are never evaluated.
            Console.WriteLine("<ProcessFrameworkReferences FrameworkReferences=\"@(FrameworkReference)\"");
            Console.WriteLine("KnownFrameworkReferences=\"@(KnownFrameworkReference)\"");
            Console.WriteLine("KnownRuntimePacks=\"@(KnownRuntimePack)\"");
            Console.WriteLine("TargetFrameworkIdentifier=\"$(TargetFrameworkIdentifier)\"");
            Console.WriteLine("TargetFrameworkVersion=\"$(_TargetFrameworkVersionWithoutV)\"");
            Console.WriteLine("TargetPlatformIdentifier=\"$(TargetPlatformIdentifier)\"");
            Console.WriteLine("TargetPlatformVersion=\"$(TargetPlatformVersion)\"");
            Console.WriteLine("TargetingPackRoot=\"$(NetCoreTargetingPackRoot)\"");
            Console.WriteLine("TargetingPackRoot=\"$(NetCoreTargetingPackRoot)\"");
            Console.WriteLine("RuntimeGraphPath=\"$(BundledRuntimeIdentifierGraphFile)\"");
            Console.WriteLine("SelfContained=\"$(SelfContained)\"");
            Console.WriteLine("ReadyToRunEnabled=\"$(PublishReadyToRun)\"");
            Console.WriteLine("ReadyToRunEnabled=\"$(PublishReadyToRun)\"");
            Console.WriteLine("ReadyToRunUseCrossgen2=\"$(PublishReadyToRunUseCrossgen2)\"");
            Console.WriteLine("RuntimeIdentifier=\"$(RuntimeIdentifier)\"");
            Console.WriteLine("RuntimeFrameworkVersion=\"$(RuntimeFrameworkVersion)\"");
            Thread.Sleep(50);
            Console.WriteLine("TargetLatestRuntimePatch=\"$(TargetLatestRuntimePatch)\"");
            Console.WriteLine("TargetLatestRuntimePatchIsDefault=\"$(_TargetLatestRuntimePatchIsDefault)\"");
            Console.WriteLine("EnableTargetingPackDownload=\"$(EnableTargetingPackDownload)\"");
            string FirstUse = "C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml";
            // Only the existence of SYS-FirstUse.xml matters; the single empty line written into
            // it is never read. The file is created before the banner is shown, so the banner
            // appears once and later starts skip it. File.CreateText throws
            // DirectoryNotFoundException if "System Files" is missing, and nothing here catches
            // it.
            if (!File.Exists(FirstUse))
            {
                using (StreamWriter sw = File.CreateText(FirstUse))
                {
                    sw.WriteLine("");
                }
                // The background is set before Clear because Clear fills the whole window with the
                // current background colour. In the other order, only text written afterwards
                // would sit on blue.
                Console.BackgroundColor = ConsoleColor.Blue; //chnages the register background color
                Console.Clear(); //clears the console of all past text
                Console.ForegroundColor = ConsoleColor.White; //chnages the register text color
                Console.WriteLine(" "); //buffer line
                Console.WriteLine("                        | \\ | |");
                Console.WriteLine("                        |  \\| |");
                Console.WriteLine("                        | |\\  |");
                Console.WriteLine("                        |_| \\_|");
                Console.WriteLine(" ");
                Console.WriteLine("|---NAHI-OS Exeutive Release 3.1 NAHI-Browser Edition---|"); //shows the system name and version
                Console.WriteLine(" ");
                Console.WriteLine("Hello " + name); //shows your username in the string "name"
                Console.WriteLine("Starting NAHI-OS for the first time..."); //This is the first time you have ran and been checked.
                Console.WriteLine("We are getting everything ready for you.");
                Thread.Sleep(5000); //puts the system to sleep for 5000ms (5seconds)
                Console.WriteLine(" "); //buffer line
                Console.WriteLine("System files are being made..."); //Allerting the user that we are getting ready for them
                Console.WriteLine("DO NOT modify the name of any files/directories! They may deam your system un-useable.");
                Thread.Sleep(180);
            }
        // Target of both restart paths. Coming back here replays the animation and re-checks
        // SYS-Act.xml, but skips the desktop-folder check and the first-use banner. The sleeps
        // from here to the welcome line add up to about 5.8 seconds: 900 + 4 × 80 + 200 + 100 +
        // 100 + 400 + 900 + 2900 ms.
        start: //the start point
            Console.Title = "NAHI-OS Exeutive BETA 3.1"; //chnages the top of the console title
            Thread.Sleep(900); //puts the system to sleep for 0.9seconds
            // Black is set before the first frame so that the Clear between frames repaints the
            // window black. A blue first-use screen or a grey restart screen does not linger under
            // the animation.
            Console.BackgroundColor = ConsoleColor.Black; //chnages the console back to black
            Console.ForegroundColor = ConsoleColor.Yellow; //chnages the console color to yellow
            // Each frame is printed, held for 80 ms, then cleared before the next one. The last
            // frame is not cleared, so the divider lines below are drawn under it.
            Console.WriteLine("      #####                    ");  // startup screen after OS whcih can be visualised like an animation
            Console.WriteLine("     #     #                   ");
            Console.WriteLine("           #                   ");
            Console.WriteLine("      #####                    ");
            Console.WriteLine("           #                   ");
            Console.WriteLine("     #     #                   ");
            Console.WriteLine("      #####                    ");
            Thread.Sleep(80);
            Console.Clear();
            Console.WriteLine("         #####    ####         #####                    ");
            Console.WriteLine("        #     #  #     #      #     #                   ");
            Console.WriteLine("        #     #  #                  #                   ");
            Console.WriteLine(" #####  #     #   #####        #####                    ");
            Console.WriteLine("        #     #        #            #                   ");
            Console.WriteLine("        #     #  #     #      #     #                   ");
            Console.WriteLine("         #####    #####        #####                    ");
            Thread.Sleep(80);
            Console.Clear();
            Console.WriteLine("     #  ###          #####    ####         #####                   ");
            Console.WriteLine("     #   #          #     #  #     #      #     #                  ");
            Console.WriteLine("     #   #          #     #  #                  #                  ");
            Console.WriteLine(" #####   #   #####  #     #   #####        #####                   ");
            Console.WriteLine("     #   #          #     #        #            #                  ");
            Console.WriteLine("     #   #          #     #  #     #      #     #                  ");
            Console.WriteLine("     #  ###          #####    #####        #####                   ");
            Thread.Sleep(80);
            Console.Clear();
            Console.WriteLine("     #     #     #  ###          #####    ####         #####                    ");
            Console.WriteLine("    # #    #     #   #          #     #  #     #      #     #                   ");
            Console.WriteLine("   #   #   #     #   #          #     #  #                  #                   ");
            Console.WriteLine("  #     #  #######   #   #####  #     #   #####        #####                    ");
            Console.WriteLine("  #######  #     #   #          #     #        #            #                   ");
            Console.WriteLine("  #     #  #     #   #          #     #  #     #      #     #                   ");
            Console.WriteLine("  #     #  #     #  ###          #####    #####        #####                    ");
            Thread.Sleep(80);
            Console.Clear();
            Console.WriteLine("     #     #     #     #     #  ###          #####    ####         #####                   ");
            Console.WriteLine("     ##    #    # #    #     #   #          #     #  #     #      #     #                  ");
            Console.WriteLine("     # #   #   #   #   #     #   #          #     #  #                  #                  ");
            Console.WriteLine("     #  #  #  #     #  #######   #   #####  #     #   #####        #####                   ");
            Console.WriteLine("     #   # #  #######  #     #   #          #     #        #            #                  ");
            Console.WriteLine("     #    ##  #     #  #     #   #          #     #  #     #      #     #                  ");
            Console.WriteLine("     #     #  #     #  #     #  ###          #####    #####        #####                   ");
            Thread.Sleep(200);
            Console.WriteLine("                               ----------------");
            Thread.Sleep(100);
            Console.WriteLine("                        ------------------------------");
            Thread.Sleep(100);
            Console.WriteLine("              --------------------------------------------------");
            Thread.Sleep(400);
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("          |---NAHI-OS Exeutive Release 3.1 NAHI-Browser Edition---|");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Gray;
            Thread.Sleep(900);
            // Reads the same account name as at the top of Main. Every path below depends on the
            // two values matching.
            name = Environment.UserName; //sets user name into "name"

            Console.WriteLine("Welcome " + name + " to NAHI-OS");
            Thread.Sleep(2900);
            // Activation state is nothing more than the existence of SYS-Act.xml; its contents are
            // never read. When the file exists, the key prompt is skipped and control goes
            // straight to the registered hub.
            string Act = "C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml";
            if (File.Exists(Act))
            {

                Console.Clear();
                goto mainReg;
            }
            // Reached only when the file was absent, because the branch above always leaves with
            // goto. This test is therefore always true here.
            if (!File.Exists(Act))
            {
                // Loops until the user picks "S" or enters the right key. "S" breaks out to the
                // logo and the unregistered hub. A correct key after "A" creates the marker and
                // jumps to mainReg. Anything else prints a message and shows the prompt again,
                // including a wrong key. Matching is exact and case-sensitive, so "s" or " S" is
                // rejected.
                while (true)
                {
                    Console.WriteLine("Please make the console windows fullscreen.");
                    Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                    Console.WriteLine("Please enter your reg-key if you have this system actvated. If this is a un-actvated system; run `S` to start or to actvate run `A`");
                    Console.ForegroundColor = ConsoleColor.Gray; //changes the console color to gray
                    string reg = Console.ReadLine(); // allows user input
                    if (reg == "S")
                    {
                        Console.WriteLine("Please actvate NAHI-OS Soon."); //tells the user that this systen is an unactvated copy of NAHI-OS
                        Thread.Sleep(2000); //puts the system to sleep for 2000ms (2seconds)
                        Console.Clear(); //clears the console of all past text
                        break; //continues to the unregistered main view
                    }
                    else if (reg == "A")
                    {
                        Console.WriteLine("To actvate NAHI-OS Please enter product key");
                        // The key is compared as an exact string, with no trimming and
                        // case-sensitive. A null line from closed input never matches and counts
                        // as a wrong key.
                        if (Console.ReadLine() == "BA2YC-28W3A-XX44A-2KKGA-QQW23A") //check player input if their reg key is correct
                        {
                            Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                            Console.WriteLine("Thanks for actvateing NAHI-OS!");
                            Console.WriteLine("");
                            // Same path as Act above. The marker is created only when missing, so
                            // an existing file is never overwritten. From now on, startups jump
                            // straight to the registered hub.
                            string Act2 = "C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml";
                            if (!File.Exists(Act2))
                            {
                                using (StreamWriter sw = File.CreateText(Act2))
                                {
                                    sw.WriteLine("");
                                }
                            }
                            Console.ForegroundColor = ConsoleColor.Gray;
                            Thread.Sleep(6000); //puts the system to sleep for 6000ms (6seconds)
                            Console.Clear(); //clears the console of all past text
                            goto mainReg; //goes to the registered main view
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                            Console.WriteLine("Invalid product key, Press any key to returnin to main menu.");
                            Console.ForegroundColor = ConsoleColor.Gray; //changes the console color to gray
                        }
                    }
                    else
                    {
                        Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                        Console.WriteLine("Invalid response.");
                        Console.ForegroundColor = ConsoleColor.Gray; //changes the console color to gray
                    }
                }
            }
            // Reached only through the "S" choice. The "A" success path and an existing marker
            // both leave with goto before this point.
            Console.ForegroundColor = ConsoleColor.Green; //sets the ogo color
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("                        | \\ | |");
            Console.WriteLine("                        |  \\| |");
            Console.WriteLine("                        | |\\  |");
            Console.WriteLine("                        |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1 NAHI-Browser Edition---|"); //logo
            Thread.Sleep(2000); // 2 seconds sleep till clear console
            Console.Clear(); //clears console

            // Hub for the unregistered state. Commands are compared for exact equality. A
            // different case, an extra space or a missing file extension all fall through to "Bad
            // command."
            main: //the main code for the main view
            Console.ForegroundColor = ConsoleColor.Yellow; //sets potential messages color
            Console.WriteLine("Please resize you console window to full screen");
            Console.WriteLine("If you have not, please read the systems TOS. run `-tos`");
            Console.ForegroundColor = ConsoleColor.Yellow; //sets potential messages color
            Console.WriteLine("Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("If you need help with the layout and info about the system? run -help | need the command list? run -list | -change for this versions changelog | -fu for future update list");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine("--------------------------Main-File-Viewer------------------------------");
            Console.WriteLine("     CALC.EXE                                  PAD.MOD");
            Console.WriteLine("     TXT.EXE                                   README.TXT");
            Console.WriteLine("     MODERN.FON                                LINK.LNK");
            Console.WriteLine("     CONTROL.EXE                               SCRIPT.FON");
            Console.WriteLine("     WRITE.EXE                                 IP-LOOKUP.EXE");
            Console.WriteLine("     NOTEPAD.EXE                               SYSTEM-FILES");
            Console.WriteLine("     DISK-FORMATTER.EXE                        IP-TRACK");
            Console.WriteLine("     NAHI.EXE                                  CLIPBOARD");
            Console.WriteLine("     TERMINAL.EXE");
            Console.WriteLine("     TMSRB.FON");
            Console.WriteLine("     ABOUT.EXE");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.Write("A:\\" + name + "\\main>"); //gets users name and puts it in the action line name>
            string input = Console.ReadLine(); //allows user input
            if (input == "-help") //this is all of the different commands 
            {
                Console.ForegroundColor = ConsoleColor.Gray; //changes the console color to gray
                Console.Clear(); // clears console
                goto help;
            }
            else if (input == "-list")
            {
                Console.Clear(); // clears console
                goto list;
            }
            else if (input == "-version")
            {
                Console.Clear(); // clears console
                goto version;
            }
            else if (input == "-about")
            {
                Console.Clear(); // clears console
                goto about1;
            }
            else if (input == "-aboutC")
            {
                Console.Clear(); // clears console
                goto about2;
            }
            else if (input == "-legal")
            {
                Console.Clear(); // clears console
                goto legal;
            }
            else if (input == "-tos")
            {
                Console.Clear(); // clears console
                goto TOS;
            }
            else if (input == "-updates")
            {
                Console.Clear(); // clears console
                goto update;
            }
            else if (input == "-change")
            {
                Console.Clear(); // clears console
                goto changelog;
            }
            else if (input == "-fu")
            {
                Console.Clear(); // clears console
                goto futureupdate;
            }
            else if (input == "-reset")
            {
                Console.Clear(); // clears console
                goto reset;
            }
            else if (input == "run CONTROL.EXE")
            {
                Console.Clear(); // clears console
                goto controln;
            }
            else if (input == "run CALC.EXE")
            {
                Console.Clear(); // clears console
                goto calc;
            }
            else if (input == "run TXT.EXE")
            {
                Console.Clear(); // clears console
                goto txt;
            }
            else if (input == "run MODERN.FON")
            {
                Console.Clear(); // clears console
                goto fon;
            }
            else if (input == "run WRITE.EXE")
            {
                Console.Clear(); // clears console
                goto write;
            }
            else if (input == "run NOTEPAD.EXE")
            {
                Console.Clear(); // clears console
                goto notepad;
            }
            else if (input == "run DISK-FORMATTER.EXE")
            {
                Console.Clear(); // clears console
                goto format;
            }
            else if (input == "run NAHI.EXE")
            {
                Console.Clear(); // clears console
                goto nahi;
            }
            else if (input == "run TERMINAL.EXE")
            {
                Console.Clear(); // clears console
                goto terminal;
            }
            else if (input == "run TMSRB.FON")
            {
                Console.Clear(); // clears console
                goto tmsrb;
            }
            else if (input == "run ABOUT.EXE")
            {
                Console.Clear(); // clears console
                goto about;
            }
            else if (input == "run PAD.MOD")
            {
                Console.Clear(); // clears console
                goto mod;
            }
            else if (input == "run README.TXT")
            {
                Console.Clear(); // clears console
                goto txt2;
            }
            else if (input == "run LINK.LNK")
            {
                Console.Clear(); // clears console
                goto lnk;
            }
            else if (input == "run SCRIPT.FON")
            {
                Console.Clear(); // clears console
                goto fon2;
            }
            else if (input == "run IP-LOOKUP.EXE")
            {
                Console.Clear(); // clears console
                goto exe;
            }
            else if (input == "run BROWSER.EXE")
            {
                // BROWSER.EXE is not listed on this screen but is still matched. Typing it shows a
                // registered-only notice instead of "Bad command."
                Console.Clear(); // clears console
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("NAHI-Browser is only avalable on registered version.");
                Thread.Sleep(2600);
                Console.Clear();
                goto main;
            }


            else if (input == "cd SYSTEM-FILES")
            {
                Console.Clear(); //clears the console of all past text
                goto SFiles;
            }
            else if (input == "cd IP-TRACK")
            {
                Console.Clear(); //clears the console of all past text
                goto ipTrack;
            }
            else if (input == "cd CLIPBOARD")
            {
                Console.Clear(); //clears the console of all past text
                goto cBoard;
            }
            else if (input == "c")
            {
                goto close;
            }
            else if (input == "-act")
            {
                Console.Clear();
                goto act;
            }
            else if (input == "-restart") //for a specific number of commands such as restart the system goes to a selected line when executed
            {
                Console.Clear();
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if (input == "-")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Please enter a command.");
                Thread.Sleep(600);
                Console.Clear();
                goto main;
            }
            else if (input == "cd")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Please specify a directory");
                Thread.Sleep(600);
                Console.Clear();
                goto main;
            }
            else
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Bad command.");
                Thread.Sleep(600);
                Console.Clear();
                goto main;
            }
            // Reached only by "-restart". The grey background is set before the prompt so the
            // confirmation shows in the restart colours.
            Console.Clear(); //all commands have a different ending line when they are done executing that means that after a command is executed the rest of the system does not have to run
            Thread.Sleep(50);
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Red;


            // "y" breaks out to the shutdown text below. "n" restores a black background and
            // returns to the hub. Any other answer repeats the question.
            while (true)
            {
                Console.WriteLine("Are you sure you want to restart? [y/n]");
                string reg = Console.ReadLine();
                if (reg == "y")
                {
                    Console.Clear();
                    break;
                }
                else if (reg == "n")
                {
                    Console.WriteLine("Restart Cancelled");
                    Thread.Sleep(1300);
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                }
            }
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Blue;
            Thread.Sleep(400);
            Console.WriteLine("Restarting NAHI-OS...");
            Thread.Sleep(900);
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Closeing 9X.SYS");
            Thread.Sleep(100);
            Console.WriteLine("Closeing MAIN.SYS");
            Thread.Sleep(436);
            Console.WriteLine("Closeing MAIN.EXE");
            Thread.Sleep(436);
            // The background colour changes here without a Clear. Each change applies only to
            // later writes or to the next Console.Clear.
            Console.BackgroundColor = ConsoleColor.Blue;
            Thread.Sleep(90);
            Console.BackgroundColor = ConsoleColor.Gray;
            Thread.Sleep(51);
            Console.BackgroundColor = ConsoleColor.Black;
            Thread.Sleep(51);
            Console.BackgroundColor = ConsoleColor.Blue;
            Thread.Sleep(18);
            Console.BackgroundColor = ConsoleColor.Black;
            Thread.Sleep(75);
            Console.BackgroundColor = ConsoleColor.Gray;
            Thread.Sleep(92);
            // Restart jumps back to the boot animation rather than starting a new process. Local
            // variables such as name keep their values.
            goto start;

        // Reached from -help in the unregistered hub and in the terminal emulator.
        help:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine(" / ___|  _| || |_ ");
            Console.WriteLine("| |     |_  ..  _|");
            Console.WriteLine("| |___  |_      _|");
            Console.WriteLine(" \\____|   |_||_|  ");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("NAHI-OS Exeutive BETA 3.1 is a commandline based Operating system uses the 9x system.\nThe 9x System controls all user interaction using IF, IF ELSE and ELSE statements");
            Console.WriteLine("The layout has 4 main lines: Commands, Files and folders. (commands and filenames ARE case sensitive\n Commands are executed using a '-' Files are ran using 'run FILE.EXE' (dont forget to include the file extension");
            Console.WriteLine("Folders are accessed by running the change directory command `cd FOLDER NAME` the directory of the main system view is \"MAIN\" (cd MAIN)");
            Console.WriteLine("The action line is used for interaction that does not begin with a prefix like `cd, `run`, ect\n screens ect. You will allways be prompted with a action statement. Ex: Once you are done run `close`");
            Console.WriteLine("NAHI-OS is made by Northgate Studio owned by Jordan Vale. System written by Jordan Vale solo.");
            Console.WriteLine("Commonly asked questions:");
            Console.WriteLine("I am getting \"Cant read from disk!\" error what do i do? run `run DISK-FORMATTER.EXE`");
            Console.WriteLine("How to shutdown the system? Just close the console window");
            Console.WriteLine("The text does not look formated and not alining. Try to resize the console window to fullscreen.");
            Console.WriteLine("How do i view the legal info about the system? run `legal`");
            Console.WriteLine("How do i view TOS? run  `-tos`");
            Console.WriteLine("The command i just entered does the wrong thing! It may be a bug join this discord server https://chat.example/invite and report it in #bug-reports and ping osdev#0000");
            Console.WriteLine("Any other questions can be directed to osdev#0000");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.White;
            // This is the close loop used on most screens. Only an exact "c" returns to the hub.
            // Any other line reprints the prompt, including an empty one.
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c") //same as the cd command but using `if {} and else if {}` instead of `else if{}`
                {
                    Console.Clear();
                    goto main; //clears console and goes to main
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        list:
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Heres a list of commands:");
            Console.WriteLine(" ");
            Console.WriteLine("-list          Displays this list.");
            Console.WriteLine("-help          Displays the help list");
            Console.WriteLine("-restart       Restarts the system");
            Console.WriteLine("-version       Displays the version");
            Console.WriteLine("-about         About ths system");
            Console.WriteLine("-aboutC        About your copy of the system");
            Console.WriteLine("-legal         Legal info about systems code");
            Console.WriteLine("-tos           Gives you the Terms Of Service of this system");
            Console.WriteLine("-updates       Check for updates");
            Console.WriteLine("-change        Shows changelog");
            Console.WriteLine("-fu            Shows future updates.");
            Console.WriteLine("-reset         Resets the system and removes all user system files");
            Console.WriteLine("You can only run comains on the main system. All commands will be invalid here. Update 3.1 will fix this");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        version:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Current version is NAHI-OS Exeutive BETA 3.1");
            Console.WriteLine(" ");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `close` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        about1:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("About NAHI-OS"); //developers name and system name
            Console.WriteLine("System coded in C#\n BETA 3.1 Written on 5/11/2022\nRegistered: No\nDrives: 2\n"); //Register code for local fileviewers
            Console.WriteLine(" ");
            while (true) //asks user to close this line of code when they are done
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        about2: //earlier the code just says you are an un-registered user if this is triggered to a user in an un-registered version
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("your system is un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        legal:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("This software is develpoed by Northgate Studio owned by Jordan Vale");
            Console.WriteLine("any use of this code (large amounts up to many lines) without piror permission is ILLEGAL by us law.\nThis software was developed in the united stats so US law over sees any issues reguarding copyright.");
            Console.WriteLine("anything under fair use is accetable and you may use code snipits for examples. To use this program credits are required");
            Console.WriteLine("Exeutive code version beta_1.0 5 / 11 / 2022(US Date Format) Written in C# Microsoft(c)");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        TOS:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Terms Of Service for NAHI-OS BETA Exeutive 2.1");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("---------Under US law all users are required to follow the Terms of Use------------");
            Console.WriteLine("If you do not agree close the program");
            Console.WriteLine("This program was registered in the United States. No matter your location US law affects this distribution.");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine("You cannot use this program (exe or code) and not credit the owner.");
            Console.WriteLine("You cannot make money off of our product. Any paid distribution has to be aproved by Northgate Studio with a Registeration Number attached to the local code and in system files.");
            Console.WriteLine("You cannot use this system for illegal use details below:");
            Console.WriteLine("System has a built in IP-Tracking system. You cannot use this tool to track a minor's IP. Doxxing of a minor is ILLEGAL in the US. US law comes in affect.");
            Console.WriteLine("You may use the Ip-Track system without the persion(s) priro knolage UNLESS they are a minor");
            Console.WriteLine("Fair use affects this code. You may use many code examples for you own use without any credit BUT using the code for a similar OS without piror credit is ILLEGAL");
            Console.WriteLine("The only Title/Conpnay this software belongs is Northgate Studio. Any claims that You or a conpnay owns this software is false and can be False advertising.");
            Console.WriteLine("The name \"NAHI-OS\" was created bu the NAHI-GANG. All rights reserved. Contact osdev#0000 for name change. Details below abou namechanges");
            Console.WriteLine("To change the name of ths software you have to contact the owner and they have to be aware. Any claims of a forsed name change without the owner complying will be ignore and wont be illegal.");
            Console.WriteLine("All other rights to this software go under all members of the orignal members of the NAHI-GANG. No further credits are required.");
            Console.WriteLine("NAHI-Gang only owns PARTIAL Name rights of the system and can request a name change. A name change will NOT affect older versions only new ones. Northgate Studio owns some name rghts.");
            Console.WriteLine("NAHI-Gang cannot abuse namechange system. If no other further system comes out and a name change was requested nothing will change.");
            Console.WriteLine("IP LOOKUP app was not coded by Northgate Studio, all credits go ipcoder42. Any request to remove this will be denied. Project was public.");
            Console.WriteLine("IP LOOKUP aip is provided by api.hackertarget.com any request to take this down will be ignored. It is a public API (we dont use API that requires keys)");
            Console.WriteLine("Version NAHI-OS Exeutive BETA 3.1 has full name rights meaning Northgate Studio has FULL righstt o this software.");
            Console.WriteLine("Any right change requests please direct to osdev#0000. You bust be part of either, the orignal NAHI-Gang,  Windows, Microsoft to request right changes");
            Console.WriteLine("This system will NOT Track/log any user data. No logs will be made and or sent anywhere else.");
            Console.WriteLine("Any 3rd party software is allowed to collect user data BUT installing any 3rd party software WILL NOT work.");
            Console.WriteLine("------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            Console.WriteLine("VERSION NAHI-OS EXEUTIVE BETA 3.1 has ALL RIGHTS LOCKED AND WONT CHANGE AANYTHING TILL THE POTENTIAL RELECE OF A FUTURE VERSION");
            Console.WriteLine("YOU CANNOT USE A EXE CODE CRACKER. PRODUCT KEYS ARE PROTECTED. USING A CODE CRACKER TO OBTAIN/SELL/USE PRODUCT KEYS ARE NOT ALLOWED. You have to get perms from Jordan to use any cracker.");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        update:
            Console.WriteLine("Checking for updates...");
            Thread.Sleep(2000);
            Console.WriteLine("No updates were found. Closeing...");
            Thread.Sleep(1000);
            Console.Clear();
            goto main;
        changelog:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Added:");
            Console.WriteLine("Framework update.");
            Console.WriteLine(" ");
            Console.WriteLine("Fixed:");
            Console.WriteLine("Start screen.");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run 'c' to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        futureupdate:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Projected features for NAHI-OS Exeutive Release 2.1");
            Console.WriteLine("Mutli Language support (jp)");
            Console.WriteLine("Fully Working actvation system.");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        // This path accepts a different key from the startup prompt and writes no SYS-Act.xml. The
        // registered hub is reached for this session only. A restart goes back through start:,
        // finds no marker and shows the key prompt again.
        act:
            Console.WriteLine("To actvate NAHI-OS Please enter product key");
            if (Console.ReadLine() == "12580-KC1S3-QR921-88122-77A52")
            {
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("Thanks for actvateing NAHI-OS!");
                Console.WriteLine(" ");
                Console.WriteLine("Your reg-key is '64' please enter this every time you start NAHI-OS");
                Console.WriteLine("DONT FORGET YOU REG-KEY");
                Console.ForegroundColor = ConsoleColor.Gray;
                Thread.Sleep(2000);
                Console.Clear();
                goto mainReg;
            }
            else
            {
                Console.ForegroundColor = ConsoleColor.White;
                Console.WriteLine("Invalid product key.");
                Console.Clear();
                Console.ForegroundColor = ConsoleColor.Gray;
                goto main;
            }
        // "y" shows a short notice and jumps to Reset:. "n" returns to main. Any other answer
        // repeats the question.
        reset:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("You have ran '-reset' This will reset your system and clear all saved data. User data, files ect.");
            while (true)
            {
                Console.WriteLine("Are you sure you want to reset? [y/n]");
                string reset = Console.ReadLine();
                if (reset == "y")
                {
                    Console.Clear();
                    Console.WriteLine("Prepareing for system reset...");
                    Thread.Sleep(1000);
                    Console.Clear();
                    goto Reset;
                }
                else if (reset == "n")
                {
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("Reset aborted.");
                    Thread.Sleep(2000);
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.Red;
                }
            }
        controln:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------Running-Apps------------------------");
            Console.WriteLine("     MAIN.SYS");
            Console.WriteLine("     MAIN.REG");
            Console.WriteLine("     9X.SYS");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        txt:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("TXT app is currently only avalable on registered version");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        fon:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        // Only the exact text "RUN FILE 9x" takes the first branch. Both branches return to main
        // after a 2-second pause and differ only in the message.
        write:
            Console.WriteLine("Context of WRITE.EXE (wont locally save context after use) Press enter to exit.");
            Console.WriteLine(" ");
            if (Console.ReadLine() == "RUN FILE 9x")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Cannot close file with string \"RUN FILE 9x\"");
                Thread.Sleep(2000);
                Console.ForegroundColor = ConsoleColor.White;
                Console.Clear();
                goto main;
            }
            else
            {
                Console.WriteLine("Closeing...");
                Thread.Sleep(2000);
                Console.ForegroundColor = ConsoleColor.White;
                Console.Clear();
                goto main;
            }
        notepad:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("NOTEPAD app is currently only avalable on registered version");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        format:
            Console.WriteLine("Reading disck before formatting...");
            Thread.Sleep(3000);
            Console.WriteLine("Formatting disk...");
            // "\r" moves the cursor back to the start of the line, so each percentage overwrites
            // the last. The trailing spaces clear digits left over from a longer earlier value.
            // The loop shows 0 to 99 in 30 ms steps, about 3 seconds in all, and never prints 100.
            // The WriteLine after the loop continues on the same line, after the last figure.
            for (int i = 0; i < 100; i++)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Thread.Sleep(30);
                Console.Write("\r{0}%   ", i);
            }
            Console.WriteLine("Disk has been formatted");
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.ForegroundColor = ConsoleColor.White;
            Console.Clear();
            goto main;
        nahi:
            Console.WriteLine("NAHI");
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        // Loops until "c" or a matching command. Each matched command jumps to the unregistered
        // screen of that name. Closing that screen returns to main, not back into the terminal.
        // Unmatched input prints "Bad command." and prompts again.
        terminal:
            while (true)
            {
                Console.WriteLine("Termnial Emulator: (run 'c' to close) This system can be used in the main view. Bugs may happen here.");
                string terminal = Console.ReadLine();
                if (terminal == "-help")
                {
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.Clear();
                    goto help;
                }
                else if (terminal == "-list")
                {
                    Console.Clear();
                    goto list;
                }
                else if (terminal == "-version")
                {
                    Console.Clear();
                    goto version;
                }
                else if (terminal == "-about")
                {
                    Console.Clear();
                    goto about1;
                }
                else if (terminal == "-aboutC")
                {
                    Console.Clear();
                    goto about2;
                }
                else if (terminal == "-legal")
                {
                    Console.Clear();
                    goto legal;
                }
                else if (terminal == "-tos")
                {
                    Console.Clear();
                    goto TOS;
                }
                else if (terminal == "-updates")
                {
                    Console.Clear();
                    goto update;
                }
                else if (terminal == "c")
                {
                    Console.WriteLine("Closeing...");
                    Thread.Sleep(2000);
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Bad command.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        tmsrb:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        about:
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("About NAHI-OS");
            Console.WriteLine("System coded in C#\n BETA 3.1 Written on 5/11/2022\nRegistered: No\nDrives: 2\n");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        mod:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .MOD files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        txt2:
            Console.WriteLine("Context of README.TXT  run 'c' to close");
            Console.WriteLine(" ");
            Console.WriteLine("There are no plans to make a offical UI. (forn now)");
            Console.WriteLine("Thanks for using NAHI-OS :)");
            Console.WriteLine(" ");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        lnk:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("No directory found in Shortcut");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        fon2:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        exe:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("IP Lookup can only be used in the registered version.");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        SFiles:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------------File-Viewer------------------------------");
            Console.WriteLine("     DRIVERROOT.SYS                           TOP.INI");
            Console.WriteLine("     16BIT.COFIG                              ETTERCAP");
            Console.WriteLine("     9X.SYS                                   USERS");
            Console.WriteLine("     16X.SYS                                  DRIVERS");
            Console.WriteLine("     TIME.SYS");
            Console.WriteLine("     BOOT-MANAGER.EXE");
            Console.WriteLine("     MAIN.SYS");
            Console.WriteLine("     TERM.SYS");
            Console.WriteLine("     SYSTEM.COM");
            Console.WriteLine("     MAIN.COM");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine(" ");
            Console.WriteLine("Cannot open/run/cd System Files");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        ipTrack:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------------File-Viewer------------------------------");
            Console.WriteLine("     DATABASE.TXT");
            Console.WriteLine("     MAIN.CS");
            Console.WriteLine("     ICON.PNG");
            Console.WriteLine("     PROGRAM.CSPROJ");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine(" ");
            Console.WriteLine("Cannot open/run/cd IP-TRACK files");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        cBoard:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot cd to CLIPBOARD");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto main;
        calc:
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("[SYSTEM-MESSAGE] Your running a un-registered version of NAHI-OS. run `-act` to actvate");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Calculator app: (beta) run 'c' to close");
            Console.WriteLine("You can enter 2 numbers and either: Add, Add, Minus, Multiply or Divide the 2 numbers.");
            Console.WriteLine("Here is what the signs mean, '+' means Add, '-' means Minus, '*' means Multiply, '/' means Divide");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Any input that is not a valid number may result in your system crashing! Please make sure you enter valid numbers.");
            Console.ForegroundColor = ConsoleColor.White;
            Thread.Sleep(2000);
            // result starts at 0 so that the summary line has a value even when the operator is
            // rejected.
            double num1, num2, result = 0;
            char ch;
            Console.Write("Enter first number:");
            num1 = Convert.ToDouble(Console.ReadLine());
            Console.Write("Enter second number:");
            num2 = Convert.ToDouble(Console.ReadLine());
            Console.Write("Enter an operator (+, -, *, /): ");
            // ReadKey returns after a single key press without Enter and echoes that key. The
            // WriteLine after it moves output to a fresh line. Convert.ToChar on a char returns it
            // unchanged.
            ch = Convert.ToChar(Console.ReadKey().KeyChar);
            Console.WriteLine();
            // Doubles raise no exception on division by zero: 5 / 0 gives positive infinity and 0
            // / 0 gives NaN. Any key other than the four operators goes to default and leaves
            // result at its initial 0. The summary line still prints, for example "3 x 4: 0".
            switch (ch)
            {
                case '+':
                    result = num1 + num2;
                    break;
                case '-':
                    result = num1 - num2;
                    break;
                case '*':
                    result = num1 * num2;
                    break;
                case '/':
                    result = num1 / num2;
                    break;
                default:
                    Console.WriteLine("You have entered wrong operator");
                    break;
            }
            Console.WriteLine(num1 + " " + ch + " " + num2 + ": " + result);
            // This ReadLine discards one line after the result is shown. The first entry typed
            // there is ignored even if it is "c"; only the loop below checks for "c".
            Console.ReadLine();
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        // "y" continues to the fake crash screen below. The other answers leave or repeat as in
        // the other confirmation loops.
        close:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Closeing out of the MainView may cause problems. If you want to shutdown please manully exit the program.");
            while (true)
            {
                Console.WriteLine("Are you sure you want to continue? [y/n]");
                string reset = Console.ReadLine();
                if (reset == "y")
                {
                    break;
                }
                else if (reset == "n")
                {
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.Clear();
                    goto main;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Blue;
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Your system ran into a problem :(");
            Console.WriteLine("We are tring to fix it for you. Sit tight.");
            Thread.Sleep(1000);
            // The counter runs 100 steps of 70 ms each, about 7 seconds, ending at 99%.
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(70);
                Console.Write("\r{0}%   ", i);
            }
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Error code: 21; Critical process terminated.");
            Console.WriteLine("Please shutdown your system and turn it back on.");
            // After the crash text, control never returns to a hub. Every later line only repeats
            // the restart message, so the window must be closed.
            Console.ReadLine();
            while (true)
            {
                Console.ReadLine();
                Console.WriteLine("Please manually restart");
            }
        // Removes the two marker files so that the next launch shows the first-use banner and the
        // key prompt again. File.Exists guards each delete. The "Deleting" lines after the two
        // deletes only print; no file is removed for them.
        Reset: //triggered when someone does the reset command
            Console.BackgroundColor = ConsoleColor.Blue;
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Starting reset..");
            Thread.Sleep(1000);
            Console.WriteLine("Deleting C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml");
            if (File.Exists("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml"))
            {
                File.Delete("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml");
            }
            if (File.Exists("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml"))
            {
                File.Delete("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml");
            }
            Console.WriteLine("Deleting C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\User Data\\TXT.txt");
            Thread.Sleep(1000);
            Console.WriteLine("Deleting C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\OffPut\\OFF.exe");
            Thread.Sleep(4000);
            Console.WriteLine("System has been reset.");
            Console.WriteLine("You may close out.");
            Thread.Sleep(1000);
            // This loop never leaves, so the process must be closed. Nothing else in this run
            // reads the markers again.
            while (true) //asks to clear console to shutdown;
            {
                Console.Clear();
            }
        // Hub for the registered state. It is reached when SYS-Act.xml exists, after a correct key
        // at startup, or after a correct key through -act. Commands follow the same exact-match
        // rules as main:, with BROWSER.EXE and -prank added.
        mainReg: //the main code for the main view
            Console.ForegroundColor = ConsoleColor.Yellow; //sets potential messages color
            Console.WriteLine("Please resize you console window to full screen");
            Console.WriteLine("If you have not, please read the systems TOS. run `-tos`");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("If you need help with the layout and info about the system? run -help | need the command list? run -list | -change for this versions changelog | -fu for future update list");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine("--------------------------Main-File-Viewer------------------------------");
            Console.WriteLine("     CALC.EXE                                  PAD.MOD");
            Console.WriteLine("     TXT.EXE                                   README.TXT");
            Console.WriteLine("     MODERN.FON                                LINK.LNK");
            Console.WriteLine("     CONTROL.EXE                               SCRIPT.FON");
            Console.WriteLine("     WRITE.EXE                                 IP-LOOKUP.EXE");
            Console.WriteLine("     NOTEPAD.EXE                               SYSTEM-FILES");
            Console.WriteLine("     DISK-FORMATTER.EXE                        IP-TRACK");
            Console.WriteLine("     NAHI.EXE                                  CLIPBOARD");
            Console.WriteLine("     BROWSER.EXE");
            Console.WriteLine("     TMSRB.FON");
            Console.WriteLine("     ABOUT.EXE");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            // name2 only feeds the prompt text. The file paths below still use name.
            string name2 = Environment.UserName;
            Console.Write("A:\\" + name2 + "\\main>"); //gets users name and puts it in the action line name>
            string input2 = Console.ReadLine();
            if (input2 == "-help")
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Clear();
                goto helpReg;
            }
            else if (input2 == "-list")
            {
                Console.Clear();
                goto listReg;
            }
            else if (input2 == "-version")
            {
                Console.Clear();
                goto versionReg;
            }
            else if (input2 == "-about")
            {
                Console.Clear();
                goto about1Reg;
            }
            else if (input2 == "-aboutC")
            {
                Console.Clear();
                goto about2Reg;
            }
            else if (input2 == "-legal")
            {
                Console.Clear();
                goto legalReg;
            }
            else if (input2 == "-tos")
            {
                Console.Clear();
                goto TOSReg;
            }
            else if (input2 == "-updates")
            {
                Console.Clear();
                goto updateReg;
            }
            else if (input2 == "-change")
            {
                Console.Clear();
                goto changelogReg;
            }
            else if (input2 == "-fu")
            {
                Console.Clear();
                goto futureupdateReg;
            }
            else if (input2 == "-reset")
            {
                Console.Clear();
                goto resetReg;
            }
            else if (input2 == "-prank")
            {
                Console.Clear();
                goto prank;
            }
            else if (input2 == "run CONTROL.EXE")
            {
                Console.Clear();
                goto controlnReg;
            }
            else if (input2 == "run CALC.EXE")
            {
                Console.Clear();
                goto calcReg;
            }
            else if (input2 == "run TXT.EXE")
            {
                Console.Clear();
                goto txtReg;
            }
            else if (input2 == "run MODERN.FON")
            {
                Console.Clear();
                goto fonReg;
            }
            else if (input2 == "run WRITE.EXE")
            {
                Console.Clear();
                goto writeReg;
            }
            else if (input2 == "run NOTEPAD.EXE")
            {
                Console.Clear();
                goto notepadReg;
            }
            else if (input2 == "run DISK-FORMATTER.EXE")
            {
                Console.Clear();
                goto formatReg;
            }
            else if (input2 == "run NAHI.EXE")
            {
                Console.Clear();
                goto nahiReg;
            }
            else if (input2 == "run TERMINAL.EXE")
            {
                Console.Clear();
                goto terminalReg;
            }
            else if (input2 == "run TMSRB.FON")
            {
                Console.Clear();
                goto tmsrbReg;
            }
            else if (input2 == "run ABOUT.EXE")
            {
                Console.Clear();
                goto aboutReg;
            }
            else if (input2 == "run PAD.MOD")
            {
                Console.Clear();
                goto modReg;
            }
            else if (input2 == "run README.TXT")
            {
                Console.Clear();
                goto txt2Reg;
            }
            else if (input2 == "run LINK.LNK")
            {
                Console.Clear();
                goto lnkReg;
            }
            else if (input2 == "run SCRIPT.FON")
            {
                Console.Clear();
                goto fon2Reg;
            }
            else if (input2 == "run IP-LOOKUP.EXE")
            {
                Console.Clear();
                goto exeReg;
            }
            else if (input2 == "run BROWSER.EXE")
            {
                Console.Clear();
                goto browser;
            }
            else if (input2 == "cd SYSTEM-FILES")
            {
                Console.Clear();
                goto SFilesReg;
            }
            else if (input2 == "cd IP-TRACK")
            {
                Console.Clear();
                goto ipTrackReg;
            }
            else if (input2 == "cd CLIPBOARD")
            {
                Console.Clear();
                goto cBoardReg;
            }
            else if (input2 == "c")
            {
                goto closeReg;
            }
            else if (input2 == "-restart")
            {
                Console.Clear();
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if (input2 == "-")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Please enter a command.");
                Thread.Sleep(600);
                Console.Clear();
                goto mainReg;
            }
            else if (input2 == "cd")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Please specify a directory");
                Thread.Sleep(600);
                Console.Clear();
                goto mainReg;
            }
            else
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Bad command.");
                Console.ForegroundColor = ConsoleColor.White;
                Thread.Sleep(600);
                Console.Clear();
                goto mainReg;
            }
            Console.Clear();
            Thread.Sleep(50);
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Red;


            while (true)
            {
                Console.WriteLine("Are you sure you want to restart? [y/n]");
                string reg = Console.ReadLine();
                if (reg == "y")
                {
                    Console.Clear();
                    break;
                }
                else if (reg == "n")
                {
                    Console.WriteLine("Restart Cancelled");
                    Thread.Sleep(1300);
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                }
            }
            Console.BackgroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.Blue;
            Thread.Sleep(400);
            Console.WriteLine("Restarting NAHI-OS...");
            Thread.Sleep(900);
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Closeing 9X.SYS");
            Thread.Sleep(100);
            Console.WriteLine("Closeing MAIN.SYS");
            Thread.Sleep(436);
            Console.WriteLine("Closeing MAIN.EXE");
            Thread.Sleep(436);
            Console.BackgroundColor = ConsoleColor.Blue;
            Thread.Sleep(90);
            Console.BackgroundColor = ConsoleColor.Gray;
            Thread.Sleep(51);
            Console.BackgroundColor = ConsoleColor.Black;
            Thread.Sleep(51);
            Console.BackgroundColor = ConsoleColor.Blue;
            Thread.Sleep(18);
            Console.BackgroundColor = ConsoleColor.Black;
            Thread.Sleep(75);
            Console.BackgroundColor = ConsoleColor.Gray;
            Thread.Sleep(92);
            goto start;

        helpReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine(" / ___|  _| || |_ ");
            Console.WriteLine("| |     |_  ..  _|");
            Console.WriteLine("| |___  |_      _|");
            Console.WriteLine(" \\____|   |_||_|  ");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("NAHI-OS Exeutive BETA 3.1 is a commandline based Operating system uses the 9x system.\nThe 9x System controls all user interaction using IF, IF ELSE and ELSE statements");
            Console.WriteLine("The layout has 4 main lines: Commands, Files and folders. (commands and filenames ARE case sensitive\n Commands are executed using a '-' Files are ran using 'run FILE.EXE' (dont forget to include the file extension");
            Console.WriteLine("Folders are accessed by running the change directory command `cd FOLDER NAME` the directory of the main system view is \"MAIN\" (cd MAIN)");
            Console.WriteLine("The action line is used for interaction that does not begin with a prefix like `cd, `run`, ect\n screens ect. You will allways be prompted with a action statement. Ex: Once you are done run `close`");
            Console.WriteLine("NAHI-OS is made by Northgate Studio owned by Jordan Vale. System written by Jordan Vale solo.");
            Console.WriteLine("Commonly asked questions:");
            Console.WriteLine("I am getting \"Cant read from disk!\" error what do i do? run `run DISK-FORMATTER.EXE`");
            Console.WriteLine("How to shutdown the system? Just close the console window");
            Console.WriteLine("The text does not look formated and not alining. Try to resize the console window to fullscreen.");
            Console.WriteLine("How do i view the legal info about the system? run `legal`");
            Console.WriteLine("How do i view TOS? run  `-tos`");
            Console.WriteLine("The command i just entered does the wrong thing! It may be a bug join this discord server https://chat.example/invite and report it in #bug-reports and ping osdev#0000");
            Console.WriteLine("Any other questions can be directed to osdev#0000");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.White;
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        listReg:
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Heres a list of commands:");
            Console.WriteLine(" ");
            Console.WriteLine("-list          Displays this list.");
            Console.WriteLine("-help          Displays the help list");
            Console.WriteLine("-restart       Restarts the system");
            Console.WriteLine("-version       Displays the version");
            Console.WriteLine("-about         About ths system");
            Console.WriteLine("-aboutC        About your copy of the system");
            Console.WriteLine("-legal         Legal info about systems code");
            Console.WriteLine("-tos           Gives you the Terms Of Service of this system");
            Console.WriteLine("-updates       Check for updates");
            Console.WriteLine("-change        Shows changelog");
            Console.WriteLine("-fu            Shows future updates.");
            Console.WriteLine("-reset         Resets the system");
            Console.WriteLine("-prank         Opens a fake ransomeware window (It is NOT real its just a system easter egg)");
            Console.WriteLine(" ");
            Console.WriteLine("You can only run comains on the main system. All commands will be invalid here. Update 4.0 will fix this");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        futureupdateReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Projected features for NAHI-OS Exeutive Release 2.1");
            Console.WriteLine("Mutli Language support (jp)");
            Console.WriteLine("Fully Working actvation system.");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        versionReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Current version is NAHI-OS Exeutive BETA 3.1");
            Console.WriteLine(" ");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `close` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        about1Reg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("About NAHI-OS"); //developers name and system name
            Console.WriteLine("System coded in C#\n BETA 3.1 Written on 5/11/2022\nRegistered: No\nDrives: 2\n"); //Register code for local fileviewers
            Console.WriteLine(" ");
            while (true) //asks user to close this line of code when they are done
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        about2Reg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("About your (registered)copy");
            Console.WriteLine("NAHI-OS Exeutive BETA 3.1");
            Console.WriteLine("Date: 5/14/2022 (US Date Format)");
            Console.WriteLine("Drives: 2");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        legalReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("This software is develpoed by Northgate Studio owned by Jordan Vale");
            Console.WriteLine("any use of this code (large amounts up to many lines) without piror permission is ILLEGAL by us law.\nThis software was developed in the united stats so US law over sees any issues reguarding copyright.");
            Console.WriteLine("anything under fair use is accetable and you may use code snipits for examples. To use this program credits are required");
            Console.WriteLine("Exeutive code version beta_3.1 5 / 11 / 2022(US Date Format) Written in C# Microsoft(c)");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        TOSReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Terms Of Service for NAHI-OS BETA Exeutive 3.1");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("---------Under US law all users are required to follow the Terms of Use------------");
            Console.WriteLine("If you do not agree close the program");
            Console.WriteLine("This program was registered in the United States. No matter your location US law affects this distribution.");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine("You cannot use this program (exe or code) and not credit the owner.");
            Console.WriteLine("You cannot make money off of our product. Any paid distribution has to be aproved by Northgate Studio with a Registeration Number attached to the local code and in system files.");
            Console.WriteLine("You cannot use this system for illegal use details below:");
            Console.WriteLine("System has a built in IP-Tracking system. You cannot use this tool to track a minor's IP. Doxxing of a minor is ILLEGAL in the US. US law comes in affect.");
            Console.WriteLine("You may use the Ip-Track system without the persion(s) priro knolage UNLESS they are a minor");
            Console.WriteLine("Fair use affects this code. You may use many code examples for you own use without any credit BUT using the code for a similar OS without piror credit is ILLEGAL");
            Console.WriteLine("The only Title/Conpnay this software belongs is Northgate Studio. Any claims that You or a conpnay owns this software is false and can be False advertising.");
            Console.WriteLine("The name \"NAHI-OS\" was created bu the NAHI-GANG. All rights reserved. Contact osdev#0000 for name change. Details below abou namechanges");
            Console.WriteLine("To change the name of ths software you have to contact the owner and they have to be aware. Any claims of a forsed name change without the owner complying will be ignore and wont be illegal.");
            Console.WriteLine("All other rights to this software go under all members of the orignal members of the NAHI-GANG. No further credits are required.");
            Console.WriteLine("IP LOOKUP app was not coded by Northgate Studio, all credits go ipcoder42. Any request to remove this will be denied. Project was public.");
            Console.WriteLine("IP LOOKUP aip is provided by api.hackertarget.com any request to take this down will be ignored. It is a public API (we dont use API that requires keys)");
            Console.WriteLine("NAHI-Gang only owns PARTIAL Name rights of the system and can request a name change. A name change will NOT affect older versions only new ones. Northgate Studio owns some name rghts.");
            Console.WriteLine("NAHI-Gang cannot abuse namechange system. If no other further system comes out and a name change was requested nothing will change.");
            Console.WriteLine("Version NAHI-OS Exeutive BETA 3.1 has full name rights meaning Northgate Studio has FULL righstt o this software.");
            Console.WriteLine("Any right change requests please direct to osdev#0000. You bust be part of either, the orignal NAHI-Gang,  Windows, Microsoft to request right changes");
            Console.WriteLine("This system will NOT Track/log any user data. No logs will be made and or sent anywhere else.");
            Console.WriteLine("Any 3rd party software is allowed to collect user data BUT installing any 3rd party software WILL NOT work.");
            Console.WriteLine("------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            Console.WriteLine("VERSION NAHI-OS EXEUTIVE BETA 3.1 has ALL RIGHTS LOCKED AND WONT CHANGE AANYTHING TILL THE POTENTIAL RELECE OF A FUTURE VERSION");
            Console.WriteLine("YOU CANNOT USE A EXE CODE CRACKER. PRODUCT KEYS ARE PROTECTED. USING A CODE CRACKER TO OBTAIN/SELL/USE PRODUCT KEYS ARE NOT ALLOWED. You have to get perms from Jordan to use any cracker.");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            while (true)
            {
                Console.WriteLine("Once you are done reading run `c` to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        updateReg:
            Console.WriteLine("Checking for updates...");
            Thread.Sleep(2000);
            Console.WriteLine("No updates were found. Closeing...");
            Thread.Sleep(1000);
            Console.Clear();
            goto mainReg;
        changelogReg:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine(" ");
            Console.WriteLine("             | \\ | |");
            Console.WriteLine("             |  \\| |");
            Console.WriteLine("             | |\\  |");
            Console.WriteLine("             |_| \\_|");
            Console.WriteLine(" ");
            Console.WriteLine("|---NAHI-OS Exeutive Release 3.1---|");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Added:");
            Console.WriteLine("Framework update.");
            Console.WriteLine("Mutli-File system");
            Console.WriteLine("Saved Register data");
            Console.WriteLine("TXT.EXE works but its buggy");
            Console.WriteLine("Added a first use start screen");
            Console.WriteLine("Added -reset");
            Console.WriteLine("Added XML system");
            Console.WriteLine("");
            Console.WriteLine(" ");
            Console.WriteLine("Fixed:");
            Console.WriteLine("Fixed the Start screen.");
            Console.WriteLine("Fixed NOTEPAD.EXE");
            Console.WriteLine("Fixed TXT.EXE");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run 'c' to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        prank:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("This command runs a form app, This form is a FAKE ransomeware window. No files are really encrypted. Its just a fun joke i wanted to add");
            Console.WriteLine("File running...");
            Thread.Sleep(4000);
            // On .NET Core, Process.Start(string) runs the file directly without the shell, so the
            // path must point to an executable. A missing file throws Win32Exception, which
            // nothing here catches, and the program ends. The call returns once the process is
            // launched and does not wait for it to exit.
            System.Diagnostics.Process.Start("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\Prank.exe");
            Console.WriteLine("Running C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\Prank.exe ");
            Console.WriteLine("File running... And returning to Main.");
            Thread.Sleep(4000);
            Console.Clear();
            goto mainReg;
        controlnReg:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------Running-Apps------------------------");
            Console.WriteLine("     MAIN.SYS");
            Console.WriteLine("     MAIN.REG");
            Console.WriteLine("     9X.SYS");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        // "v" breaks out to print the saved note. "w" jumps to txtWrite. Any other answer repeats
        // the choice.
        txtReg: //text app that lets user save data
            Console.Clear();
            Console.WriteLine("----------CONTEXT-OF-TXT.EXE----------");
            while (true)
            {
                Console.WriteLine("To view your file run 'v' to write in your file run 'w'");
                string reg = Console.ReadLine();
                if (reg == "v")
                {
                    Console.Clear();
                    break;
                }
                else if (reg == "w")
                {
                    Console.Clear();
                    goto txtWrite;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
            // The note file exists only after a first save through txtWrite. Before that,
            // File.ReadAllText throws FileNotFoundException, and nothing catches it.
            Console.WriteLine(File.ReadAllText("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\User Data\\TXT.EXE.txt"));
            while (true)
            {
                Console.WriteLine("Run 'c' to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        txtWrite:
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("NOTE: Some experience issues saveing data in TXT files because of anti-virus.\nNortonAntiVirus gets triggered when a program modifies a file. If this happens to you allow the prosess.");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("----------TXT.EXE----------");
            // The note is a single line, because ReadLine stops at Enter. It cannot contain line
            // breaks.
            string Content2 = Console.ReadLine(); //saves your data in a file using .txt
            // Overwrites the whole file each time, so only the latest note is kept. The "User
            // Data" folder must already exist, or DirectoryNotFoundException is thrown.
            File.WriteAllText("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\User Data\\TXT.EXE.txt", Content2);
            Console.WriteLine("Your information has been recorded. Re-Run this file and run 'v' to view your data.");
            Thread.Sleep(3000);
            Console.Clear();
            goto mainReg;
        fonReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        writeReg:
            Console.WriteLine("Context of WRITE.EXE (wont locally save context after use) Press enter to exit.");
            Console.WriteLine(" ");
            if (Console.ReadLine() == "RUN FILE 9x")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("Cannot close file with string \"RUN FILE 9x\"");
                Thread.Sleep(2000);
                Console.ForegroundColor = ConsoleColor.White;
                Console.Clear();
                goto mainReg;
            }
            else
            {
                Console.WriteLine("Closeing...");
                Thread.Sleep(2000);
                Console.ForegroundColor = ConsoleColor.White;
                Console.Clear();
                goto mainReg;
            }
        notepadReg:
            Console.WriteLine("----------CONTEXT-OF-NOTEPAD.EXE----------");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            // The typed text is echoed back and then discarded; nothing is written to disk.
            string content = Console.ReadLine();
            Console.WriteLine("");
            Console.WriteLine("Saved data:\n" + content);
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        formatReg:
            Console.WriteLine("Reading disck before formatting...");
            Thread.Sleep(3000);
            Console.WriteLine("Formatting disk...");
            for (int i = 0; i < 100; i++)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Thread.Sleep(30);
                Console.Write("\r{0}%   ", i);
            }
            Console.WriteLine("Disk has been formatted");
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.ForegroundColor = ConsoleColor.White;
            Console.Clear();
            goto mainReg;
        nahiReg:
            Console.WriteLine("NAHI");
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        terminalReg:
            while (true)
            {
                Console.WriteLine("Termnial Emulator: (run 'c' to close) This system can be used in the main view. Bugs may happen here.");
                string terminal = Console.ReadLine();
                if (terminal == "-help")
                {
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.Clear();
                    goto helpReg;
                }
                else if (terminal == "-list")
                {
                    Console.Clear();
                    goto listReg;
                }
                else if (terminal == "-version")
                {
                    Console.Clear();
                    goto versionReg;
                }
                else if (terminal == "-about")
                {
                    Console.Clear();
                    goto about1Reg;
                }
                else if (terminal == "-aboutC")
                {
                    Console.Clear();
                    goto about2Reg;
                }
                else if (terminal == "-legal")
                {
                    Console.Clear();
                    goto legalReg;
                }
                else if (terminal == "-tos")
                {
                    Console.Clear();
                    goto TOSReg;
                }
                else if (terminal == "-updates")
                {
                    Console.Clear();
                    goto updateReg;
                }
                else if (terminal == "c")
                {
                    Console.WriteLine("Closeing...");
                    Thread.Sleep(2000);
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Bad command.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        tmsrbReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        aboutReg:
            Console.WriteLine("About NAHI-OS");
            Console.WriteLine("System coded in C#\n BETA 3.1 Written on 5/11/2022\nRegistered: No\nDrives: 2\n");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        modReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .MOD files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        txt2Reg:
            Console.WriteLine("Context of README.TXT  run 'c' to close");
            Console.WriteLine(" ");
            Console.WriteLine("There are no plans to make a offical UI. (forn now)");
            Console.WriteLine("Thanks for using NAHI-OS :)");
            Console.WriteLine(" ");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        lnkReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("No directory found in Shortcut");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        fon2Reg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot open .FON files");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        SFilesReg:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------------File-Viewer------------------------------");
            Console.WriteLine("     DRIVERROOT.SYS                           TOP.INI");
            Console.WriteLine("     16BIT.COFIG                              ETTERCAP");
            Console.WriteLine("     9X.SYS                                   USERS");
            Console.WriteLine("     16X.SYS                                  DRIVERS");
            Console.WriteLine("     TIME.SYS");
            Console.WriteLine("     BOOT-MANAGER.EXE");
            Console.WriteLine("     MAIN.SYS");
            Console.WriteLine("     TERM.SYS");
            Console.WriteLine("     SYSTEM.COM");
            Console.WriteLine("     MAIN.COM");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine(" ");
            Console.WriteLine("Cannot open/run/cd System Files");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        ipTrackReg:
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("------------------------------File-Viewer------------------------------");
            Console.WriteLine("     DATABASE.TXT");
            Console.WriteLine("     MAIN.CS");
            Console.WriteLine("     ICON.PNG");
            Console.WriteLine("     PROGRAM.CSPROJ");
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine(" ");
            Console.WriteLine("Cannot open/run/cd IP-TRACK files");
            Console.WriteLine("Run 'c' to close");
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        cBoardReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Cannot cd to CLIPBOARD");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Closeing...");
            Thread.Sleep(2000);
            Console.Clear();
            goto mainReg;
        browser:
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Starting NAHI-Browser...");
            // Same launch rules as the prank: the path must point to an executable, a missing file
            // throws Win32Exception that is not caught, and the console carries on without waiting
            // for the browser to exit.
            System.Diagnostics.Process.Start("C:\\Users\\" + name + "\\Desktop\\NAHI-OS 3.1\\System Files\\NAHI-Browser\\Browser.exe");
            Thread.Sleep(1000);
            Console.WriteLine("NAHI-Browser should have opened already. If it has not try running again. If this issue persists contact developers.");
            Console.ForegroundColor = ConsoleColor.White;
            Thread.Sleep(6000);
            Console.Clear();
            goto mainReg;
        calcReg:
            Console.WriteLine("Calculator app: (beta) run 'c' to close");
            Console.WriteLine("You can enter 2 numbers and either: Add, Add, Minus, Multiply or Divide the 2 numbers.");
            Console.WriteLine("Here is what the signs mean, '+' means Add, '-' means Minus, '*' means Multiply, '/' means Divide");
            Console.WriteLine(" ");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Any input that is not a valid number may result in your system crashing! Please make sure you enter valid numbers.");
            Console.ForegroundColor = ConsoleColor.White;
            Thread.Sleep(2000);
            // Separate names from the unregistered calculator because both blocks share one method
            // scope. The same rules apply: the locale decides the decimal separator, non-numeric
            // text throws FormatException, and division by zero yields infinity or NaN.
            double num3, num4, result2 = 0;
            char ch2;
            Console.Write("Enter first number:");
            num3 = Convert.ToDouble(Console.ReadLine());
            Console.Write("Enter second number:");
            num4 = Convert.ToDouble(Console.ReadLine());
            Console.Write("Enter an operator (+, -, *, /): ");
            ch2 = Convert.ToChar(Console.ReadKey().KeyChar);
            Console.WriteLine();
            // Any unlisted operator key leaves result2 at 0, and the summary line below still
            // prints with that 0.
            switch (ch2)
            {
                case '+':
                    result2 = num3 + num4;
                    break;
                case '-':
                    result2 = num3 - num4;
                    break;
                case '*':
                    result2 = num3 * num4;
                    break;
                case '/':
                    result2 = num3 / num4;
                    break;
                default:
                    Console.WriteLine("You have entered wrong operator");
                    break;
            }
            Console.WriteLine(num3 + " " + ch2 + " " + num4 + ": " + result2);
            // Discards one line before the close loop, so the first entry after the result never
            // closes the calculator.
            Console.ReadLine();
            while (true)
            {
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }

        closeReg:
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Closeing out of the MainView may cause problems. If you want to shutdown please manully exit the program.");
            while (true)
            {
                Console.WriteLine("Are you sure you want to continue? [y/n]");
                string reset = Console.ReadLine();
                if (reset == "y")
                {
                    break;
                }
                else if (reset == "n")
                {
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
            // The background is set before Clear so the crash screen fills the whole window blue.
            Console.BackgroundColor = ConsoleColor.Blue;
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Your system ran into a problem :(");
            Console.WriteLine("We are tring to fix it for you. Sit tight.");
            Thread.Sleep(1000);
            // Same counter as the unregistered crash screen: 100 steps of 70 ms, about 7 seconds,
            // ending at 99%.
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(70);
                Console.Write("\r{0}%   ", i);
            }
            Console.WriteLine(" ");
            Console.WriteLine(" ");
            Console.WriteLine("Error code: 21; Critical process terminated.");
            Console.WriteLine("Please restart your system.");
            Console.ReadLine();
            while (true)
            {
                Console.ReadLine();
                Console.WriteLine("Please manually restart");
            }
        // Menu for four lookups against a public web API. Choice 1 runs inline, and choices 2 to 4
        // jump to their own blocks. Each lookup returns to mainReg when closed, not to this menu.
        // An unrecognised choice repeats the menu.
        exeReg:
            // The lookup server's base address: IP_LOOKUP_API when it is set, else the public API.
            string lookupApi = Environment.GetEnvironmentVariable("IP_LOOKUP_API") ?? "https://api.hackertarget.com";
            Console.WriteLine("----------IP-TRACKING APP----------");
            Console.WriteLine(" ");
            while (true)
            {
                Console.WriteLine("What method do you want to do?");
                Console.WriteLine("'1' = Basic '2' reverse DNS lookup '3' subnet lookup '4' AS lookup");
                string reg1 = Console.ReadLine();
                if (reg1 == "1")
                {
                    Console.WriteLine("GeoIP lookup");
                    Console.WriteLine(" ");
                    // The WebClient is disposed when the using block ends. The close loop below
                    // runs after the request has finished.
                    using (var wc = new System.Net.WebClient())
                    {
                        Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                        Console.WriteLine("");
                        Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                        Console.WriteLine("Enter IP address here:");
                        string ipaddress = Console.ReadLine(); //allows user input using a string named ipaddress
                        Console.WriteLine("");

                        // send a GET request and output the response body

                        Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                        // The typed text becomes the q parameter of the request, and the response
                        // body is printed as returned. DownloadString throws WebException on a
                        // network failure or an HTTP error status, and nothing here catches it.
                        Console.WriteLine(wc.DownloadString(lookupApi + "/geoip/?q=" + ipaddress));
                        Console.ForegroundColor = ConsoleColor.White; //changes the console color to white

                    }
                    while (true)
                    {
                        Console.WriteLine("Run 'c' to close");
                        // ReadKey consumes the first key pressed, and that key is not part of the
                        // line ReadLine then returns. Typing "c" and Enter gives an empty line and
                        // the invalid message. Closing takes one key press first, then "c" and
                        // Enter.
                        Console.ReadKey(); //takes user input
                        if (Console.ReadLine() == "c")
                        {
                            Console.Clear();
                            goto mainReg;
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine("Invalid response. Run `c` to close.");
                            Console.ForegroundColor = ConsoleColor.White;
                        }
                    }
                }
                else if (reg1 == "2")
                {
                    // Each of these jumps leaves the menu loop for good. The target block asks for
                    // its own input.
                    goto revdnslookup;
                }
                else if (reg1 == "3")
                {
                    goto submenlookup;
                }
                else if (reg1 == "4")
                {
                    goto aslookup;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        revdnslookup:
            Console.WriteLine("Reverse DNS lookup");
            Console.WriteLine(" ");
            using (var wc = new System.Net.WebClient())
            {
                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                Console.WriteLine("");
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                Console.WriteLine("Enter IP/hoastname here:");
                string ipaddress = Console.ReadLine(); //alows user input using a string named ipaddress
                Console.WriteLine("");

                // send a GET request and output the response body

                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                // Same request pattern as the GeoIP lookup with a different endpoint. A failed
                // request throws WebException, which is not caught.
                Console.WriteLine(wc.DownloadString(lookupApi + "/reversedns/?q=" + ipaddress));
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white

            }
            while (true)
            {
                Console.WriteLine("Run 'c' to close");
                // Same as the GeoIP close loop: the first key goes to ReadKey. Only a line typed
                // after that key press is compared with "c".
                Console.ReadKey(); //takes user input
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        submenlookup:
            Console.WriteLine("Subnet Lookup");
            Console.WriteLine(" ");
            using (var wc = new System.Net.WebClient())
            {
                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                Console.WriteLine("");
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                Console.WriteLine("Enter CIDR or IP with netmask here:");
                string ipaddress = Console.ReadLine(); //alows user input using a string named ipaddress
                Console.WriteLine("");

                // send a GET request and output the response body

                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                // Same request pattern; the input is expected in CIDR form or as an IP with a
                // netmask. The response is printed as returned.
                Console.WriteLine(wc.DownloadString(lookupApi + "/subnetcalc/?q=" + ipaddress));
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white

            }
            while (true)
            {
                Console.WriteLine("Run 'c' to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        aslookup:
            Console.WriteLine("AS Lookup");
            Console.WriteLine(" ");
            using (var wc = new System.Net.WebClient())
            {
                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                Console.WriteLine("");
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white
                Console.WriteLine("Enter IP or ASN here:");
                string ipaddress = Console.ReadLine(); //alows user input using a string named ipaddress
                Console.WriteLine("");

                // send a GET request and output the response body

                Console.ForegroundColor = ConsoleColor.Green; //changes the console color to green
                // Same request pattern; the input may be an IP or an AS number. The response is
                // printed as returned.
                Console.WriteLine(wc.DownloadString(lookupApi + "/aslookup/?q=" + ipaddress));
                Console.ForegroundColor = ConsoleColor.White; //changes the console color to white

            }
            while (true)
            {
                Console.WriteLine("Run 'c' to close");
                if (Console.ReadLine() == "c")
                {
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response. Run `c` to close.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
            }
        // The confirmation mirrors reset:, but "y" breaks out of the loop and runs the deletion
        // inline below instead of jumping to Reset:.
        resetReg: //same as the last line of code
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("You have ran '-reset' This will reset your system and clear all saved data. User data, files ect.");
            while (true)
            {
                Console.WriteLine("Are you sure you want to reset? [y/n]");
                string reset = Console.ReadLine();
                if (reset == "y")
                {
                    Console.Clear();
                    Console.WriteLine("Prepareing for system reset...");
                    Thread.Sleep(1000);
                    Console.Clear();
                    break;
                }
                else if (reset == "n")
                {
                    Console.ForegroundColor = ConsoleColor.White;
                    Console.WriteLine("Reset aborted.");
                    Thread.Sleep(2000);
                    Console.Clear();
                    goto mainReg;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Invalid response.");
                    Console.ForegroundColor = ConsoleColor.Red;
                }
            }
            // name3 is read afresh from Environment.UserName and holds the same account name as
            // name.
            string name3 = Environment.UserName;
            // The background is set before Clear so the reset screen fills the whole window blue.
            Console.BackgroundColor = ConsoleColor.Blue;
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Starting reset..");
            Thread.Sleep(1000);
            Console.WriteLine("Deleting C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml");
            if (File.Exists("C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml"))
            {
                File.Delete("C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-FirstUse.xml");
            }
            // Deleting SYS-Act.xml returns the next launch to the key prompt. Deleting
            // SYS-FirstUse.xml above brings back the first-use banner.
            if (File.Exists("C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml"))
            {
                File.Delete("C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\SYS-Act.xml");
            }
            Console.WriteLine("Deleting C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\User Data\\TXT.txt");
            Thread.Sleep(1000);
            Console.WriteLine("Deleting C:\\Users\\" + name3 + "\\Desktop\\NAHI-OS 3.1\\System Files\\OffPut\\OFF.exe");
            Thread.Sleep(4000);
            Console.WriteLine("System has been reset.");
            Console.WriteLine("You may close out.");
            Thread.Sleep(1000);
            // This loop never leaves. The window must be closed, and the next launch starts
            // without either marker.
            while (true) //asks to clear console to shutdown;
            {
                Console.Clear();
            }
        }
    }
}
