/*
 * Appends timestamped lines to a log file. Each line is prefixed with the type and method that
 * called the logger, found by walking the call stack past Logger's own frames. One instance is
 * created on first use. Its path is the process's current directory at that moment combined with a
 * fixed name. Writes are serialized on a lock object, and exceptions raised while writing are
 * swallowed so that a failed write does not reach the caller.
 */
using System;
using System.Diagnostics;
using System.IO;

using Microsoft.Win32;
using System.Reflection;

namespace NordeVio.CoachesModule
{
    public class Logger
    {
        private String m_LogFilePath = String.Empty;
        private object m_LockObject = new object();
        private static Logger m_instance;

        public static Logger Instance
        {
            get
            {
                if (m_instance == null)
                {
                    // The path is fixed here, so later changes of the current directory do not
                    // move the log.
                    m_instance = new Logger(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "coaches_module_"));
                }

                return m_instance;
            }
        }

        private Logger(String logFile)
        {
            m_LockObject = new Object();
            m_LogFilePath = logFile;
        }

        /// <summary>
        /// Walks the frames from the top of the stack and stops at the first method not declared by
        /// Logger. For example, Foo.Bar calling Write("x") passes Write, Write, writeLog and this
        /// method, then yields "Foo.Bar: x". An empty message gives just "Foo.Bar", with no colon.
        /// </summary>
        public static String appendCallerFunction(String message)
        {
            int i = 0;
            MethodBase method = null;
            StackTrace trace = new StackTrace();
            do
            {
                StackFrame s = trace.GetFrame(i);
                i++;
                if (s == null)
                {
                    break;
                }
                method = s.GetMethod();
            } while (method != null && method.DeclaringType == typeof(Logger));

            return String.Format("{0}.{1}{2}{3}", method.DeclaringType, method.Name, 
                (message.Length == 0) ? "" : ": ", message);
        }
        
        public void Write(String log)
        {
            Write(log, true);
        }

        public void Write(string log, bool debug)
        {
            // A null message is dropped without writing anything.
            if (log == null)
            {
                return;
            }
            // The lock keeps lines from different threads from interleaving or clashing on the
            // file.
            lock (m_LockObject)
            {
                try
                {
                    if (debug)
                    {
                        writeLog(log);
                    }
                    else
                    {
                        writeLog(log);
                    }
                }
                catch (Exception)
                {
                    //Do nothing exception prevents function from throwing and breaking execution
                }

            }
        }

        private void writeLog(String message)
        {
            String msg = appendCallerFunction(message);
            // FileMode.Append creates the file if it is missing and writes at its end.
            using (FileStream stream = new FileStream(m_LogFilePath, FileMode.Append, FileAccess.Write))
            {
                StreamWriter writer = new StreamWriter(stream);
                writer.WriteLine(DateTime.Now.ToString() + "    " + msg);
                // Closing the writer flushes its buffered text; without this the line could be
                // lost.
                writer.Close();
            }
        }
    }
}
