/*
 * Runs the non-interactive path on a thread-pool task and then ends the WPF application with an
 * exit code. RunBackground first checks for an update and may stop right after updating. Otherwise
 * it extracts the package, verifies the signatures of itself and of the extracted executable and
 * catalog, and only launches the executable when every check passes and extraction returned zero.
 * Shutdown posts back to the dispatcher, because Application.Shutdown is called from the UI
 * thread. Any exception from RunBackground is logged and turned into ErrorUnknown.
 */
using Diag.CmdLineCommands;
using Diag.Lib;
using Diag.Sfx;
using static Diag.Sfx.Download;
using static Diag.Sfx.Update;
using TorvaTorSfx;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

namespace Diag.Win
{
    class Silent
    {
        /// <summary>
        /// Returns at once, while the work and the shutdown happen on the task. This leaves the
        /// calling thread free to run the dispatcher loop that Shutdown later posts to.
        /// </summary>
        internal void Run( StateType stateType, App app )
        {
            Task.Run( () =>
            {
                try
                {
                    SfxExit.Code exitCode = RunBackground( stateType );

                    LogFile.Current.Write( $"Exiting with code: {exitCode}" );
                    Shutdown( app, exitCode );
                }
                catch( Exception ex )
                {
                    LogFile.Current.Write( ex, "Exiting from exception" );
                    Shutdown( app, SfxExit.Code.ErrorUnknown );
                }
            });
        }

        private SfxExit.Code RunBackground( StateType stateType )
        {
            SdSfxProperties sdSfxProperties = SdSfxProperties.Current;
            ExeAsConsole exeAsConsole = new ExeAsConsole( sdSfxProperties.ExecutingAssembly, sdSfxProperties.CmdLine, sdSfxProperties.Update );

            // Null when the command line has no such entry. The check below compares ?.IsPresent
            // to true, so null counts as absent.
            CmdLineIsPresent sdUpdateOnlyCmdLine = SdSfxProperties.Current.CmdLine.FindCommand<CmdLineIsPresent>( "sd-update-only" );

            // If an update is found and UpdateFile reports ExitAsUpdated, the run ends here. Any
            // other status falls through to extraction with the current files.
            if( exeAsConsole.IsUpdateAvailable( stateType, SfxProperties.TorvaTorJson, out DlVersion versionToDL ) )
            {
                LogFile.Current.Write( "exeAsConsole.IsUpdateAvailable returned: true with sha256:" + versionToDL?.Sha256 );
                StatusType updateStatus = exeAsConsole.UpdateFile( SfxProperties.TorvaTorExe, versionToDL, null );

                if( updateStatus == StatusType.ExitAsUpdated )
                {
                    return SfxExit.Code.ExitAsUpdated;
                }
            }
            else if( sdUpdateOnlyCmdLine?.IsPresent == true )
            {
                // With no update available and sd-update-only given, the run exits as updated
                // without extracting anything.
                LogFile.Current.Write( "Exiting as current version and sd-update-only present" );
                return SfxExit.Code.ExitAsUpdated;
            }

            // Extraction happens before verification. The exe and catalog checks run only if the
            // self check passes, and the flags start as false, so a failed self check logs both of
            // them as false.
            ExtractWin extractWin = new ExtractWin( null );
            SfxExit sfxExit = extractWin.Sfx();

            bool selfOk = false;
            bool sfxExeOk = false;
            bool sfxCatOk = false;

            selfOk = DllVerify.VerifySelf();
            if( selfOk )
            {
                sfxExeOk = DllVerify.VerifyIsSyvenorSigned( Path.Combine( extractWin.SfxDir, SfxProperties.TorvaTorExe ) );
                sfxCatOk = DllVerify.VerifyIsSyvenorSigned( Path.Combine( extractWin.SfxDir, SfxProperties.TorvaTorCat ) );
            }

            if( !selfOk || !sfxExeOk || !sfxCatOk )
            {
                LogFile.Current.Write( $"Verification failed. Verification result: self:{selfOk}, child:{sfxExeOk}, cat:{sfxCatOk}" );
                return SfxExit.Code.ErrorExtract;
            }

            LogFile.Current.Write( $"sfxExit.ExitCode: {sfxExit.ExitCode}" );
            // Only a zero extraction exit code leads to launching the executable. A nonzero code
            // is returned as it is.
            if( sfxExit.ExitCode == 0 )
            {
                return exeAsConsole.LaunchAndWait( extractWin.SfxDir, SfxProperties.TorvaTorExe );                
            }

            return sfxExit.ExitCode;
        }

        /// <summary>
        /// BeginInvoke at Background priority queues the shutdown behind pending UI work. The enum
        /// is cast to int to become the process exit code.
        /// </summary>
        private void Shutdown( App app, SfxExit.Code exitCode )
        {
            // Ensure we shutdown on ui (main) thread.
            app.Dispatcher.BeginInvoke( new Action( () =>
            {
                LogFile.Current.Write( $"Exiting with exitcode: {exitCode}" );
                Application.Current.Shutdown( ( int )exitCode );
            }), DispatcherPriority.Background );
        }
    }
}
