/*
 * Handles the application's file work and support tasks: encrypted configuration and client files,
 * imports from silverSignal files, error logging and assembly information. Configuration and
 * client files share one storage format: an object is XML-serialized, the bytes are
 * Base64-encoded, and that text is encrypted with DSCipher under a fixed password, so each read
 * reverses those steps in the opposite order. Loaded data is stored in
 * CalcSets.Globals.Configuration or CalcSets.Globals.Client, which later code reads. The client
 * readers can replace Globals.Client even when they fail, because CreateNewClient is called on
 * their failure paths. Password-protected files loop on a password dialog until a match is typed
 * or the dialog is dismissed.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Data;

namespace RalleRa
{
    /// <summary>
    /// Has no fields of its own; every piece of state it reads or replaces lives in
    /// CalcSets.Globals, so callers see the effects of these methods only through that shared
    /// object.
    /// </summary>
    static class Manager
    {
        #region Properties

        /// <summary>
        /// Reads the path in which the SmartPlanner is installed and returns the
        /// .chm file path.
        /// </summary>
        public static string HelpFilePath
        {
            // The result is the application base directory joined directly to the help file name,
            // with no separator added, so it relies on BaseDirectory ending in a path separator.
            get
            {
                return System.AppDomain.CurrentDomain.BaseDirectory + "RalleRa.chm";
            }
        }

        /// <summary>
        /// Retrieves the copyright information from the current executing assembly
        /// </summary>
        public static string Copyright
        {
            get
            {
                // The assembly that contains this code is read, not the caller's assembly, so the
                // text comes from this assembly's metadata.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
               return ((AssemblyCopyrightAttribute)AssemblyCopyrightAttribute.GetCustomAttribute(executingAssembly, typeof(AssemblyCopyrightAttribute))).Copyright;

            }
        }


        #endregion

        #region Error Recording Functions

        /// <summary>
        /// Overloaded member to log errors in the EventLog
        /// </summary>
        /// <param name="error"></param>
        /// <param name="procedureGuid"></param>
        public static void LogError(Exception error, Guid procedureGuid)
        {
            // Formats the Guid as its standard hyphenated string, uses EventLogEntryType.Error as
            // the default type, and passes both to the string-based overload.
            LogError(error, procedureGuid.ToString(), EventLogEntryType.Error);
        }

        /// <summary>
        /// Overloaded member to log errors in the EventLog
        /// </summary>
        /// <param name="error"></param>
        /// <param name="procedureGuid"></param>
        /// <param name="type"></param>
        public static void LogError(Exception error, Guid procedureGuid, EventLogEntryType type)
        {
            // Lets the caller choose the entry type, then converts the Guid to a string so every
            // overload reaches the same recorder.
            LogError(error, procedureGuid.ToString(), type);
        }

        /// <summary>
        /// Overloaded member to log errors in the EventLog
        /// </summary>
        /// <param name="error"></param>
        /// <param name="procedureSource"></param>
        /// <param name="type"></param>
        public static void LogError(Exception error, string procedureSource,
            EventLogEntryType type)
        {            
            // All three overloads arrive here, so changing where or how errors are recorded only
            // means changing this call.
            CalcSets.ErrorRecorder.LogError(error, procedureSource, type);
        }

        #endregion

        /// <summary>
        /// Returns the Assembly's build date/time
        /// </summary>
        /// <returns></returns>
        public static string RetrieveLinkerTimestamp()
        {
            // GetCallingAssembly gives the assembly of the method that called this one, so the
            // date returned is for the caller's file, which may not be the file holding this code.
            string filePath = Assembly.GetCallingAssembly().Location;
            // These offsets follow the PE file format: the 4-byte value at offset 60 gives the
            // start of the PE header, and the linker's 32-bit timestamp sits 8 bytes past that
            // start.
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;

            byte[] b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // Only the first 2048 bytes are read, so the PE header offset plus 12 must fall
                // inside this buffer for the timestamp read below to succeed.
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            // i is the file offset of the PE header. For example, if bytes 60 to 63 hold 0x80, the
            // timestamp below is read from offset 0x88.
            int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
            // The timestamp counts seconds since 1970-01-01 UTC. A value of 86400 gives 1970-01-02
            // at midnight.
            int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);

            dt = dt.AddSeconds(secondsSince1970);
            // Only the whole-hour part of the local UTC offset is added, turning the UTC time into
            // an approximate local time before it is formatted.
            dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);

            // The time of day is dropped, and the date is formatted with the current culture's
            // short date pattern.
            return dt.ToShortDateString();
        }

        

        #region Configuration File Functions

        /// <summary>
        /// Reads the configuration encrypted USER configuration file 
        /// </summary>
        /// <returns></returns>
        public static bool ReadConfigurationFile()
        {
            bool success = true;
            try
            {
                string assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
                Uri localPath = new Uri(assemblyLocation.Substring(0, assemblyLocation.LastIndexOf(@"/") + 1));

                string filePath = localPath.LocalPath + @"config.dscfg";

                // This password must stay identical to the one used in WriteConfigurationFile, or
                // files written by one method cannot be read by the other.
                DSCipher cipher = new DSCipher("CONFIG_FILE_KEY_PLACEHOLDER");
                StreamReader sr = new StreamReader(filePath);

                // The decrypted text is not XML yet but the Base64 form of the serialized bytes,
                // so it is decoded before deserializing.
                string contents = cipher.Decrypt(sr.ReadToEnd());
                sr.Close();

                byte[] b = Convert.FromBase64String(contents);
                using (MemoryStream ms = new MemoryStream(b, 0, b.Length))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CalcSets.ConfigurationData));
                    // Globals.Configuration is replaced only if every step above succeeds; an
                    // earlier failure leaves the previous configuration in place.
                    CalcSets.Globals.Configuration = (CalcSets.ConfigurationData)serializer.Deserialize(ms);
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                // Any failure, such as a missing file, the wrong key or invalid XML, only produces
                // a false result; nothing is logged and the error message is discarded.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Writes the encrypted USER configuration file
        /// </summary>
        /// <returns></returns>
        public static bool WriteConfigurationFile()
        {
            bool success = true;

            try
            {

                // The file is written next to the executing assembly, using the same path as
                // ReadConfigurationFile, so the two stay in step.
                using (MemoryStream ms = new MemoryStream())
                {
                    string assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
                    Uri localPath = new Uri(assemblyLocation.Substring(0, assemblyLocation.LastIndexOf(@"/") + 1));

                    string filePath = localPath.LocalPath + @"config.dscfg";
                    
                    XmlSerializer serializer = new XmlSerializer(typeof(CalcSets.ConfigurationData));
                    StringWriter sw = new StringWriter();

                    serializer.Serialize(sw, CalcSets.Globals.Configuration);
                    // The bytes in ms are what get saved; the result stored in the StringWriter is
                    // never written to the file.
                    serializer.Serialize(ms, CalcSets.Globals.Configuration);

                    // Base64 encoding of the XML bytes happens before encryption, matching the
                    // decode step after decryption in ReadConfigurationFile.
                    string contents = Convert.ToBase64String(ms.ToArray());

                    // Passing false overwrites any existing file rather than appending to it, so
                    // each save holds exactly one encrypted payload.
                    StreamWriter writer = new StreamWriter(filePath, false);

                    DSCipher cipher = new DSCipher("CONFIG_FILE_KEY_PLACEHOLDER");
                    writer.Write(cipher.Encrypt(contents));
                    writer.Close();

                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                // Failures return false without logging; the existing file may already be
                // truncated if the failure happened after the writer was opened.
                success = false;
            }

            return success;
        }          
    
        #endregion

        #region Client File Functions


        /// <summary>
        /// Create a new clientdata object in Globals
        /// </summary>
        public static void CreateNewClient()
        {                    
            // Replaces the shared client object outright, so any unsaved data in the previous
            // Globals.Client is discarded.
            CalcSets.Globals.Client = new CalcSets.ClientData();

            // We always want the Income Tax to sunset in the future
            CalcSets.Globals.Client.RCvalues.IncomeTaxSunsetHappens = true;
        
        }

        /// <summary>
        /// Writes the client data file in encrypted XML format
        /// </summary>
        /// <returns></returns>
        public static bool WriteClientFile()
        {
            bool success = true;
            // The flags are captured so they can be restored if the save fails, which keeps a
            // client that was not saved still marked as new or modified.
            bool wasNew = CalcSets.Globals.Client.FileIsNew;
            bool wasModified = CalcSets.Globals.Client.FileModified;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CalcSets.ClientData));

                    // The flags are cleared before Serialize runs, so the client in memory is
                    // already marked as saved when it is written out.
                    CalcSets.Globals.Client.FileIsNew = false;
                    CalcSets.Globals.Client.FileModified = false;

                    serializer.Serialize(ms, CalcSets.Globals.Client);

                    string contents = Convert.ToBase64String(ms.ToArray());

                    // The target path comes from the client's own FileName, so it must be set
                    // before this is called; a missing or invalid name sends control to the catch.
                    StreamWriter writer = new StreamWriter(CalcSets.Globals.Client.FileName, false);

                    // This password must match the one in ReadClientFile; the encrypted output is
                    // itself Base64 text, which the reader decrypts and decodes in turn.
                    DSCipher cipher = new DSCipher("CLIENT_FILE_KEY_PLACEHOLDER");
                    writer.Write(cipher.Encrypt(contents));
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                // Record the failure in the machine'sl Log
                LogError(ex, "Manager::WriteClientFile", EventLogEntryType.Error);
                // Restoring the captured flags undoes the clearing done before serialization, so a
                // failed save leaves the client state as it was beforehand.
                CalcSets.Globals.Client.FileIsNew = wasNew;
                CalcSets.Globals.Client.FileModified = wasModified;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the DS Cltient file in XML Format
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool ReadClientFile(string filename, Form callingForm)
        {
            // Starts as false so that only a successful decrypt followed by an accepted or absent
            // password reports success.
            bool success = false;
            try
            {
                DSCipher cipher = new DSCipher("CLIENT_FILE_KEY_PLACEHOLDER");
                StreamReader sr = new StreamReader(filename);

                string contents = cipher.Decrypt(sr.ReadToEnd());
                sr.Close();

                byte[] b = Convert.FromBase64String(contents);
                using (MemoryStream ms = new MemoryStream(b, 0, b.Length))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CalcSets.ClientData));
                    // Globals.Client is replaced before the password check, so until the check
                    // passes the file's data is already visible through Globals.
                    CalcSets.Globals.Client = (CalcSets.ClientData)serializer.Deserialize(ms);
                    CalcSets.Globals.Client.FileName = filename;
                    // FileName is set from the path the data was read from rather than taken from
                    // the file, so a later WriteClientFile saves back to the same place.
                    CalcSets.Globals.Client.FileIsNew = false;

                    // Check if the file has a password
                    if (CalcSets.Globals.Client.Password.Length > 0)
                    {
                        // Bring up the form to check for a password
                        frmPassword frmPass = new frmPassword();
                        // The loop repeats the dialog after each wrong password and ends only on a
                        // matching password or a dialog result other than OK.
                        bool loop = true;

                        DialogResult result = DialogResult.Cancel;
                        string badPasswordMessage = "The password you supplied is not correct.  Verify that the CAPS LOCK key is off and be sure to use the correct capitalization.\n";
                        string badPasswordCaption = "Access Denied";
                        while (loop)
                        {
                            // The same dialog instance is reused, so each pass shows it again for
                            // another attempt.
                            result = frmPass.ShowDialog();

                            if (result == DialogResult.OK)
                            {
                                // Check for a valid password
                                if (CalcSets.Globals.Client.Password != frmPass.Password)
                                {
                                    // The message box result overwrites result but loop stays
                                    // true, so a wrong password always returns to the password
                                    // dialog.
                                    result = MessageBox.Show(callingForm, badPasswordMessage, badPasswordCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // Correct password
                                    loop = false;
                                    // success becomes true only here or on the no-password branch;
                                    // the comparison is exact and case-sensitive.
                                    success = true;
                                }
                            }
                            else
                            {
                                // Cancelling, or any result other than OK, ends the loop with
                                // success still false.
                                loop = false;

                            }
                        }
                    }
                    else
                    {
                        // There is no password
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                // Record the failure in the machine'sl Log
                LogError(ex, "Manager::ReadClientFile", EventLogEntryType.Error);
                success = false;
            }

            // A refused password or any failure leaves a fresh empty client in place of the file's
            // data, so callers never keep a half-loaded or locked client.
            if (!success) CreateNewClient();      // create a new file for use

            return success;
        }

        #endregion

        #region Silversignal Import

        /// <summary>
        /// Reads a silverSignal .DSG file
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="callingForm"></param>
        /// <returns></returns>
        public static bool ReadSilverFile(Form callingForm, string filename)
        {
            DateTime try_date;
            int try_int;
            // Starts as true and is set to false only in the catch; a refused password leaves
            // through the early return instead.
            bool success = true;          // assume success

            try
            {
                // silverSignal files use SilverCipher with their own fixed password, so they
                // cannot be read with the DSCipher used for client files.
                SilverCipher cipher = new SilverCipher("SILVER_FILE_KEY_PLACEHOLDER");
                StreamReader sr = new StreamReader(filename);

                string contents = cipher.Decrypt(sr.ReadToEnd());
                // Like the client files, the decrypted text is Base64, but the bytes it decodes to
                // are GZip-compressed XML rather than plain XML.
                byte[] b = Convert.FromBase64String(contents);
                DataSet dataset = new DataSet();

                using (MemoryStream ms = new MemoryStream(b, 0, b.Length))
                {
                    // The decompressing stream reads lazily from ms, so the XML must be read
                    // inside this using block, before ms is disposed.
                    GZipStream unzipStream = new GZipStream(ms, CompressionMode.Decompress);

                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // Prohibiting DTDs and clearing the resolver stops the reader from processing
                    // document type definitions or fetching any external resource named in the
                    // file.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    // InferSchema builds tables and columns from whatever elements are present,
                    // which is why the code below checks each table and column before reading it.
                    dataset.ReadXml(XmlReader.Create(new StreamReader(unzipStream), readerSettings), XmlReadMode.InferSchema);
                }

                {
                    // Starts as true so that files with no SystemInfo table, no rows, no Password
                    // column, or a null or empty password need no check.
                    bool passwordAccepted = true;       // no password, or the right one typed

                    // We need first to check for the presence of a password
                    if (dataset.Tables.Contains("SystemInfo"))
                    {
                        // Only the first row of SystemInfo is consulted for the password; any
                        // later rows are ignored.
                        DataTable systemInfo = dataset.Tables["SystemInfo"];

                        if ((systemInfo.Rows.Count > 0) &&
                            (systemInfo.Columns.Contains("Password")))
                        {
                            DataRow row = systemInfo.Rows[0];

                            if (!row.IsNull("Password"))
                            {
                                string filePassword = row["Password"].ToString();         // get the password from the file

                                if (filePassword.Length > 0)
                                {
                                    // Once a non-empty password is found, the import is refused
                                    // unless the loop below sets this back to true.
                                    passwordAccepted = false;         // we found a password

                                    // Bring up the form to check for a password
                                    frmPassword frmPass = new frmPassword();
                                    bool loop = true;

                                    DialogResult result = DialogResult.Cancel;
                                    string badPasswordMessage = "The password you supplied is not correct.  Verify that the CAPS LOCK key is off and be sure to use the correct capitalization.\n";
                                    string badPasswordCaption = "Access Denied";
                                    while (loop)
                                    {
                                        // Works like the loop in ReadClientFile: a wrong password
                                        // shows a warning and the dialog returns; any result other
                                        // than OK ends the loop.
                                        result = frmPass.ShowDialog();

                                        if (result == DialogResult.OK)
                                        {
                                            // Check for a valid password
                                            if (filePassword != frmPass.Password)
                                            {
                                                result = MessageBox.Show(callingForm, badPasswordMessage, badPasswordCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            else
                                            {
                                                // Correct password
                                                loop = false;
                                                passwordAccepted = true;
                                            }
                                        }
                                        else
                                        {
                                            loop = false;

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Returning here skips both CreateNewClient and the catch, so a refused
                    // password leaves Globals.Client exactly as it was before the import.
                    if (!passwordAccepted) return false;          // the right password was not typed

                    // Create a new client record to hold the data
                    Manager.CreateNewClient();          // create a new client file in memory

                    // The dataset contains the entire .DSG file that is converted.
                    // We iterate through the tables and columns and put the information in the client object
                    // Columns that do not exist in the object are skipped and DataTables that do not exist are also excluded.

                    {
                        // If the file has no Contact table this is null, and the next line throws;
                        // the catch then logs the error and reports failure.
                        DataTable table = dataset.Tables["Contact"];      // Get the Contact row and convert to SmartPlanner

                        {
                            // Only the first contact row is imported; if the table has no rows,
                            // this throws and the import fails.
                            DataRow row = table.Rows[0];
                            {
                                // Start with Person1
                                if (table.Columns.Contains("Indiv1FirstName"))
                                {
                                    // Each field is copied only when the column exists, so columns
                                    // missing from the file leave the new client's defaults
                                    // unchanged.
                                    CalcSets.Globals.Client.Person1.FirstName = row["Indiv1FirstName"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1MiddleInitial"))
                                {
                                    CalcSets.Globals.Client.Person1.MiddleInitial = row["Indiv1MiddleInitial"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1LastName"))
                                {
                                    CalcSets.Globals.Client.Person1.LastName = row["Indiv1LastName"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1Title"))
                                {
                                    CalcSets.Globals.Client.Person1.Title = row["Indiv1Title"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1BirthDate"))
                                {
                                    // Birth dates that cannot be parsed are skipped, keeping the
                                    // default date instead of failing the import.
                                    if (DateTime.TryParse(row["Indiv1BirthDate"].ToString(), out try_date))
                                        CalcSets.Globals.Client.Person1.BirthDate = try_date;           // update the value
                                }

                                if (table.Columns.Contains("Indiv1Age"))
                                {
                                    // Int32.Parse throws on an empty or non-numeric value (a
                                    // DBNull cell converts to an empty string), which sends
                                    // control to the catch and reports the whole import as failed.
                                    CalcSets.Globals.Client.Person1.Age = Int32.Parse(row["Indiv1Age"].ToString());
                                }

                                if (table.Columns.Contains("Indiv1Phone"))
                                {
                                    CalcSets.Globals.Client.Person1.HomePhone = row["Indiv1Phone"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1Email"))
                                {
                                    CalcSets.Globals.Client.Person1.Email = row["Indiv1Email"].ToString();
                                }
                                if (table.Columns.Contains("Indiv1GenderCode"))
                                {
                                    // Uses Int32.Parse as Age does, so a non-numeric gender code
                                    // ends the import in the catch.
                                    CalcSets.Globals.Client.Person1.GenderCode = Int32.Parse(row["Indiv1GenderCode"].ToString());
                                }
                                if (table.Columns.Contains("Indiv1Address"))
                                {
                                    CalcSets.Globals.Client.Person1.Address = row["Indiv1Address"].ToString();
                                }
                                if (table.Columns.Contains("Indiv1City"))
                                {
                                    CalcSets.Globals.Client.Person1.City = row["Indiv1City"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1State"))
                                {
                                    CalcSets.Globals.Client.Person1.State = row["Indiv1State"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1PostalCode"))
                                {
                                    CalcSets.Globals.Client.Person1.PostalCode = row["Indiv1PostalCode"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1Fax"))
                                {
                                    CalcSets.Globals.Client.Person1.Fax = row["Indiv1Fax"].ToString();
                                }

                                if (table.Columns.Contains("Indiv1MobilePhone"))
                                {
                                    CalcSets.Globals.Client.Person1.MobilePhone = row["Indiv1MobilePhone"].ToString();
                                }
                                if (table.Columns.Contains("Indiv1TaxId"))
                                {
                                    CalcSets.Globals.Client.Person1.TaxID = row["Indiv1TaxId"].ToString();
                                }

                                // NOW DO THE SAME FOR INDIVIDUAL 2
                                if (table.Columns.Contains("Indiv2FirstName"))
                                {
                                    // The second person's fields follow the same column pattern,
                                    // with the Indiv2 prefix mapped to Person2.
                                    CalcSets.Globals.Client.Person2.FirstName = row["Indiv2FirstName"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2MiddleInitial"))
                                {
                                    CalcSets.Globals.Client.Person2.MiddleInitial = row["Indiv2MiddleInitial"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2LastName"))
                                {
                                    CalcSets.Globals.Client.Person2.LastName = row["Indiv2LastName"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2Title"))
                                {
                                    CalcSets.Globals.Client.Person2.Title = row["Indiv2Title"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2BirthDate"))
                                {
                                    if (DateTime.TryParse(row["Indiv2BirthDate"].ToString(), out try_date))
                                        CalcSets.Globals.Client.Person2.BirthDate = try_date;           // update the value
                                }

                                if (table.Columns.Contains("Indiv2Age"))
                                {
                                    // Unlike Person1, the numeric fields for Person2 use TryParse,
                                    // so a bad value is skipped and the import continues.
                                    if (Int32.TryParse(row["Indiv2Age"].ToString(), out try_int))
                                        CalcSets.Globals.Client.Person2.Age = try_int;
                                }

                                if (table.Columns.Contains("Indiv2Phone"))
                                {
                                    CalcSets.Globals.Client.Person2.HomePhone = row["Indiv2Phone"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2Email"))
                                {
                                    CalcSets.Globals.Client.Person2.Email = row["Indiv2Email"].ToString();
                                }
                                if (table.Columns.Contains("Indiv2GenderCode"))
                                {
                                    if (Int32.TryParse(row["Indiv2GenderCode"].ToString(), out try_int))
                                        CalcSets.Globals.Client.Person2.GenderCode = try_int;
                                }
                                if (table.Columns.Contains("Indiv2Address"))
                                {
                                    CalcSets.Globals.Client.Person2.Address = row["Indiv2Address"].ToString();
                                }
                                if (table.Columns.Contains("Indiv2City"))
                                {
                                    CalcSets.Globals.Client.Person2.City = row["Indiv2City"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2State"))
                                {
                                    CalcSets.Globals.Client.Person2.State = row["Indiv2State"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2PostalCode"))
                                {
                                    CalcSets.Globals.Client.Person2.PostalCode = row["Indiv2PostalCode"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2Fax"))
                                {
                                    CalcSets.Globals.Client.Person2.Fax = row["Indiv2Fax"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2MobilePhone"))
                                {
                                    CalcSets.Globals.Client.Person2.MobilePhone = row["Indiv2MobilePhone"].ToString();
                                }

                                if (table.Columns.Contains("Indiv2TaxId"))
                                {
                                    CalcSets.Globals.Client.Person2.TaxID = row["Indiv2TaxId"].ToString();
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Record the error in the error log
                Manager.LogError(ex, "ReadSilverFile", EventLogEntryType.Error);

                // The error has already been logged with the source name "ReadSilverFile";
                // Globals.Client may hold a partly filled client if the failure came after
                // CreateNewClient.
                success = false;
            }

            // true means the password was accepted or absent and every step up to the last copied
            // field completed without an exception.
            return success;
        }
        #endregion
    }
}
