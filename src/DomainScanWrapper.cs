using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Reflection;
using System.Threading;
namespace Lanlavia
{
    /// <summary>
    /// Runs a computer search for one directory path on a thread pool thread and signals a shared
    /// CountdownEvent when the search finishes.
    /// </summary>
    public class DomainScanWrapper
    {
        private Utility _UtilityInstance;
        private string _ldapPath;
        private CountdownEvent _finished;
        public DomainScanWrapper(string ldapPath, CountdownEvent finished)
        {
            _UtilityInstance = new Utility();
            _finished = finished;
            _ldapPath = ldapPath;
        }
        public DomainScanWrapper(string ldapPath, CountdownEvent finished, Utility UtilityInstance)
        {
            _UtilityInstance = UtilityInstance;
            _finished = finished;
            _ldapPath = ldapPath;
        }
        /// <summary>
        /// The event is signalled when the search ends. If the search throws, the exception is
        /// logged first, so a caller waiting for the count to reach zero is not left waiting.
        /// </summary>
        public void ThreadPoolCallback(Object threadContext)
        {
            try
            {
                // _ldapPath is passed as the DirectoryEntry path, so it must be a path the
                // directory service accepts.
                _UtilityInstance.SearchForComputers(new DirectoryEntry(_ldapPath));
            }
            catch (Exception e)
            {
                Log(e);
            }
            _finished.Signal();
        }
        public string LdapPath
        {
            get { return _ldapPath; }
        }
        /// <summary>
        /// Appends the exception to "&lt;exe folder&gt;\&lt;OutputFolder&gt;\&lt;machine's
        /// domain&gt;&lt;prefix&gt;Exception.log". Each write is tried up to 4 times, about 0.1 s
        /// apart, so a log file held open by another thread is retried instead of dropped.
        /// </summary>
        public void Log(Exception e)
        {
            // Fallback text in case reading the message or stack trace fails; that case returns
            // before anything is written.
            string message = "Stack Overflow";
            try
            {
                Thread.Sleep(TimeSpan.FromSeconds(0.1));
                message = e.Message + Environment.NewLine + e.StackTrace;
            }
            catch
            {
                return; 
            }
            for (short t = 0; t < 4; t++)
            {
                try
                {
                    Thread.Sleep(TimeSpan.FromSeconds(0.1));
                    File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Properties.Settings.Default.OutputFolder + "\\" + System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName + Properties.Settings.Default.prefix + "Exception.log", message + Environment.NewLine);
                    // Setting t to 4 ends the retry loop after the first write that succeeds.
                    t = 4;
                }
                catch(Exception except)
                {
                    except.ToString();
                }
            }
        }
    }
}
