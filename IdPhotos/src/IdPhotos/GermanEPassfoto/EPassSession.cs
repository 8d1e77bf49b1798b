/*
 * Wraps a shared client for a photo-upload session service and manages the helper executables it
 * depends on. OpenSession must run first, since it stores the response in Data and most later
 * calls read Data.SessionId from it. StartAllProcesses launches any helper executables that are
 * not already running and then starts a background loop. That loop calls
 * RefreshStatusAndKeepAliveAsync every two seconds, which keeps the session alive and updates the
 * authorization flag. Apart from the keep-alive refresh, the service calls report failures as
 * EPassSessionException, and other exceptions are wrapped with the operation name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IdPhotos.GermanEPassfoto
{
    public static class EPassSession
    {
        /// <summary>
        /// Every public call shares this one static client, so all of them act on the same
        /// connection state.
        /// </summary>
        private static EPassSessionClient client = new EPassSessionClient();

        /// <summary>
        /// Set only once, by StartKeepAliveTask; while it is non-null no second loop is created.
        /// </summary>
        private static Task keepAliveTask;
        private static CancellationTokenSource keepAliveTaskCancellationTokenSource;
        private static CancellationToken keepAliveTaskCancellationToken;
        /// <summary>
        /// Counts consecutive successful keep-alives and is reset to zero by any failure; it only
        /// paces the DevMode log.
        /// </summary>
        private static int keepAliveSuccnessTicks;
        /// <summary>
        /// Counts consecutive failed keep-alives and is reset to zero by any success; it paces the
        /// error log.
        /// </summary>
        private static int keepAliveErrorTicks;
        
        /// <summary>
        /// Handles of processes started by this class; helpers that were already running are not
        /// stored here.
        /// </summary>
        private static Process processAuthada;
        private static Process processUploadTool;
        private static Process processPassfotoPlugin;

        /// <summary>
        /// Resolves to the PasserCapture folder under Program Files; all three helpers are started
        /// from it, and it is also their working directory.
        /// </summary>
        private static readonly string EPassfotoInstallationDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"EPassfoto.de\PasserCapture");

        /// <summary>
        /// A versatile flag toggling certain
        /// custom interactions, in order to allow
        /// verbose debugging.
        /// </summary>
        public static bool DevMode { get; set; } = false;

        /// <summary>
        /// A versatile flag toggling certain
        /// custom interactions, in order to use
        /// staging mode (which differes from normal by
        /// some vars).
        /// </summary>
        public static bool StagingMode { get; set; } = false;
        
        /// <summary>
        /// Holds the most recent keep-alive failure; a later success does not clear it, so
        /// GetStatusInfo may show an old error.
        /// </summary>
        public static Exception KeepAliveLastError { get; private set; }
        /// <summary>
        /// Set by OpenSession; methods that read Data.SessionId before that hit a null dereference,
        /// which most of them then wrap as EPassSessionException.
        /// </summary>
        public static EPassSessionOpenResponse Data { get; private set; }

        private static bool? isInstalled;

        public static bool IsInstalled => true;

        public static bool IsOpen => true;

        private static bool isAuthorizedToEPassfoto = false;

        public static bool IsAuthorizedToEPassfoto => isAuthorizedToEPassfoto;

        public static async Task<EPassSessionOpenResponse> OpenSession(bool forceOpen = false)
        {
            // Asks the service for a 30000 ms keep-alive window, which is far longer than the
            // two-second local loop period.
            var request = new EPassSessionOpenRequest
            {
                DeMailCode = null,
                KeepAliveAfterMilliseconds = 30 * 1000,
                SendBlackWhiteImage = true
            };
            // Transient failures are retried up to three times; if the last attempt fails, its
            // exception propagates unwrapped rather than as EPassSessionException.
            var response = await ExecuteWithRetryAsync(() => client.OpenSessionAsync(request));
            if (response == null)
                throw new EPassSessionException("OpenSession", "Failed to OpenSession - unknown error", new Exception("Unknown reason"));

            // Data is replaced only after a non-null response, so a failed open leaves the
            // previous session data in place.
            Data = response;
            return response;
        }

        public static async Task UpdateSession()
        {
            var request = new EPassSessionUpdateRequest
            {
                DeMailCode = null,
                SendBlackWhiteImage = true
            };
            // Same error contract as the other calls: EPassSessionException passes through
            // unchanged, and anything else is wrapped with the operation name.
            try
            {
                await client.UpdateSessionAsync(request);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("UpdateSession", "Failed to UpdateSession - unknown error", ex);
            }
        }

        public static async Task CloseSessionAsync()
        {
            try
            {
                await client.CloseSessionAsync(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("CloseSession", "Failed to CloseSession - unknown error", ex);
            }
        }

        public static async Task ResetSessionAsync()
        {
            try
            {
                await client.ResetSessionAsync(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("ResetSession", "Failed to ResetSession - unknown error", ex);
            }
        }

        public static async Task RefreshLicense()
        {
            try
            {
                await client.GetLicense(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("RefreshLicense", "Failed to RefreshLicense - unknown error", ex);
            }
        }

        public static async Task LoginAsync()
        {
            try
            {
                await client.LoginSessionAsync(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Wrapped errors from a login carry the ShowLoginClaimSelectionDialog label rather
                // than the method name.
                throw new EPassSessionException("ShowLoginClaimSelectionDialog", "Failed to ShowLoginClaimSelectionDialog - unknown error", ex);
            }
        }

        public static async Task UploadImageAsync(byte[] image)
        {
            try
            {
                // Each upload opens its own session with a default request and closes it
                // afterwards.
                var session = await client.OpenSessionAsync(new EPassSessionOpenRequest());

                // Upload failures are swallowed, so the close below is still attempted; a failure
                // in the open or the close is still wrapped and thrown.
                try
                {
                    await client.UploadImageDataAsync(session.SessionId, image);
                }
                catch (Exception)
                {
                    // the upload may report a socket error although the image was transferred
                }

                await client.CloseSessionAsync(session.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("UploadImage", "Failed to UploadImage - unknown error", ex);
            }
        }

        public static async Task<EPassSessionFetchDataResponse> FetchDataAsync()
        {
            try
            {
                return await client.FetchDataAsync(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("FetchData", "Failed to FetchData - unknown error", ex);
            }
        }

        public static string GetStatusInfo()
        {
            string status;
            // Builds one diagnostic line from the loop task's state; a faulted or canceled loop
            // shows up here, since nothing else observes it.
            if (keepAliveTask == null)
            {
                status = $"keepAliveTask==null";
            }
            else
            {
                status =
                    $"keepAliveTask Status={keepAliveTask.Status} " +
                    $"keepAliveTask IsCanceled={keepAliveTask.IsCanceled} " +
                    $"keepAliveTask IsCompleted={keepAliveTask.IsCompleted} " +
                    $"keepAliveTask IsCompletedSuccessfully={keepAliveTask.Status == TaskStatus.RanToCompletion} " +
                    $"keepAliveTask IsFaulted={keepAliveTask.IsFaulted} ";
            }
            if (KeepAliveLastError != null)
                status += $" KeepAliveLastError={KeepAliveLastError.Message}";
            return status;
        }

        public static void StartAllProcesses(bool hidden = true)
        {
            try
            {
                // Each helper is started only if no process with its name exists, so the method
                // can be called repeatedly without duplicating helpers.
                if (!IsProcessRunning("EPSCloudUploadTool.exe"))
                {
                    processUploadTool =
                        RunProcess(EPassfotoInstallationDir, "EPSCloudUploadTool.exe", string.Empty, hidden, new Dictionary<string, string>
                        {
                            { "SESSION_ID", "2022070501EN" }
                        });
                    
                    // Blocks the calling thread for two seconds after starting the upload tool and
                    // before the other helpers are launched.
                    Thread.Sleep(2000);
                }

                if (!IsProcessRunning("AuthorizationClient.exe"))
                {
                    processAuthada =
                        RunProcess(EPassfotoInstallationDir, "AuthorizationClient.exe", string.Empty, hidden);
                }

                if (!IsProcessRunning("EPSPassfotoPlugin.exe"))
                {
                    processPassfotoPlugin =
                        RunProcess(EPassfotoInstallationDir, "EPSPassfotoPlugin.exe", string.Empty, hidden);
                }

                // The keep-alive loop starts only after all helpers are launched, and only on the
                // first successful call.
                StartKeepAliveTask();
            }
            catch (Exception e)
            {
                // Helpers that were already started keep running when a later one fails; the
                // failure is rethrown as a plain Exception, not EPassSessionException.
                throw new Exception("Failed to start required background processes: " + e.Message, e);
            }
        }

        public static void CloseAllProcesses()
        {
            CloseProcess(processUploadTool);
            CloseProcess(processAuthada);
            CloseProcess(processPassfotoPlugin);
            // The sweeps below then kill an instance found by name for each helper, covering ones
            // this class did not start; each name lookup kills at most one process.
            processUploadTool = processAuthada = null;
            CloseProcess("EPSCloudUploadTool");
            CloseProcess("AuthorizationClient");
            CloseProcess("EPSPassfotoPlugin");
        }

        public static async Task RefreshStatusAndKeepAliveAsync()
        {
            try
            {
                var response = await client.KeepAliveAsync(Data.SessionId);
                // A null response or any status other than EVERYTHINGISFINE counts as not
                // authorized.
                isAuthorizedToEPassfoto = response != null && response.Status == EPassSessionKeepResponseStatus.EVERYTHINGISFINE;

                keepAliveSuccnessTicks++;
                keepAliveErrorTicks = 0;

                // With a two-second delay per round, the 30th success is at least a minute in, so
                // DevMode logs at most about once a minute.
                if (keepAliveSuccnessTicks % 30 == 0)
                    if (DevMode)
                        Console.WriteLine($"KeepAlive successTicks={keepAliveSuccnessTicks}");
            }
            catch (Exception e)
            {
                KeepAliveLastError = e;

                keepAliveSuccnessTicks = 0;
                keepAliveErrorTicks++;

                // Outside DevMode an error is logged only on every 30th consecutive failure, for
                // example failures 30, 60, 90; in DevMode every failure is logged.
                if (keepAliveErrorTicks % 30 == 0 || DevMode)
                    Console.WriteLine($"KeepAlive lastError={e.Message} errorTicks={keepAliveErrorTicks}");
            }
        }

        public static async Task<T> ExecuteWithRetryAsync<T>(Func<Task<T>> action, int maxAttempts = 3, int millisecondsDelayBetweenAttempts = 1000)
        {
            // Any exception triggers a retry; with the defaults, attempts 1 and 2 are followed by
            // a one-second wait and attempt 3 rethrows, so there are at most two seconds of
            // waiting.
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return await action();
                }
                catch (Exception)
                {
                    // With maxAttempts of zero or less, the first failure already rethrows; the
                    // bare throw keeps the original stack trace.
                    if (attempt >= maxAttempts)
                        throw;
                }

                await Task.Delay(millisecondsDelayBetweenAttempts);
            }
        }

        /// <summary>
        /// Unlike the background refresh, this version throws on a failed or null response instead
        /// of recording the error and returning.
        /// </summary>
        public static async Task<bool> ForceRefreshAuthorizationStatus() 
        {
            EPassSessionKeepResponse response;

            try
            {
                response = await client.KeepAliveAsync(Data.SessionId);
            }
            catch (EPassSessionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new EPassSessionException("KeepAlive", "Failed to respond likelihood for completion - unknown error", ex);
            }

            if (response == null)
                throw new EPassSessionException("KeepAlive", "Failed to respond likelihood for completion - unknown error", new Exception("Unknown reason"));

            isAuthorizedToEPassfoto = response.Status == EPassSessionKeepResponseStatus.EVERYTHINGISFINE;
            return isAuthorizedToEPassfoto;
        }


        private static Process FindProcess(string fileName)
        {
            // ProcessName has no extension, so both "X.exe" and "X" match a process named X; the
            // comparison is case-sensitive, and the first match wins.
            var searchFileName = System.IO.Path.GetFileNameWithoutExtension(fileName);
            var processes = Process.GetProcesses();
            var process = processes.FirstOrDefault(p => p.ProcessName == searchFileName);
            return process;
        }

        private static bool IsProcessRunning(string fileName)
        {
            var process = FindProcess(fileName);
            // A missing process and an exited process both count as not running.
            var isRunning = process != null && !process.HasExited;
            return isRunning;
        }

        private static Process RunProcess(string startUpDir, string fileName, string arguments, bool hidden,
            IReadOnlyDictionary<string, string> envVars = null)
        {
            // The callers have already checked for a running process; this guard catches a helper
            // that appeared in between.
            if (IsProcessRunning(fileName))
                throw new Exception($"Process already running: {fileName}");
            
            var startInfo = new ProcessStartInfo();
            startInfo.FileName = System.IO.Path.Combine(startUpDir, fileName);
            startInfo.WorkingDirectory = startUpDir;
            startInfo.Arguments = arguments;
            startInfo.CreateNoWindow = true;
            // Shell execute has to be off for output redirection and custom environment variables
            // to work.
            startInfo.UseShellExecute = false;
            // Output and error are redirected and drained asynchronously after start, so a helper
            // that writes a lot does not block on a full pipe buffer.
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.WindowStyle = hidden ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal;
            // The variables are added on top of the inherited environment; Add throws if a key is
            // already present.
            if (envVars != null)
                foreach (var e in envVars)
                    startInfo.EnvironmentVariables.Add(e.Key, e.Value);
            
            var process = new Process();
            process.StartInfo = startInfo;
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // The caller owns the returned handle and later passes it to CloseProcess.
            return process;
        }

        
        private static void CloseProcess(Process process)
        {
            try
            {
                // A null handle means nothing was started, so there is nothing to do.
                if (process == null)
                    return;
                process.Kill();
                // Waits at most three seconds for the kill to complete; Close then releases the
                // handle whether or not the process has exited.
                process.WaitForExit(3 * 1000);
                process.Close();
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        private static void CloseProcess(string fileName)
        {
            try
            {
                // Finds by name any instance, including one started outside this class, and kills
                // it through the same handle path.
                var process = FindProcess(fileName);
                CloseProcess(process);
            }
            catch (Exception e)
            {
                // ignored
            }
        }


        private static void StartKeepAliveTask()
        {
            // Only the first call creates the loop; later calls return even if the earlier loop
            // has ended.
            if (keepAliveTask != null)
                return;

            keepAliveTaskCancellationTokenSource = new CancellationTokenSource();
            keepAliveTaskCancellationToken = keepAliveTaskCancellationTokenSource.Token;
            // Each round awaits the keep-alive call and then waits two seconds, so the period is
            // two seconds plus the call's duration.
            keepAliveTask = Task.Run(async delegate
            {
                while(!keepAliveTaskCancellationToken.IsCancellationRequested)
                {
                    await RefreshStatusAndKeepAliveAsync();

                    // Passing the token makes a cancellation cut the wait short; the loop also
                    // checks the token before each round.
                    await Task.Delay(TimeSpan.FromSeconds(2), keepAliveTaskCancellationToken);
                }
            });
        }
    }
}
