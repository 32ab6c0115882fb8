/*
 * Hands the exception to ErrorManager with an empty error number.
 */
using System;

public class Utilities
{
    public static void LogError(Exception ex)
    {
        new ErrorManager().WriteError("", ex.Message, ex.Source, ex.StackTrace);
    }
}
