/*
 * Wraps a single domain name for a thread-pool run that queries that domain and its trusts through
 * a Utility. It then signals a shared CountdownEvent, so a waiter knows one more domain is done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
namespace Lanlavia
{
    public class DomainListWrapper
    {
        private Utility _UtilityInstance;
        private string _domain;
        private CountdownEvent _finished;
        /// <summary>
        /// Creates a private Utility, while the other constructor lets several wrappers share one
        /// instance supplied by the caller.
        /// </summary>
        public DomainListWrapper(string domain, CountdownEvent finished)
        {
            _UtilityInstance = new Utility();
            _finished = finished;
            _domain = domain;
        }
        public DomainListWrapper(string domain, CountdownEvent finished, Utility UtilityInstance)
        {
            _UtilityInstance = UtilityInstance;
            _finished = finished;
            _domain = domain;
        }
        /// <summary>
        /// Signal runs when the query ends, also after a failure has been logged, so that no one
        /// waits on the countdown for a failed domain.
        /// </summary>
        public void ThreadPoolCallback(Object threadContext)
        {
            try
            {
                _UtilityInstance.QueryDomainsAndTrustsFromSingleDomain(_domain);
            }
            catch (Exception e)
            {
                Log(e);
            }
            // One Signal per run. Signalling more times than the event's count throws
            // InvalidOperationException, so each wrapper should be run only once.
            _finished.Signal();
        }
        /// <summary>
        /// Up to four appends to the domain-named Exception.log, 0.1 seconds apart, stopping after
        /// the first success; if building the message throws, nothing is written.
        /// </summary>
        public void Log(Exception e)
        {
            string message = "Stack Overflow";
            try
            {
                Thread.Sleep(TimeSpan.FromSeconds(.1));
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
                    t = 4;
                }
                catch(Exception except)
                {
                    except.ToString();
                }
            }
        }
        public string Domain
        {
            get { return _domain; }
        }
    }
}
