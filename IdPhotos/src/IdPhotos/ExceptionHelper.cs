/*
 * Turns exceptions into text reports, appends them to the program's log file, and can show them in
 * a modal dialog with send, copy and close buttons. ShowExceptionDialog and LogException both
 * build the report through exceptionToMessage, which also writes it to the log. The static fields
 * keep the last exception's text and the last logged exception between calls. That shared state
 * lets a repeat of the same exception be counted and logged at most twice. It also sets which text
 * the send button mails. All file writes go through a shared lock and discard their own I/O
 * errors, so logging never throws to the caller.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelnoLia;

namespace IdPhotos
{
    static class ExceptionHelper
    {
        /// <summary>
        /// Text of the most recent exception with device details replaced; this is what the send
        /// button mails, and any later report overwrites it.
        /// </summary>
        private static string lastExceptionMessage;
        private static string lastErrorType;
        /// <summary>
        /// Message and object of the last exception written to the log; exceptionToMessage compares
        /// them with the next exception to detect repeats.
        /// </summary>
        private static string lastLoggedException;
        private static Exception lastLoggedExceptionRef;
        /// <summary>
        /// Counts repeats of the last logged exception; it is reset to 0 on a new exception and
        /// raised by one on each repeat.
        /// </summary>
        private static int repeatedCnt = 1;
        /// <summary>
        /// Serves only as the lock object, so appends from different threads never interleave in
        /// the log file.
        /// </summary>
        private static object fileAccessLock = new EventLog();
        /// <summary>
        /// When true, RunTraceMessage writes trace lines to the log; when false, they are dropped.
        /// </summary>
        public static bool RunLogEnabled = false;

        internal static string logFilePath
        {
            get
            {
                return Program.LogFilePath;
            }
        }

        /// <summary>
        /// Builds and shows a modal error dialog, then returns which button closed it: OK means
        /// copy, Cancel means close; send keeps the dialog open. Building the text also writes the report to the
        /// log file through exceptionToMessage.
        /// </summary>
        internal static DialogResult ShowExceptionDialog(Exception exception, string errorType)
        {
            // Builds the report before the dialog is shown, which also logs it and updates
            // lastExceptionMessage for the send button.
            string errorMessage = exceptionToMessage(exception, errorType);

            SystemFolders.SOFTWARE = "SOFTWARE\\MelnoLia\\" + Application.ProductName;

            BaseForm exceptionDialog = new BaseForm();

            exceptionDialog.Text = Lng.ILGetString("Exception:Title");

            Label msgLabel = new Label();
            // The message label starts at (10, 50); the buttons below are placed from its
            // auto-sized height, so the dialog's layout follows the length of the report.
            Point p_msgLabel = new Point(10, 50);

            msgLabel.Name = "msgLabel";
            msgLabel.AutoSize = true;

            // Takes the colour from the first open form's Label named "MainTitleLabel", when it
            // has one.
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0].Controls["MainTitleLabel"] is Label)
            {
                msgLabel.ForeColor = ((Label)Application.OpenForms[0].Controls["MainTitleLabel"]).ForeColor;
            }

            msgLabel.Text = Lng.ILGetString("Exception:DetailsFor") + " : " + Application.ProductName + " V" + Application.ProductVersion + Environment.NewLine +
                         Lng.ILGetString("Exception:ErrorType") + " : " + errorType + Environment.NewLine + Environment.NewLine + errorMessage;

            msgLabel.Location = p_msgLabel;
            msgLabel.Font = new Font("Consolas", 10.25f, FontStyle.Regular);
            exceptionDialog.Controls.Add(msgLabel);

        Button sendButton = new Button();
            // The buttons sit in one row 20 px below the label and 20 px apart: send at X 10, copy
            // at 130, close at 250.
            Point p_sendButton = new Point(p_msgLabel.X, msgLabel.Location.Y + msgLabel.Size.Height + 20);
            Size size_sendButton = new Size(100, 25);
            sendButton.Name = "send";
            sendButton.Text = Lng.ILGetString("Exception:Send");
            sendButton.Location = p_sendButton; sendButton.Size = size_sendButton;
            sendButton.BackColor = Color.White;
            // DialogResult.None keeps the dialog open after sending, so the user can still copy or
            // close.
            sendButton.DialogResult = DialogResult.None;
            sendButton.Click += sendButton_Click;
            exceptionDialog.Controls.Add(sendButton);

            Button copyButton = new Button();
            Point p_copyButton = new Point(p_sendButton.X + sendButton.Size.Width + 20, p_sendButton.Y);
            Size size_copyButton = new Size(100, 25);
            copyButton.ForeColor = Color.Green;
            copyButton.DialogResult = DialogResult.OK;
            copyButton.Name = "ok";
            copyButton.Text = Lng.ILGetString("Exception:Copy");
            copyButton.Click += copyButton_Click;
            copyButton.Location = p_copyButton;
            copyButton.Size = size_copyButton;
            copyButton.BackColor = Color.White;
            exceptionDialog.Controls.Add(copyButton);
            // Esc presses the copy button, so it copies the report and closes the dialog with OK.
            exceptionDialog.CancelButton = copyButton;

        Button closeButton = new Button();
            Size size_closeButton = new Size(80, 25);
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Name = "cancel";
            closeButton.Text = Lng.ILGetString("Exception:Close");
            closeButton.Size = size_closeButton;
            closeButton.Location = new Point(p_copyButton.X + copyButton.Size.Width + 20, p_copyButton.Y);
            closeButton.BackColor = Color.White;
            exceptionDialog.Controls.Add(closeButton);

            exceptionDialog.Shown += exceptionDialog_Shown;

            // Blocks until a button with a DialogResult closes the dialog; the settings update
            // below runs after every close.
            DialogResult res = exceptionDialog.ShowDialog();
            Properties.Settings set = new Properties.Settings();
            set.ErrEmail = null; // reset, as after 3 retries it may be changed-> we set null to ask again.
            // Counts each time an error dialog has been closed and saves that count with the
            // settings.
            set.ExecutionCounter++;
            set.Save();

            return res;
        }

        private static void exceptionDialog_Shown(object sender, EventArgs e)
        {
            BaseForm form = (BaseForm)sender;
            // Places the dialog in the bottom-right corner of the primary screen's working area
            // with a 20 px margin, e.g. right edge 1920 and width 600 give X 1300.
            Point p = new Point(Screen.PrimaryScreen.WorkingArea.Right - form.Width - 20,
                             Screen.PrimaryScreen.WorkingArea.Bottom - form.Height - 20);
            form.Location = p;
            form.BringToFront();
        }

        internal static void LogException(Exception exception, string errorType, string additionalInfo = null)
        {
            // The crash snapshot is optional; a failure while capturing it is swallowed so the
            // text report is still written.
            CrashReportSnapper snapper = new CrashReportSnapper();

            try
            {
                snapper.Capture(exception, errorType);
            }
            catch (Exception e)
            {
                // Snapping failed. Ignore it as we already got necessary info from "exception"
            }

            // exceptionToMessage already logs the report, so a new exception ends up in the log
            // twice: once inside that call, and once here with the error-type heading.
            string errorMessage = "Error Type: " + errorType + Environment.NewLine + Environment.NewLine +
                             exceptionToMessage(exception, errorType, additionalInfo);

            LogMessageWithTimestamp(errorMessage);
        }

        internal static void LogMessage(string message)
        {
            try
            {
                lock(fileAccessLock)
                {
                    // Opens the file in append mode and closes it for each message, so the file is
                    // never held open between writes; a blank line separates entries.
                    using (StreamWriter writer = File.AppendText(logFilePath))
                    {
                        writer.WriteLine(message);
                        writer.WriteLine();
                        writer.Close();
                    }
                }
            }
            catch(Exception) { }
        }

        internal static void LogMessageWithTimestamp(string message)
        {
            try
            {
                lock(fileAccessLock)
                {
                    using (StreamWriter writer = File.AppendText(logFilePath))
                    {
                        // Prefixes local time with its offset, written twice: in ISO form and as
                        // "(UTC+hh:mm)".
                        writer.WriteLine(DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:ssK") + " (UTC" + DateTime.Now.ToString("zzz") + ") " + message);
                        writer.Close();
                    }
                }
            }
            catch(Exception) { }           
        }

        internal static void RunTraceMessage(string message)
        {
            if(RunLogEnabled == true)
            {
                ExceptionHelper.LogMessageWithTimestamp(message);
            }
        }

        private static void sendButton_Click(object sender, EventArgs e)
        {
            BaseForm form = (BaseForm)((Button)sender).Parent;
            // The status label goes 5 px below the top of the send button, at the same X.
            Point p_afterSent = new Point(((Button)form.Controls["send"]).Location.X, ((Button)form.Controls["send"]).Location.Y + 5);

            try
            {
                // Mails lastExceptionMessage, the text of the most recently reported exception,
                // which is not always the one shown in this dialog.
                EmailSender.Send(0, Application.ProductName, lastExceptionMessage);

                Label l_afterSent = new Label();
                l_afterSent.Name = "l_afterSent";
                l_afterSent.ForeColor = Color.Green;
                l_afterSent.Text = Lng.ILGetString("Exception:AfterSent");
                l_afterSent.Location = p_afterSent;
                l_afterSent.AutoSize = true;
                l_afterSent.Font = new Font("Consolas", 10.25f, FontStyle.Regular);
                form.Controls.Add(l_afterSent);

            }
            catch(Exception ex)
            {
                Language LngWindow = new Language();
                Label l_afterSent = new Label();

                l_afterSent.Name = "l_afterSent";
                l_afterSent.BackColor = LngWindow.BackColor;
                l_afterSent.ForeColor = Color.Orange;
                // ExceptionToMessage logs the sending error and replaces lastExceptionMessage, so
                // pressing send again mails this error's text.
                l_afterSent.Text = Lng.ILGetString("Exception:AfterSent") + " (" + ExceptionHelper.ExceptionToMessage(ex) + ")";
                l_afterSent.Location = p_afterSent;
                l_afterSent.AutoSize = true;
                l_afterSent.Font = new Font("Consolas", 10.25f, FontStyle.Regular);
                form.Controls.Add(l_afterSent);
            }
        }

        private static void copyButton_Click(object sender, EventArgs e)
        {
            // Copies the whole text of the dialog's message label, including the product, version
            // and error-type header.
            Clipboard.SetText(((Label)((Form)((Button)sender).Parent).Controls["msgLabel"]).Text);
        }

        internal static void OpenTeamViewer()
        {
            // Tries the remote session with the remote ID from the settings first; if anything
            // throws, it retries with an empty ID. Any failure of the retry is ignored.
            try
            {
                Properties.Settings set = new Properties.Settings();
                string k = Teamviewer.teamviewer.Version;

                Teamviewer.teamviewer.ConnectTo("Exception", set.Remote, Lng.CurrentResource.Culture.LCID.ToString());
            }
            catch(Exception)
            {
                try
                {
                    Teamviewer.teamviewer.ConnectTo("Exception", "", Lng.CurrentResource.Culture.LCID.ToString());
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds the report text and logs it, and returns the report for display. A new exception
        /// resets the repeat count to 0 and is logged in full with a REPORT-DATE header and any
        /// additionalInfo. The same message with the same Data object counts as a repeat: the first
        /// repeat brings the count to 1 and the second to 2, and both are still logged. The second
        /// repeat also adds a note that later repeats are skipped. From the third repeat on, the
        /// report is returned but not logged.
        /// </summary>
        private static String exceptionToMessage(Exception exception, string errorType, string additionalInfo = null)
        {
            string errorMessage = "";
            errorMessage += "MESSAGE : " + exception.Message + Environment.NewLine;
            errorMessage += "ERRORTYPE: " + errorType + Environment.NewLine;
            // Reads the last Win32 error recorded on the calling thread when the report is built.
            errorMessage += "ERRORCODE: " + Marshal.GetLastWin32Error().ToString() + Environment.NewLine;

            if (exception.InnerException != null)
            {
                errorMessage += "INNERMESSAGE : " + exception.InnerException.Message + Environment.NewLine;
            }

            if (exception.ToString() != "")
            {
                // Logs a note linking an "Advanced" report to a different exception that was
                // already logged, without treating it as a repeat.
                if ((errorType == "Advanced") && (lastLoggedException != null) && (lastLoggedException != exception.Message))
                {
                    // Currently showing thread, referes to exception description which was already logged by NOT being advanced

                    LogMessageWithTimestamp("This is an ADVANCED Exception, following new Exception: " + exception.Message); // We will not send this email, but log to know about this relationship
                }

                // Device details are replaced before the text is stored, so the send button mails
                // the same replaced text.
                lastExceptionMessage = exception.ToString().ReplaceDeviceDetails();
                errorMessage += "EXCEPTION : " + Environment.NewLine + lastExceptionMessage.ReplaceDeviceDetails() + Environment.NewLine;
            }

            if (errorMessage != "")
            {
                lastErrorType = errorType;
            }
            else
            {
                lastErrorType = " (EmptyMsg)";
                lastExceptionMessage = lastErrorType;
            }

            // Log
            {
                if ((lastLoggedException == exception.Message) && (lastLoggedExceptionRef != null) && (lastLoggedExceptionRef.Data != null) &&
                          ((object)lastLoggedExceptionRef.Data == (object)exception.Data))
                {
                    repeatedCnt++;

                    errorMessage += Environment.NewLine + "Same Exception Repeated " + repeatedCnt + " times.";

                    if (repeatedCnt <= 2)
                    {
                        LogMessageWithTimestamp(errorMessage);
                    }

                    if (repeatedCnt == 2)
                    {
                        LogMessageWithTimestamp("Trailing repeated errors are not logged anymore." + Environment.NewLine +
                                                        "Only 2 exceptions of this type per app execution pass will be logged." + Environment.NewLine + Environment.NewLine);
                    }

                    // Repeats return early, without the REPORT-DATE header or additionalInfo and
                    // without updating the last logged exception.
                    return errorMessage;
                }

                lastLoggedException = exception.Message;
                lastLoggedExceptionRef = exception;
                repeatedCnt = 0;
            }

            errorMessage = "REPORT-DATE : " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + Environment.NewLine + errorMessage + Environment.NewLine;
            if (additionalInfo != null)
            {
                errorMessage += additionalInfo + Environment.NewLine;
            }
            // The replacement runs again over the whole report, so the header and additionalInfo
            // are covered too.
            errorMessage = errorMessage.ReplaceDeviceDetails();


            LogMessageWithTimestamp(errorMessage);

            return errorMessage;
        }

        /// <summary>
        /// Public entry point that reports under the fixed type "Standalone Exception", with the
        /// same logging and repeat counting.
        /// </summary>
        public static String ExceptionToMessage(Exception exception)
        {
            return exceptionToMessage(exception, "Standalone Exception");
        }            
    }
}
