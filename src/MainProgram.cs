/*
 * Imports action objects into a web service from an Excel XML or CSV sheet, as a command-line run
 * driven by an XML configuration file given as the first argument. Main reads the settings into
 * static fields, opens an append log in the folder named by the servers ini file, authenticates,
 * and loads the existing actions into actionsByIdentifier keyed by the identifier attribute. It
 * then turns each data row into a header-to-value dictionary and passes it to saveDataToSELVANO.
 * That method updates a matching action, creates a new one, or in embedded data mode attaches a
 * file to a matching action. rowCellValues fills the column gaps that Excel XML leaves out of a
 * row, and Main must set every static field before any row is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ImportPortalActions.SELVANOWebService;
using System.ServiceModel;
using System.IO;
using ImportPortalActions.Properties;

namespace ImportPortalActions
{
    /// <summary>
    /// All state is held in static fields that Main sets before the first call to
    /// saveDataToSELVANO.
    /// </summary>
    public class MainProgram
    {
        /// <summary>
        /// Maps each existing action's identifier-attribute value to its object id; it is filled
        /// once from QueryObjects and read for every row to choose between update and create.
        /// </summary>
        private static Dictionary<string,string> actionsByIdentifier = new Dictionary<string,string>();
        private static ServiceClient client;
        /// <summary>
        /// Stays null when the authentication mode is not "selvano"; it is passed as it is to every
        /// service call.
        /// </summary>
        private static string sessionId;
        private static StreamWriter logWriter = null;
        private static string attachmentpath;
        private static string actiontype;
        /// <summary>
        /// Passed unchanged as the options argument of SetAttributes; createObjectOptions is passed
        /// the same way to CreateObject.
        /// </summary>
        private static string setAttributeOptions;
        private static string createObjectOptions;
        /// <summary>
        /// True only when the configured value is "true" in any letter case; it switches
        /// saveDataToSELVANO from action rows to attachment rows.
        /// </summary>
        private static bool embeddedDataMode;
        private static string identifierAttribute;
        /// <summary>
        /// Compared case-sensitively with "true"; when set, a failed service call for a row is
        /// logged and the next row is processed.
        /// </summary>
        private static bool skipErrors;

        /// <summary>
        /// Runs the whole import and ends the process through Environment.Exit; a failure to read a
        /// file before the log is open prints a console message and exits with -1 or 1, in some
        /// cases after waiting for Enter.
        /// </summary>
        public static void Main(string[] args)
        {
            try
            {
                string actionsConfig;

                string configurationContent = null;
                try
                {
                    // A missing first argument raises IndexOutOfRangeException, which lands in the
                    // catch below and exits with -1.
                    actionsConfig = args[0];
                    StreamReader configurationReader = new StreamReader(actionsConfig);
                    configurationContent = configurationReader.ReadToEnd();
                    configurationReader.Close();
                    configurationReader.Dispose();
                }
                catch (Exception e)
                {
                    Console.WriteLine("The configuration file could not be read:\r\n" + e.Message);
                    Environment.Exit(-1);
                }

                XmlDocument config = new XmlDocument();
                // Each SelectSingleNode below expects its element to exist; a missing one gives
                // null, the InnerText access throws, and the outer catch prints the message on the
                // console because the log is not open yet.
                config.LoadXml(configurationContent);
                string username = config.SelectSingleNode("/importportalactions/username").InnerText;
                string password = config.SelectSingleNode("/importportalactions/password").InnerText;
                string webServiceLocation = config.SelectSingleNode("/importportalactions/webservicelocation").InnerText;
                string wcfSecurityMode = config.SelectSingleNode("/importportalactions/wcfsecuritymode").InnerText;
                string authenticationMode = config.SelectSingleNode("/importportalactions/qprauthenticationmode").InnerText;
                actiontype = config.SelectSingleNode("/importportalactions/actiontype").InnerText;
                string dataLocation = config.SelectSingleNode("/importportalactions/datalocation").InnerText;
                string SELVANOConfigurationFileLocation = config.SelectSingleNode("/importportalactions/qprconfigurationfilelocation").InnerText;
                setAttributeOptions = config.SelectSingleNode("/importportalactions/setattributeoptions").InnerText;
                if (setAttributeOptions == null)
                {
                    setAttributeOptions = "";
                }
                createObjectOptions = config.SelectSingleNode("/importportalactions/createobjectoptions").InnerText;
                if (createObjectOptions == null)
                {
                    createObjectOptions = "";
                }
                identifierAttribute = config.SelectSingleNode("/importportalactions/identifierattribute").InnerText;
                attachmentpath = config.SelectSingleNode("/importportalactions/attachmentpath").InnerText;
                string dataFormat = config.SelectSingleNode("/importportalactions/dataformat").InnerText;
                embeddedDataMode = config.SelectSingleNode("/importportalactions/embeddeddatamode").InnerText.ToLower().Equals("true");

                // Wrapped in an array because string.Split with a string separator takes a string
                // array, which lets the separator be several characters long.
                string[] columnSeparator = new string[] { config.SelectSingleNode("/importportalactions/columnseparator").InnerText };
                skipErrors = config.SelectSingleNode("/importportalactions/skiperrors").InnerText.Equals("true");
                string logFolder = "";
                
                string SELVANOServersIni = "";
                try
                {
                    StreamReader SELVANOConfigReader = new StreamReader(SELVANOConfigurationFileLocation);
                    SELVANOServersIni = SELVANOConfigReader.ReadToEnd();
                    SELVANOConfigReader.Close();
                }
                catch (Exception)
                {
                    Console.WriteLine("Error in reading SELVANO_Servers.ini file.");
                    Console.ReadLine();
                    Environment.Exit(1);
                }
                string SELVANOServersIniLowercase = SELVANOServersIni.ToLower();
                // Searches the lowercased copy so "Folder=" matches in any case, but cuts from the
                // original text to keep the path's case; 9 is the length of "\r\nfolder=".
                // Example: "...\r\nFolder=D:\Logs\r\nX=1" gives "D:\Logs\r\nX=1", which the next
                // line cuts to "D:\Logs" at the first CRLF.
                logFolder = SELVANOServersIni.Substring(SELVANOServersIniLowercase.IndexOf("\r\nfolder=") + 9);
                logFolder = logFolder.Substring(0, logFolder.IndexOf("\r\n"));
                if (logFolder == null || logFolder.Trim() == "")
                {
                    Console.WriteLine("Cannot get log file location.");
                    Console.ReadLine();
                    Environment.Exit(1);
                }
                try
                {
                    // Opened in append mode, so each run adds to the same
                    // ImportPortalActionsApplication.txt; from here on the outer catch writes
                    // errors to this log and not to the console.
                    logWriter = new StreamWriter(logFolder + "/ImportPortalActionsApplication.txt", true);
                }
                catch (Exception)
                {
                    Console.WriteLine("Error in reading SELVANO_Servers.ini file.");
                    Console.ReadLine();
                    Environment.Exit(-1);
                }
                // AutoFlush puts each line on disk as it is written, so nothing waits in the
                // buffer when the process ends through Environment.Exit.
                logWriter.AutoFlush = true;
                logWriter.WriteLine(DateTime.Now.ToString() + " Program started");

                string dataFileContent = null;
                try
                {
                    StreamReader sr = new StreamReader(dataLocation);
                    dataFileContent = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                }
                catch (Exception dataFileReadException)
                {
                    throw new Exception("The data file could not be read. " + dataFileReadException.Message);
                }

                // The endpoint configuration name is combined with the address from the
                // configuration file; the binding is then cast to WSHttpBinding, so that endpoint
                // must use that binding type.
                client = new ServiceClient("WSHttpBinding_IService", webServiceLocation);
                // Set wcf security mode
                if (wcfSecurityMode.ToLower() == "none")
                {
                    ((WSHttpBinding)client.Endpoint.Binding).Security.Mode = SecurityMode.None;
                }
                else
                {
                    ((WSHttpBinding)client.Endpoint.Binding).Security.Mode = SecurityMode.Message;
                }
                // Authenticate
                if (authenticationMode.ToLower() == "selvano")
                {
                    if (username.Trim() == "")
                    {
                        throw new Exception("Username not defined.");
                    }
                    // The returned session id is kept in the static field and sent with the query
                    // and every later row call.
                    sessionId = client.Authenticate(username, password);
                }

                // Example: actiontype Risk gives the condition typename="Risk"; an empty
                // actiontype sends an empty condition.
                string typenamecondition = actiontype == null || actiontype == "" ? "" : "typename=\"" + actiontype + "\"";

                // Only the identifier attribute is requested, so each result's first child element
                // holds that attribute's value.
                ResultSet currentActions = client.QueryObjects(sessionId, "[PO].actions", typenamecondition, "", identifierAttribute, "");
                if (currentActions != null && currentActions.TotalResultsReturned > 0)
                {
                    foreach (ResultObject result in currentActions.ChildElements)
                    {
                        if (result.ChildElements != null && result.ChildElements.Length > 0)
                        {
                            // Dictionary.Add throws on a duplicate identifier value, which stops
                            // the whole run before any row is processed; results without child
                            // elements are left out of the map.
                            actionsByIdentifier.Add(((ValueElement)result.ChildElements[0]).Value, result.Id);
                        }
                    }
                }

                List<string> attributeNames = new List<string>();

                XmlNodeList workSheetRows = null;
                string[] rows = null;

                // Xml File/Excel file
                if (dataFormat.ToLower().Equals("xml"))
                {
                    XmlDocument dataDocument = new XmlDocument();
                    dataDocument.LoadXml(dataFileContent);
                    // Only the first Worksheet's first Table is read, and local-name() matches the
                    // elements whatever their XML namespace.
                    workSheetRows = dataDocument.SelectNodes("/*[local-name()='Workbook']/*[local-name()='Worksheet'][1]/*[local-name()='Table'][1]/*[local-name()='Row']");
                    
                    if (workSheetRows.Count == 0)
                    {
                        throw new Exception("The Excel sheet has no rows.");
                    }

                    // The first row is the header; names are lowercased so lookups such as "name"
                    // and "mimetype" match any case, and an empty header cell ends the list of
                    // columns.
                    List<string> headerRowColumns = rowCellValues(workSheetRows[0]);
                    for (int i = 0; i < headerRowColumns.Count; i++)
                    {
                        string attributeColumnValue = headerRowColumns[i];
                        if (attributeColumnValue == "")
                        {
                            break;
                        }
                        attributeNames.Add(attributeColumnValue.ToLower());
                    }
                }
                // CSV file
                else
                {
                  // Rows are split on CRLF only and empty lines are dropped, so rows.Length < 2
                  // means a header with no data row.
                  rows = dataFileContent.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                
                  if (rows.Length < 2)
                  {
                    throw new Exception("CSV file doesn't contain any rows.");
                  }

                  // The header is split like the data rows below, so an empty header field ends
                  // the columns instead of shifting the later ones.
                  string[] attributeColumns = rows[0].Split(columnSeparator, StringSplitOptions.None);
                
                  foreach (string attributeColumn in attributeColumns)
                  {
                    if (attributeColumn == "")
                    {
                        break;
                    }
                    attributeNames.Add(attributeColumn.ToLower());
                  }
                }

                if (dataFormat.ToLower().Equals("xml"))
                {
                    // i starts at 1 to skip the header and is passed on as the row number, so the
                    // first data row is reported as row 1.
                    for (int i = 1; i < workSheetRows.Count; i++)
                    {
                        // Values are paired with headers by their column, so a cell left out
                        // or without Data in the middle of a row reads as "".
                        List<string> valueRowColumns = rowCellValues(workSheetRows[i]);
                        Dictionary<string, string> attributeValues = new Dictionary<string, string>();
                        for (int j = 0; j < attributeNames.Count; j++)
                        {
                            string actionAttributeValue = null;
                            // Missing trailing cells become "" so every header key exists.
                            // saveDataToSELVANO indexes required columns directly and would
                            // otherwise throw KeyNotFoundException.
                            if (j >= valueRowColumns.Count)
                            {
                                actionAttributeValue = "";
                            }
                            else
                            {
                                actionAttributeValue = valueRowColumns[j];
                            }
                            attributeValues.Add(attributeNames[j], actionAttributeValue);

                        }
                        saveDataToSELVANO(attributeValues, attributeNames, i);
                    }
                    // The count is the number of rows after the header, including rows whose
                    // errors were skipped.
                    logWriter.WriteLine(DateTime.Now.ToString() + " Total of " + (workSheetRows.Count - 1) + " rows processed");
                }
                else
                {
                    int rowcount = 0;
                    for (int i = 1; i < rows.Length; i++)
                    {
                        Dictionary<string, string> attributeValues = new Dictionary<string, string>();
                        // No quoting is handled: every occurrence of the separator splits a field.
                        string[] values = rows[i].Split(columnSeparator, StringSplitOptions.None);
                        for (int j = 0; j < attributeNames.Count; j++)
                        {
                            // A row with fewer fields than headers yields a dictionary holding
                            // only its leading columns, and saveDataToSELVANO throws
                            // KeyNotFoundException if it then reads one of the missing columns
                            // directly, such as the identifier.
                            if (values.Length <= j)
                            {
                                // Empty value, no need to send these
                                break;
                            }
                            attributeValues.Add(attributeNames[j], values[j]);

                        }
                        saveDataToSELVANO(attributeValues, attributeNames, i);
                        rowcount++;
                    }
                    logWriter.WriteLine(DateTime.Now.ToString() + " Total of " + rowcount + " rows processed");
                }
                // Reached only when every row was handled; after an exception the catch below logs
                // the error and the run goes on to the end lines.
                client.Close();
            }
            catch (Exception e)
            {
                // Any exception, including one re-thrown for a row, ends processing of all later
                // rows and is only logged here, or shown on the console before the log is open.
                if (logWriter == null)
                {
                    Console.WriteLine("Error message: " + e.Message);
                    Environment.Exit(-1);
                }
                logWriter.WriteLine(DateTime.Now.ToString() + " Error message: " + e.Message + "\r\n\r\nStack trace:" + e.StackTrace);

            }
            // Runs after both a normal finish and a logged error, so "Program ended" is written
            // and the exit code is 0 in either case.
            logWriter.WriteLine(DateTime.Now.ToString() + " Program ended");
            logWriter.Close();

            Environment.Exit(0);
        }

        /// <summary>
        /// Returns the cell values of an Excel XML row by column. The format leaves empty cells
        /// out and gives the next cell its 1-based column in ss:Index, so the gaps become "".
        /// </summary>
        private static List<string> rowCellValues(XmlNode row)
        {
            List<string> values = new List<string>();
            foreach (XmlNode cell in row.SelectNodes("*[local-name()='Cell']"))
            {
                XmlNode index = cell.SelectSingleNode("@*[local-name()='Index']");
                // ss:Index is 1-based, so a cell at Index 4 belongs at list position 3. Example: a
                // first cell "A" without Index gives ["A"]; a next cell "D" with Index 4 adds ""
                // twice and then its data, giving ["A","","","D"].
                while (index != null && values.Count < int.Parse(index.Value) - 1)
                {
                    values.Add("");
                }
                XmlNode data = cell.SelectSingleNode("*[local-name()='Data']");
                // A cell with no Data child still takes up its column, as "".
                values.Add(data == null ? "" : data.InnerText);
            }
            return values;
        }

        /// <summary>
        /// Handles one row. Failed checks on required values throw before any service call and so
        /// stop the run even when skipErrors is set; only exceptions from the service calls
        /// themselves are governed by skipErrors.
        /// </summary>
        private static void saveDataToSELVANO(Dictionary<string, string> attributeValues, List<string> attributes, int rowNumber)
        {
            if (embeddedDataMode)
            {
                var binaryData = new BinaryData();
                // The file bytes come either from a hex string in the filecontents column or from
                // a file named in filephysicalname under attachmentpath.
                if (attributes.Contains("filecontents"))
                {
                    string fileContents = attributeValues["filecontents"];
                    if (fileContents == null || fileContents == "")
                    {
                        throw new Exception(DateTime.Now.ToString() + " \"fileContents\" is empty in row " + rowNumber);
                    }
                    // The first two characters are skipped and each following pair of hex digits
                    // becomes one byte. Example: "0x0A1B" has length 6, giving (6-2)/2 = 2 bytes
                    // parsed from "0A" and "1B", that is 10 and 27; an odd digit count leaves the
                    // last digit unread, and a non-hex pair makes byte.Parse throw.
                    binaryData.Content = new byte[(fileContents.Length - 2) / 2];
                    for (int i = 0; i < (fileContents.Length - 2) / 2; i++)
                    {
                        binaryData.Content[i] = byte.Parse(fileContents.Substring((i + 1) * 2, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                }
                else
                {
                    if (attributeValues["filephysicalname"] == null || attributeValues["filephysicalname"] == "")
                    {
                        throw new Exception(DateTime.Now.ToString() + " \"filephysicalname\" is empty in row " + rowNumber);
                    }
                    if (attachmentpath == null || attachmentpath == "")
                    {
                        throw new Exception(DateTime.Now.ToString() + " \"attachmentpath\" is not defined.");
                    }
                    // The path is joined by plain concatenation, so attachmentpath must end with a
                    // directory separator; for example "C:\Files\" and "a.pdf" give
                    // "C:\Files\a.pdf".
                    FileStream attachmentFile = new FileStream(attachmentpath + attributeValues["filephysicalname"], FileMode.Open, FileAccess.Read);
                    binaryData.Content = new byte[attachmentFile.Length];
                    attachmentFile.Read(binaryData.Content, 0, binaryData.Content.Length);
                    attachmentFile.Close();

                }
                // These checks run after the bytes are read, so a missing attachment file fails
                // before an empty mimetype is reported.
                if (attributeValues["mimetype"] == null || attributeValues["mimetype"] == "")
                {
                    throw new Exception(DateTime.Now.ToString() + " \"mimetype\" is empty in row " + rowNumber + ".");
                }
                if (attributeValues["filelogicalname"] == null || attributeValues["filelogicalname"] == "")
                {
                    throw new Exception(DateTime.Now.ToString() + " \"filelogicalname\" is empty in row " + rowNumber);
                }
                binaryData.MimeType = attributeValues["mimetype"];
                binaryData.FileName = attributeValues["filelogicalname"];

                string actionObjId;
                // The key is the configured identifierAttribute as written, while the header keys
                // are lowercased, so it finds its column only when the setting is lower case; an
                // identifier value with no matching action stops the run here.
                if (!actionsByIdentifier.TryGetValue(attributeValues[identifierAttribute], out actionObjId))
                {
                    throw new Exception(DateTime.Now.ToString() + " Action with " + identifierAttribute + "=" + attributeValues[identifierAttribute] + " not found.");
                }
                try
                {
                    // The attachment is created with the logical file name as its name and the
                    // action's id as its parent; its embeddeddata attribute then receives the
                    // bytes in a second call, and an object created by the first call is not
                    // removed here if the second one fails.
                    string createdObject = client.CreateObject(sessionId, "PO", "Embedded attachment", attributeValues["filelogicalname"], 
                        actionObjId, null, createObjectOptions);
                    client.SetBinaryData(sessionId, createdObject, "embeddeddata", binaryData, "");
                    logWriter.WriteLine(
                        DateTime.Now.ToString() + " Created attachment " + createdObject + " (" + attributeValues["filelogicalname"] + ")"
                        );
                }
                catch (Exception e)
                {
                    // With skipErrors set, the failure is only logged and the method returns so
                    // the next row is processed.
                    if (skipErrors)
                    {
                        logWriter.WriteLine(DateTime.Now.ToString() + " Error in saving attachment in row " + rowNumber + ". Error message: " +
                            e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                    }
                    else
                    {
                        throw new Exception(DateTime.Now.ToString() + " Error in saving attachment in row " + rowNumber + ". Error message: " +
                               e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                    }
                }
            }
            else
            {
              string actionObjId=null;
              // A missing action leaves actionObjId null, which selects creating a new action
              // instead of updating.
              actionsByIdentifier.TryGetValue(attributeValues[identifierAttribute], out actionObjId);

              // When creating, the name column is left out of the attribute pairs. Example:
              // headers name, owner, status and no existing action give 3 - 1 = 2 pairs, owner and
              // status; with an existing action all three are sent.
              int arrayOffset = (actionObjId == null && attributes.Contains("name")) ? 1 : 0;
              string[][] actionAttributeValues = new string[attributeValues.Count- arrayOffset][];

              int pairIndex = 0;

              for (int i = 0; i < attributeValues.Count; i++)
              {
                // Stops once the array is full; in the create case the skipped name column is what
                // makes the array one shorter.
                if (actionAttributeValues.Length <= pairIndex)
                {
                  break;
                }       

                // Update existing
                if (actionObjId != null)
                {
                  // attributes[i] lines up with the dictionary because both list the headers in
                  // the same order and a CSV row only drops trailing columns.
                  actionAttributeValues[pairIndex] = new string[2] { attributes[i], attributeValues[attributes[i]] };
                  pairIndex++;
                }
                // Create new, name attribute reserved for name of the action
                else if (actionObjId == null && attributes[i] != "name")
                {
                  actionAttributeValues[pairIndex] = new string[2] { attributes[i], attributeValues[attributes[i]] };
                  pairIndex++;
                }
              }
              if (actionObjId != null)
              {
                try
                {
                  // Every column, including the identifier and name, is sent as an attribute of
                  // the existing action.
                  client.SetAttributes(sessionId, actionObjId, actionAttributeValues, setAttributeOptions);
                  // A sheet without a "name" column logs an empty name.
                  string name;
                  attributeValues.TryGetValue("name", out name);
                  logWriter.WriteLine(DateTime.Now.ToString() + " Updated object " + actionObjId + " (" + name + ")");
                }
                catch (Exception e)
                {
                  string rowValues = "";
                  // The pairs are flattened into "attr:value, " text so the log line or exception
                  // shows the values of the failing row.
                  foreach (string[] attributeValue in actionAttributeValues)
                  {
                    rowValues = rowValues + attributeValue[0] + ":" + attributeValue[1] + ", ";
                  }
                  if (skipErrors)
                  {
                    logWriter.WriteLine(DateTime.Now.ToString() + " Error in updating row " + rowNumber + ". " + rowValues + " Error message: " +
                      e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                  }
                  else
                  {
                    throw new Exception(DateTime.Now.ToString() + " Error in updating row " + rowNumber + ". " + rowValues +
                      " Error message: " + e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                  }
                }
              }
              else
              {
                // Creating requires a non-empty name value, which becomes the object's name and
                // not one of its attributes.
                if (attributeValues["name"] == null || attributeValues["name"] == "")
                {
                    throw new Exception(DateTime.Now.ToString() + " \"name\" column was not found when trying to create new action");
                }
                try
                {
                  // New actions get the configured actiontype as their type and an empty parent
                  // argument, with the remaining columns as initial attributes.
                  string createdObject = client.CreateObject(sessionId, "PO", actiontype, attributeValues["name"], "", actionAttributeValues,
                      createObjectOptions);
                  logWriter.WriteLine(DateTime.Now.ToString() + " Created object " + createdObject + " (" + attributeValues["name"] + ")");
                }
                catch (Exception e)
                {
                  string rowValues = "";
                  foreach (string[] attributeValue in actionAttributeValues)
                  {
                    rowValues = rowValues + attributeValue[0] + ":" + attributeValue[1] + ", ";
                  }
                  if (skipErrors)
                  {
                    // With skipErrors set, only this log line records the failed row, and the
                    // method returns for the next row.
                    logWriter.WriteLine(DateTime.Now.ToString() + " Error in creating row " + rowNumber + ". " + rowValues + " Error message: " +
                      e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                  }
                  else
                  {
                    throw new Exception(DateTime.Now.ToString() + " Error in creating row " + rowNumber + ". " + rowValues +
                      " Error message: " + e.Message + "\r\n\r\nStack trace:" + e.StackTrace);
                  }
                }
              }
            }
        }
    }
}
