using System;
using System.IO;
using System.Threading;

namespace Out2Share
{
    /// <summary>
    /// Appends the add-in's unhandled errors, on the UI thread and on worker threads, with their
    /// time to its log file.
    /// </summary>
    public class ErrorLog
    {
        public static string LogFile = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), "Out2Share", "error.log" );

        public ErrorLog() {
            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler( Application_ThreadException );
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( CurrentDomain_UnhandledException );
        }

        private void Application_ThreadException( object sender, ThreadExceptionEventArgs e ) {
            Write( e.Exception );
        }

        /// <summary>
        /// A worker thread's error still ends the process, but is logged first.
        /// </summary>
        private void CurrentDomain_UnhandledException( object sender, UnhandledExceptionEventArgs e ) {
            Write( e.ExceptionObject );
        }

        private static void Write( object error ) {
            Directory.CreateDirectory( Path.GetDirectoryName( LogFile ) );
            File.AppendAllText( LogFile, DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" ) + " " + error + Environment.NewLine );
        }
    }
}
