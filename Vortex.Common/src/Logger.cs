/*
 * Writes errors and warnings to the Windows event log. The exception overloads flatten an
 * exception, or an exception plus its type and method, into one message and use sSource when no
 * source is given. Every path ends in a string overload that registers the source if needed and
 * swallows any failure, so logging never throws to the caller.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Reflection;

namespace Vortex.Common
{
	public class Logger
	{
		/// <summary>
		/// Both are public and writable, so changing them alters the default source and the log
		/// that new sources are registered under.
		/// </summary>
		public static string sSource = "Vortex";
		public static string sLog = "Application";
		public static void LogError( Exception ex )
		{
			LogError( ex, sSource );
		}

        public static void LogError(Exception ex, string source)
        {
            try
            {
                // The message and stack trace are joined with no separator.
                LogError(ex.Message + ex.StackTrace, source);
            }
            catch { }
        }

		public static void LogError(Type type, MethodBase method, Exception ex)
		{
			LogError( type, method, ex, sSource );
		}

        public static void LogError(Type type, MethodBase method, Exception ex, string source)
        {
            try
            {
                StringBuilder strb = new StringBuilder();

                strb.Append("Assembly: ");
                strb.Append(type.Assembly.FullName);
                strb.Append(", Type: ");
                strb.Append(type.FullName);
                strb.Append(", Method: ");
                strb.Append(method.Name);
                // Walks the inner-exception chain, appending each nested exception's type, message
                // and trace in order from outermost to innermost.
                while (ex != null)
                {
                    strb.Append(", Exception: ");
                    strb.Append(ex.GetType().Name);
                    strb.Append(", Message: ");
                    strb.Append(ex.Message);
                    strb.Append(ex.StackTrace);
                    ex = ex.InnerException;
                }

                LogError(strb.ToString(), source);
            }
            catch { }
        }

		public static void LogError( string msg )
		{
			LogError( msg, sSource );
		}

		public static void LogError(string msg, string source)
		{		
            try
            {
                // Creating a source needs rights to register it; if that or the write fails, the
                // entry is silently lost.
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, sLog);

                EventLog.WriteEntry(source, msg, EventLogEntryType.Error);
            }
            catch { }
		}

        public static void LogWarning(string msg)
        {
            LogWarning(msg, sSource);
        }

        public static void LogWarning(string msg, string source)
        {
            try
            {
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, sLog);

                EventLog.WriteEntry(source, msg, EventLogEntryType.Warning);
            }
            catch { }
        }
    }
}
