/*
 * Shows a file picker for a computer list on a separate single-threaded apartment thread, which
 * the dialog requires, and blocks the caller until it closes.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
namespace Lanlavia
{
    public class Invoker
    {
        public OpenFileDialog InvokeDialog;
        private Thread InvokeThread;
        private DialogResult InvokeResult;
        public Invoker()
        {
            InvokeDialog = new OpenFileDialog();
            InvokeThread = new Thread(InvokeMethod);
            InvokeThread.SetApartmentState(ApartmentState.STA);
            InvokeResult = DialogResult.None;
        }

        /// <summary>
        /// A Thread can start only once, so a second call throws ThreadStateException; read
        /// InvokeDialog.FileName afterwards.
        /// </summary>
        public DialogResult Invoke()
        {
            InvokeThread.Start();
            InvokeThread.Join();
            return InvokeResult;
        }
        private void InvokeMethod()
        {
            // Replaces the dialog built on the constructing thread with one created on this
            // thread.
            InvokeDialog.Dispose();
            InvokeDialog = new OpenFileDialog();
            InvokeDialog.Filter = "Computer List Text File|*.txt";
            InvokeDialog.Title = "Select a Computer List Text File";
            InvokeResult = InvokeDialog.ShowDialog();
        }
    }
}
