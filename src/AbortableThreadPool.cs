/*
 * Runs callbacks on the .NET thread pool while tracking them so they can be cancelled or aborted.
 * QueueUserWorkItem wraps a callback, its state and the captured execution context in a
 * ChecksrvWorkItem, appends it to a waiting list and schedules one HandleItem run. HandleItem
 * takes the oldest waiting item and maps it to its pool thread until it finishes. CancelOld passes
 * items that have run past a configured time to Cancel, which aborts them. One lock, taken on the
 * waiting list, guards both collections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
namespace Lanlavia
{
    public sealed class ChecksrvWorkItem
    {
        private WaitCallback _callback;
        private object _state;
        private ExecutionContext _ctx;
        /// <summary>
        /// Reset by UpdateStartTime when a pool thread takes the item, so CancelOld measures
        /// running time, not queue time.
        /// </summary>
        private DateTime _StartTime;
        internal ChecksrvWorkItem(WaitCallback wc, object state, ExecutionContext ctx)
        {
            _callback = wc; _state = state; _ctx = ctx;
            _StartTime = DateTime.Now;
        }
        internal void UpdateStartTime()
        {
            _StartTime = DateTime.Now;
        }
        internal WaitCallback Callback
        {
            get { return _callback; }
        }
        internal object State
        {
            get { return _state; }
        }
        internal ExecutionContext Context
        {
            get { return _ctx; }
        }
        internal DateTime StartTime
        {
            get { return _StartTime; }
        }
    }
    public static class AbortableThreadPool
    {
        /// <summary>
        /// Waiting items, oldest first; its lock also guards _threads.
        /// </summary>
        private static LinkedList<ChecksrvWorkItem> _callbacks = new LinkedList<ChecksrvWorkItem>();
        private static Dictionary<ChecksrvWorkItem, Thread> _threads = new Dictionary<ChecksrvWorkItem, Thread>();
        public static int ThreadCount
        {
            get { lock (_threads) { return _threads.Count; } }
        }
        public static int CallbacksCount
        {
            get { lock (_callbacks) { return _callbacks.Count; } }
        }
        public static ChecksrvWorkItem QueueUserWorkItem(WaitCallback callback)
        {
            return QueueUserWorkItem(callback, null);
        }

        public static ChecksrvWorkItem QueueUserWorkItem(WaitCallback callback, object state)
        {
            if (callback == null)
                throw new ArgumentNullException("callback");
            ChecksrvWorkItem item = new ChecksrvWorkItem(callback, state, ExecutionContext.Capture());
            lock (_callbacks)
                _callbacks.AddLast(item);

            // Each HandleItem run takes whatever item is first in the list, not necessarily this
            // one; one run is scheduled per added item.
            ThreadPool.QueueUserWorkItem(new WaitCallback(HandleItem));
            return item;
        }

        // Executed on the threadpool thread.
        private static void HandleItem(object ignored)
        {
            ChecksrvWorkItem item = null;
            try
            {
                lock (_callbacks)
                {
                    if (_callbacks.Count > 0)
                    {
                        item = _callbacks.First.Value;
                        _callbacks.RemoveFirst();
                    }

                    if (item == null) return; // Has been Aborted or Cancelled  
                    // The dequeue and the registration share one lock, so Cancel never finds an
                    // item in neither collection while it is being handed over.
                    item.UpdateStartTime();
                    _threads.Add(item, Thread.CurrentThread);
                }
                ExecutionContext.Run(item.Context, delegate { item.Callback(item.State); }, null);
            }
            finally
            {
                // Runs even when the callback throws; if Cancel already removed the entry, Remove
                // just returns false.
                lock (_callbacks)
                    if (item != null)
                        _threads.Remove(item);
            }
        }
        public static void CancelOld()
        {
            try
            {
                // Pool threads add and remove entries under the _callbacks lock, so the walk over
                // _threads holds it too.
                lock (_callbacks)
                for (int i = 0; i < _threads.Count; i++)
                {
                    // The per-item try means a failure, such as an InvalidCastException from a
                    // state of the other type, is logged and the loop continues.
                    try
                    {
                        // Apartment mode expects an Apartment state and allows twenty times
                        // WaitToEndThread seconds (30 gives 600); otherwise the state must be a
                        // ChecksrvLibWrapper and the limit is WaitToEndThread.
                        if(Properties.Settings.Default.ScriptMode.Equals("WMIApartmentMODE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if ((DateTime.Now - _threads.Keys.ElementAt(i).StartTime).TotalSeconds > Properties.Settings.Default.WaitToEndThread * 20)
                            {
                                foreach (string item in ((Apartment)_threads.Keys.ElementAt(i).State).strComputers)
                                {
                                    // One file per computer, named from the computer, the prefix
                                    // and Slow.txt, holding the name and the quoted current time;
                                    // any earlier file is overwritten.
                                    string strphysicalpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Properties.Settings.Default.OutputFolder + "\\" + item + Properties.Settings.Default.prefix + "Slow.txt";
                                    File.WriteAllText(strphysicalpath, item + ";\"" + DateTime.Now + "\"");
                                }
                                // Cancel takes the same lock again, which is allowed because
                                // Monitor locks are reentrant.
                                Cancel(_threads.Keys.ElementAt(i), true);
                            }
                        }
                        else
                        {
                            if ((DateTime.Now - _threads.Keys.ElementAt(i).StartTime).TotalSeconds > Properties.Settings.Default.WaitToEndThread)
                            {
                                ((ChecksrvLibWrapper)_threads.Keys.ElementAt(i).State).ChecksrvInstance.WMIError("Took too long");
                                ((ChecksrvLibWrapper)_threads.Keys.ElementAt(i).State).ChecksrvInstance.LogToFile(((ChecksrvLibWrapper)_threads.Keys.ElementAt(i).State).ChecksrvInstance.strComputerFileName + ((ChecksrvLibWrapper)_threads.Keys.ElementAt(i).State).ChecksrvInstance.prefix + "Slow.txt", ((ChecksrvLibWrapper)_threads.Keys.ElementAt(i).State).ChecksrvInstance.strComputerFileName + ";\"" + DateTime.Now + "\"");
                                Cancel(_threads.Keys.ElementAt(i), true);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Log(e);
                    }
                }
            }
            catch (Exception e)
            {
                Log(e);
            }
        }
        /// <summary>
        /// Returns Queued after removing a still-waiting item, so it never runs. Returns Aborted
        /// after aborting and unregistering a running item when allowAbort is set, and Executing if
        /// it is running and abort is not allowed. Returns Completed if the item is in neither
        /// collection, including items never queued here.
        /// </summary>
        public static WorkItemStatus Cancel(ChecksrvWorkItem item, bool allowAbort)
        {

            if (item == null)
                throw new ArgumentNullException("item");

            lock (_callbacks)
            {
                
                LinkedListNode<ChecksrvWorkItem> node = _callbacks.Find(item);
                if (node != null)
                {
                    _callbacks.Remove(node);
                    return WorkItemStatus.Queued;
                }
                if (_threads.ContainsKey(item))
                {
                    if (allowAbort)
                    {
                        _threads[item].Abort();
                        _threads.Remove(item);
                        return WorkItemStatus.Aborted;
                    }
                    return WorkItemStatus.Executing;
                }
                return WorkItemStatus.Completed;
            }
        }
        /// <summary>
        /// Appends the message and stack trace to an Exception.log in the output folder beside the
        /// executable, named from the machine's domain and the prefix. The write is tried up to
        /// four times, 0.1 seconds apart; setting t to 4 stops the loop after a success, and if all
        /// four fail the message is dropped.
        /// </summary>
        public static void Log(Exception e)
        {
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
