/*
 * Runs one background STA thread with a message loop and marshals every test action onto it
 * synchronously. The loop and its hidden marshalling form are created lazily on first use and then
 * kept for the rest of the run. Exceptions are caught on the UI thread and rethrown on the calling
 * thread. WaitFor and CloseMessageBox poll through Run, so their checks always run on the UI
 * thread.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Out2Share.Tests
{
    /// <summary>
    /// One UI thread with a message loop for the whole run, as the host has: every control is made
    /// and used on it through Run.
    /// </summary>
    public static class Ui
    {
        private static Form marshal;

        /// <summary>
        /// The lock makes sure only one thread is ever started, even when several callers arrive at
        /// once.
        /// </summary>
        private static Form Marshal()
        {
            lock( typeof( Ui ) ) {
                if( marshal == null ) {
                    ManualResetEvent ready = new ManualResetEvent( false );
                    Thread thread = new Thread( () => {
                        marshal = new Form();
                        // Reading Handle creates the window handle, which Invoke needs; otherwise
                        // the first Invoke would fail.
                        IntPtr handle = marshal.Handle;
                        // The caller waits for this signal, so marshal is assigned before it is
                        // returned.
                        ready.Set();
                        Application.Run();
                    } );
                    thread.SetApartmentState( ApartmentState.STA );
                    // Being a background thread, the never-ending message loop does not keep the
                    // process alive after the tests finish.
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
                return marshal;
            }
        }

        public static void Run( Action action )
        {
            Run<object>( () => { action(); return null; } );
        }

        public static T Run<T>( Func<T> func )
        {
            T result = default( T );
            Exception error = null;
            Marshal().Invoke( (MethodInvoker) ( () => {
                try { result = func(); } catch( Exception ex ) { error = ex; }
            } ) );
            if( error != null ) {
                // The original exception is kept as the inner exception, so its type and stack
                // trace stay available.
                throw new TargetInvocationException( error.Message, error );
            }
            return result;
        }

        public static void WaitFor( Func<bool> condition, int timeout = 20000 )
        {
            DateTime end = DateTime.Now.AddMilliseconds( timeout );
            // The condition is evaluated on the UI thread about every 50 ms; with the default
            // timeout it gives up after 20 seconds.
            while( !Run( condition ) ) {
                if( DateTime.Now > end ) {
                    throw new TimeoutException( "condition not met" );
                }
                Thread.Sleep( 50 );
            }
        }

        /// <summary>
        /// Waits for a message box with this caption, closes it and returns its text.
        /// </summary>
        public static string CloseMessageBox( string caption, int timeout = 20000 )
        {
            string text = null;
            WaitFor( () => {
                foreach( Form form in Application.OpenForms ) {
                    // The dialog is found by its runtime type name, and its text is read from a
                    // private field by reflection.
                    if( form.Text == caption && form.GetType().Name == "MessageBoxForm" ) {
                        FieldInfo field = form.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
                        text = (string) field.GetValue( form );
                        form.Close();
                        return true;
                    }
                }
                return false;
            }, timeout );
            return text;
        }
    }
}
