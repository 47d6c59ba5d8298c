using System;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace CalcSets
{
  public static class ErrorRecorder
  {
    private static string _LogDirPath;
    private static DateTime _NextRemoveLogDate;

    /// <summary>
    /// Any failure here is swallowed so that touching the class never throws; the log path may then
    /// be empty or null.
    /// </summary>
    static ErrorRecorder()
    {
      try
      {
        _LogDirPath = BuildLogDirPath();
        // Setting the next cleanup time to today's midnight, which is already past, makes the
        // first RemoveOldLogs call run a cleanup at once.
        _NextRemoveLogDate = DateTime.Now.Date;
        RemoveOldLogs();
      }
      catch
      {
      }
    }

    /// <param name="procedureSource">Take the sub-routine or method name where the error occurred along with 
    /// a few important variables that may be included/need to be passed in with the error.</param>
    public static void LogError(Exception error, string procedureSource, EventLogEntryType type)
    {
      StringBuilder message = new StringBuilder();
      message.AppendLine("Procedure Source: " + procedureSource + "  " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());

      try
      {
        // Walks the InnerException chain so that every nested exception and its Data entries go
        // into one message.
        while (error != null)
        {
          message.AppendLine();
          message.AppendLine(error.ToString());
          message.AppendLine();

          if (error.Data != null && 0 < error.Data.Count)
          {
            message.AppendLine("ADDITIONAL INFORMATION:");
            message.AppendLine();

            foreach (object keyObj in error.Data.Keys)
            {
              try
              {
                string key = keyObj.ToString();

                if (!String.IsNullOrEmpty(key))
                {
                  // A null value throws here and is caught per entry, so one bad Data item skips
                  // only that key.
                  string val = error.Data[keyObj].ToString();
                  if (!String.IsNullOrEmpty(val))
                  {
                    message.AppendLine("Key:");
                    message.AppendLine();
                    message.AppendLine(key);
                    message.AppendLine();
                    message.AppendLine("Value:");
                    message.AppendLine();
                    message.AppendLine(val);
                    message.AppendLine();
                    message.AppendLine();
                  }
                }
              }
              catch
              {
              }
            }
          }

          error = error.InnerException;
        }
      }
      catch
      {
      }

      // Write event log message.
      try
      {
        string sSource = "RalleRa";
        // Creating an event source needs administrative rights; without them this call can throw,
        // and the failure is ignored so that the file log is still written.
        if (!EventLog.SourceExists(sSource))
        {
          EventLog.CreateEventSource(sSource, "");
        }

        EventLog.WriteEntry(sSource, message.ToString(), type);
      }
      catch
      {
      }

      // write file to log folder.
      {
        // One file per calendar day, such as 2024-03-05.log; the path depends on the trailing
        // separator added by BuildLogDirPath.
        string filePath = _LogDirPath + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
        File.AppendAllText(filePath, message.ToString());
      }
    } // LogError

    private static string BuildLogDirPath()
    {
      string path = "";

      try
      {
        path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        if (String.IsNullOrEmpty(path))
        {
          path = "";
        }
        else
        {
          // Make sure we end with a directory path end character.
          if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
          {
            path += Path.DirectorySeparatorChar;
          }

          // Logs will be handled as a separate directory under the local application data directory.
          path += @"LanveRo/LogFiles/";

          if (!Directory.Exists(path))
          {
            try
            {
              Directory.CreateDirectory(path);
            }
            catch
            {
            }
          }
        }
      }
      catch
      {
      }

      return path;
    } // BuildLogDirPath

    private static void RemoveOldLogs()
    {
      try
      {
        if (_NextRemoveLogDate < DateTime.Now)
        {
          // Cleanup is throttled to at most once every thirty minutes.
          _NextRemoveLogDate = DateTime.Now.AddMinutes(30);

          if (!string.IsNullOrEmpty(_LogDirPath))
          {
            // Get log DirectoryInfo object.
            DirectoryInfo dirInfo = new DirectoryInfo(_LogDirPath);

            if (dirInfo != null)
            {
              // Get all FileSystemInfo objects for log files.
              FileSystemInfo[] fInfos = dirInfo.GetFileSystemInfos("*.log");
              if (fInfos != null)
              {
                // Build a 14 day cutoff date.
                DateTime cutoffDate = DateTime.Now.Date.AddDays(-14);

                // Cycle files.
                foreach (FileSystemInfo fInfo in fInfos)
                {
                  try
                  {
                    // Remove files older than 14 days.
                    if (cutoffDate > fInfo.LastWriteTime)
                    {
                      File.Delete(fInfo.FullName);
                    }
                  }
                  catch
                  {
                  }
                }
              }
            }
          }
        }
      }
      catch
      {
      }

    } // RemoveOldLogs
  }
}
