using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace ImportPortalActions.Tests
{
    /// <summary>
    /// Runs the built ImportPortalActions.exe under Mono against the portal stand-in hosted in
    /// this process, and checks what reached the stand-in and what the program logged.
    /// </summary>
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// Resolved from the test output directory four levels up into the source build output, so
        /// the program must be built in Debug for net48 before these tests can pass.
        /// </summary>
        private static readonly string program = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../src/bin/Debug/net48/ImportPortalActions.exe"));
        /// <summary>
        /// The GUID in "N" form makes the folder unique per test instance, so sheets,
        /// configurations and logs of different tests never share a path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ImportPortalActions.Tests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The host is built on this very instance, so after the program exits the tests can
        /// inspect what it stored through service.Objects.
        /// </summary>
        private readonly PortalService.PortalService service = new PortalService.PortalService();
        private readonly ServiceHost host;
        private readonly string address;

        public ImportTests()
        {
            Directory.CreateDirectory(folder);
            // Binding port 0 lets the OS choose a free port; the listener is stopped again so the
            // host can open on that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            address = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/Service.svc";
            listener.Stop();
            // Host opens the endpoint before returning, so the service is already listening when a
            // test starts.
            host = PortalService.PortalService.Host(service, address);
        }

        public void Dispose()
        {
            // The host is closed first, then the recursive delete removes the sheet,
            // configuration, ini and log files together.
            host.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CsvSheetUpdatesMatchingActionAndCreatesNewOne()
        {
            // The seeded action has name "Action A-1" and only an id attribute; its returned key
            // has the form "PO.<n>".
            string existing = Action("A-1");

            // The ";" matches the default columnseparator, and the header row gives the attribute
            // keys.
            string log = Run("id;name;status\r\nA-1;Renewed;Closed\r\nA-2;Train staff;Open\r\n").Log;

            // On update the name column is stored as an attribute alongside id and status.
            Assert.Equal(new Dictionary<string, string> { { "id", "A-1" }, { "name", "Renewed" }, { "status", "Closed" } },
                service.Objects[existing].Attributes);
            var created = service.Objects.Values.Single(o => o.Id != existing);
            // On create the name column becomes the object's name instead, the type comes from
            // actiontype, and the empty parent makes it a top-level action.
            Assert.Equal(new[] { "Action", "Train staff", "" }, new[] { created.TypeName, created.Name, created.ParentId });
            // Matching this dictionary means name was not also stored as an attribute on the
            // created object.
            Assert.Equal(new Dictionary<string, string> { { "id", "A-2" }, { "status", "Open" } }, created.Attributes);
            Assert.Contains("Updated object " + existing + " (Renewed)", log);
            Assert.Contains("Created object " + created.Id + " (Train staff)", log);
            Assert.Contains("Total of 2 rows processed", log);

            // With no name column the update is logged with empty parentheses, and the total
            // counts data rows only, without the header.
            log = Run("id;status\r\nA-1;Open\r\n").Log;
            Assert.Equal("Open", service.Objects[existing].Attributes["status"]);
            Assert.Contains("Updated object " + existing + " ()", log);
            Assert.Contains("Total of 1 rows processed", log);
        }

        [Fact]
        public void ExcelSheetMatchesHeadersInAnyCaseAndFillsMissingCells()
        {
            // In the XML spreadsheet, headers in mixed case become lowercase keys. Row one has no
            // Owner cell. In row two, ss:Index='4' (1-based) skips the Status column, so Bob lands
            // in Owner.
            string log = Run("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>"
                + "<Worksheet><Table><Row><Cell><Data>ID</Data></Cell><Cell><Data>Name</Data></Cell><Cell><Data>Status</Data></Cell>"
                + "<Cell><Data>Owner</Data></Cell></Row>"
                + "<Row><Cell><Data>A-1</Data></Cell><Cell><Data>Audit</Data></Cell><Cell><Data>Open</Data></Cell></Row>"
                + "<Row><Cell><Data>A-2</Data></Cell><Cell><Data>Review</Data></Cell><Cell ss:Index='4'><Data>Bob</Data></Cell></Row>"
                + "</Table></Worksheet></Workbook>", "dataformat=xml").Log;

            // Indexing Attributes["owner"] and ["status"] would throw if a key were absent, so
            // this also proves that missing cells arrive as empty values.
            Assert.Equal(new[] { "Audit:A-1:Open:", "Review:A-2::Bob" }, service.Objects.Values.Select(o => o.Name + ":"
                + o.Attributes["id"] + ":" + o.Attributes["status"] + ":" + o.Attributes["owner"]));
            Assert.Contains("Total of 2 rows processed", log);
        }

        [Fact]
        public void EmbeddedDataModeAttachesFilesToMatchingActions()
        {
            string first = Action("A-1"), second = Action("A-2");
            File.WriteAllText(Path.Combine(folder, "report.pdf"), "PDF");

            string log = Run("id;filelogicalname;mimetype;filecontents\r\nA-1;hello.txt;text/plain;0x48656C6C6F\r\n"
                + "A-9;lost.txt;text/plain;0x41\r\nA-2;late.txt;text/plain;0x41\r\n", "embeddeddatamode=true").Log;
            Assert.Contains("Action with id=A-9 not found.", log);
            Assert.DoesNotContain("Total of", log);
            // Here filephysicalname is read from attachmentpath (the folder) instead of hex
            // contents.
            Run("id;filelogicalname;mimetype;filephysicalname\r\nA-2;report.pdf;application/pdf;report.pdf\r\n", "embeddeddatamode=true");

            // Attachments are child objects whose parent is the action key; their file is stored
            // under the "embeddeddata" attribute.
            var attachments = service.Objects.Values.Where(o => o.TypeName == "Embedded attachment")
                .Select(o => o.ParentId + ":" + o.Name + ":" + o.BinaryData["embeddeddata"].FileName + ":"
                    + o.BinaryData["embeddeddata"].MimeType + ":" + Encoding.ASCII.GetString(o.BinaryData["embeddeddata"].Content));
            // Exactly two entries: late.txt from the first run must not appear.
            Assert.Equal(new[] { first + ":hello.txt:hello.txt:text/plain:Hello", second + ":report.pdf:report.pdf:application/pdf:PDF" },
                attachments);
        }

        [Fact]
        public void SkipErrorsDecidesWhetherRowsAfterARefusedCallAreImported()
        {
            string existing = Action("A-2");
            string sheet = "id;name;status\r\nA-1;Untyped;Open\r\nA-2;Kept;Closed\r\n";

            // Without skiperrors the program stops after the refused create, so the A-2 row is
            // never updated.
            string stopped = Run(sheet, "actiontype=", "skiperrors=false").Log;
            Assert.Contains("Error in creating row 1", stopped);
            Assert.DoesNotContain("Updated object", stopped);
            // With skiperrors the program goes on after the fault, and the total still counts the
            // refused row.
            string skipped = Run(sheet, "actiontype=", "skiperrors=true").Log;
            Assert.Contains("Error in creating row 1", skipped);
            Assert.Contains("Updated object " + existing + " (Kept)", skipped);
            Assert.Contains("Total of 2 rows processed", skipped);
        }

        [Fact]
        public void SignInAndStartErrorsStopTheProgram()
        {
            string sheet = "id;name\r\nA-1;Audit\r\n";
            Assert.Contains("Username not defined.", Run(sheet, "username=").Log);
            Assert.Empty(service.Objects);

            // Start is called with a configuration path that does not exist, so the failure shows
            // on standard output and in the exit code rather than in the log.
            var missingConfiguration = Start(Path.Combine(folder, "missing.xml"));
            Assert.Equal(255, missingConfiguration.ExitCode);
            Assert.Contains("The configuration file could not be read", missingConfiguration.Output);

            var missingIni = Run(sheet, "qprconfigurationfilelocation=" + Path.Combine(folder, "missing.ini"));
            Assert.Equal(1, missingIni.ExitCode);
            Assert.Contains("Error in reading SELVANO_Servers.ini file.", missingIni.Output);

            // Unlike the ini that Run writes, this one ends without a line break after the folder
            // line.
            File.WriteAllText(Path.Combine(folder, "last.ini"), "[Servers]\r\nfolder=" + folder);
            var folderLastLine = Run(sheet, "qprconfigurationfilelocation=" + Path.Combine(folder, "last.ini"));
            Assert.Equal(255, folderLastLine.ExitCode);
            Assert.Contains("Error message: ", folderLastLine.Output);
        }

        private string Action(string id)
        {
            return service.CreateObject(null, "PO", "Action", "Action " + id, "", new[] { new[] { "id", id } }, "");
        }

        /// <summary>
        /// Writes the sheet, a servers .ini naming the test folder and a configuration whose
        /// elements are the defaults below overridden by "element=value" settings, then runs the
        /// program on them.
        /// </summary>
        private (int ExitCode, string Output, string Log) Run(string sheet, params string[] settings)
        {
            // These defaults aim the program at this test's host without WCF security, matching
            // the host's WSHttpBinding with SecurityMode.None.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "username", "importer" }, { "password", "secret" }, { "webservicelocation", address },
                { "wcfsecuritymode", "none" }, { "qprauthenticationmode", "selvano" }, { "actiontype", "Action" },
                { "datalocation", Path.Combine(folder, "sheet") }, { "qprconfigurationfilelocation", Path.Combine(folder, "servers.ini") },
                { "setattributeoptions", "" }, { "createobjectoptions", "" }, { "identifierattribute", "id" },
                { "attachmentpath", folder + "/" }, { "dataformat", "csv" }, { "embeddeddatamode", "false" },
                { "columnseparator", ";" }, { "skiperrors", "false" }
            };
            foreach (string setting in settings)
            {
                // The setting is split at the first '=', so a value may itself contain '=', and
                // "username=" sets an empty value. A setting with no '=' makes Substring throw.
                values[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
            }
            File.WriteAllText(Path.Combine(folder, "sheet"), sheet);
            File.WriteAllText(Path.Combine(folder, "servers.ini"), "[Servers]\r\nfolder=" + folder + "\r\n");
            string configuration = Path.Combine(folder, "config.xml");
            // Writes one child element per key under the importportalactions root.
            new XElement("importportalactions", values.Select(v => new XElement(v.Key, v.Value))).Save(configuration);
            return Start(configuration);
        }

        private (int ExitCode, string Output, string Log) Start(string configuration)
        {
            string log = Path.Combine(folder, "ImportPortalActionsApplication.txt");
            // The log from an earlier Run in the same test is removed, so only this run's log is
            // read.
            File.Delete(log);
            // Both paths are quoted so that spaces in them survive argument parsing.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\" \"" + configuration + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                // Standard input is closed at once, so any console read by the program gets end of
                // input instead of blocking the test.
                process.StandardInput.Close();
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot leave both processes waiting on each other.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // An absent log becomes "", so assertions on it fail by content rather than
                // throwing.
                return (process.ExitCode, output, File.Exists(log) ? File.ReadAllText(log) : "");
            }
        }
    }
}
