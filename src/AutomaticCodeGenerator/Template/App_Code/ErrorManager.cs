using System;
using System.IO;

/// <summary>
/// Appends one entry per error to ErrorLog.txt in the application's base folder. The program
/// compiles this same file, so its log lies beside the program; a site's lies in the site root.
/// </summary>
public class ErrorManager
{
    public void WriteError(string number, string message, string source, string stackTrace)
    {
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
            DateTime.Now.ToString() + "\r\nNumber: " + number + "\r\nMessage: " + message + "\r\nSource: " + source + "\r\nStack Trace: " + stackTrace + "\r\n\r\n");
    }
}
