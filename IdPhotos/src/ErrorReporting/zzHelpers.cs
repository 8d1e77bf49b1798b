/*
 * Reports, logs and displays application errors, applies the light or dark colour theme, paints
 * skinned buttons, defines three exception types and opens web links. ErrorReporter turns an
 * exception chain into a text block with BuildErrorText, which both the error dialog and the log
 * file use. It keeps the last error text in static fields so the dialog's copy and send buttons
 * can reach it. ThemeManager.ApplyTheme must run before GetThemeImage, and it sets the static
 * ButtonPainter.IsDarkTheme flag that DrawObject reads. WebHelper sends non-"http:" links through
 * a redirect URL carrying a per-user identifier, and logs through ErrorReporter when a URL cannot
 * be opened.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;
using DevExpress.Utils.Drawing;


namespace ErrorReporting
{
    /// <summary>
    /// Holds static state shared across calls, so the last error shown or logged is what the copy
    /// and send handlers act on.
    /// </summary>
    internal static class ErrorReporter
    {
        /// <summary>
        /// Set by both ShowErrorDialog and LogException. Whichever ran last supplies the clipboard
        /// text and the mail body.
        /// </summary>
        private static string lastErrorText;
        private static string lastErrorType;
        /// <summary>
        /// Compared against each new error text to collapse repeats. WriteLogLine sets it to
        /// "LogMessage", so after a plain log line the next error is written in full again.
        /// </summary>
        private static string lastLogEntry;
        /// <summary>
        /// Counts consecutive identical log entries. It restarts at 1 whenever a different error is
        /// logged.
        /// </summary>
        private static int repeatCount = 1;

        /// <summary>
        /// Used only as a lock object, so that LogException and WriteLogLine never append to the
        /// log file at the same time.
        /// </summary>
        private static EventLog logLock = new EventLog();
		/// <summary>
		/// While false, which is the default, WriteTrace writes nothing.
		/// </summary>
		public static bool TraceEnabled=false;


        /// <summary>
        /// Shows the standard thread-exception dialog with its details box replaced by
        /// BuildErrorText output, and adds copy and send-report buttons. It returns the dialog's
        /// result.
        /// </summary>
        internal static DialogResult ShowErrorDialog(Exception exception, string errorType)
		{
			// Paired with the call in the finally block, so the second call runs even if building
			// or showing the dialog throws.
			gHDFoTOfsAegij5SN4T.BusyCursorScope.pETRU0lJ3hm();
			try
			{
				ThreadExceptionDialog dialog = new ThreadExceptionDialog(exception);
				Type dialogType = typeof(ThreadExceptionDialog);
				// Reads the dialog's private "details" and "detailsButton" fields by reflection.
				// If a field is not found, GetField returns null and the next dereference throws.
				TextBox detailsBox = dialogType.GetField("details", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog) as TextBox;
				Button detailsButton = dialogType.GetField("detailsButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog) as Button;
			    detailsButton.FlatStyle = FlatStyle.Flat;
                detailsButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
        

				lastErrorType = errorType;
                // Puts the generated report first, then a timestamp, then the dialog's own details
                // text. The combined text is also stored for the copy and send handlers.
                lastErrorText = BuildErrorText(exception, errorType) + string.Format("\r\n--------------------------------------------\r\nDate: {0}\r\n", DateTime.Now.ToString("yyyy.MM.dd  HH:mm:ss")) + detailsBox.Text;
				detailsBox.Text = lastErrorText;

				Button copyButton = new Button();
                
                copyButton.FlatStyle = FlatStyle.Flat;
                copyButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;

				// Places the copy button 5 pixels right of the details button, with the same top
				// and height and a width of 28. The report button sits a further 5 pixels to its
				// right at the same size.
				copyButton.SetBounds(detailsButton.Right + 5, detailsButton.Top, 28, detailsButton.Height);
				copyButton.Image = IdPhotos.Properties.Resources.NtdkPKH34F();
				copyButton.Click += OnCopyDetailsClick;

                
                Button reportButton = new Button();
                reportButton.FlatStyle = FlatStyle.Flat;
                reportButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
                reportButton.SetBounds(copyButton.Right + 5 , copyButton.Top, copyButton.Width, copyButton.Height);
                reportButton.Image = IdPhotos.Properties.Resources.lY3k8DTAeb();
                reportButton.Click += OnSendReportClick;

                
                                

				ToolTip toolTip = new ToolTip();
				toolTip.SetToolTip(copyButton, "Copy details to clipboard");
				toolTip.SetToolTip(reportButton, "Send a bug report");


				
				dialog.Controls.Add(copyButton);
                dialog.Controls.Add(reportButton);
                // Moves focus forward in tab order from the details button, wrapping around, so
                // focus does not start on the details button.
                dialog.SelectNextControl(detailsButton, true, true, true, true);
		        dialog.TopMost = false;
                // TopMost is turned off, so the Shown handler activates the dialog and brings it
                // to the front explicitly.
                dialog.Shown += OnDialogShown;

				// The helper path is used only when that form exists and is fully opaque.
				// Otherwise a plain modal ShowDialog runs.
				if (AppState.AppServices.sUyHJeuAXg != null && AppState.AppServices.sUyHJeuAXg.Opacity == 1)
                {
					return MelnoLia.WinForms.DialogHelper.ssiRSjb5C(dialog);
				}
				else
				{
					return dialog.ShowDialog();
				}
			}
			finally
			{
				gHDFoTOfsAegij5SN4T.BusyCursorScope.yIxRUSWMhfA();
			}
							
		}

        private static void OnDialogShown(object sender, EventArgs e)
        {
            ThreadExceptionDialog dialog = sender as ThreadExceptionDialog;
            dialog.Activate();
            dialog.BringToFront();
        }

        /// <summary>
        /// Appends an error to ProductName.log in the user's Personal folder. Runs of the same
        /// error are collapsed, and any failure while writing is ignored.
        /// </summary>
        internal static void LogException(Exception exception, string errorType, string additionalInfo = null)
        {
            try
            {
                lock (logLock)
                {
                    String logPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName + ".log");

                    String newError = BuildErrorText(exception, errorType, additionalInfo);

                    // Repeats log only a short line. For one error raised 12 times in a row, the
                    // first call writes the full entry, calls 2 to 9 write "Repeated (2)" to
                    // "Repeated (9)", call 10 writes "Repeated (*)", and calls 11 and 12 write
                    // nothing.
                    if (lastLogEntry == newError)
                    {
                        repeatCount++;
                        if (repeatCount < 10)
                        {
                            File.AppendAllText(logPath, string.Format("Repeated ({1}): {0}\r\n", DateTime.Now.ToString("HH:mm:ss"), repeatCount), System.Text.Encoding.UTF8);
                        }
                        else if (repeatCount == 10)
                        {
                            File.AppendAllText(logPath, string.Format("Repeated (*): {0}\r\n", DateTime.Now.ToString("HH:mm:ss")), System.Text.Encoding.UTF8);
                        }

                    }
                    else
                    {
                        // Also updates the dialog-facing fields, so the copy and send buttons then
                        // refer to this logged error.
                        lastErrorText = newError;
                        lastLogEntry = newError;
                        repeatCount = 1;
                        lastErrorType = errorType;

                        File.AppendAllText(logPath, string.Format("*********************************************************************\r\nDate: {0}\r\n", DateTime.Now.ToString("yyyy.MM.dd  HH:mm:ss")) + lastErrorText, System.Text.Encoding.UTF8);
                    }                    
                }             
            }
            catch
            {
                
            }
        }
		
	
        /// <summary>
        /// Appends a message line to the same log file as LogException. A separator line is written
        /// only before the first of several consecutive messages, so a batch of messages shares one
        /// header.
        /// </summary>
        internal static void WriteLogLine(string message)
        {
            try
            {
                lock (logLock)
                {
                    String logPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName + ".log");
                    if (lastLogEntry != "LogMessage")
                    {
                        File.AppendAllText(logPath, "*********************************************************************\r\n", System.Text.Encoding.UTF8);
                    }
                    File.AppendAllText(logPath, message + Environment.NewLine, System.Text.Encoding.UTF8);
                    lastLogEntry = "LogMessage";
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Trace messages go through WriteLogLine with a "RunTrace: " prefix, and only when
        /// TraceEnabled is true.
        /// </summary>
        internal static void WriteTrace(string message)
        {
            if (TraceEnabled)
            {
                WriteLogLine("RunTrace: " + message);
            }
            
        }
		
        

        private static void OnSendReportClick(object sender, EventArgs e)
		{
			// Replaces "&" so it is not read as a mailto query separator, and turns CRLF into %0A
			// so line breaks reach the mail body. Other characters are passed as they are.
			string body = ("Error details: " + lastErrorText).Replace("&", "[amp]").Replace("\r\n", "%0A");
            // The subject is the product name followed by the error type saved by the last dialog
            // or log call.
            string mailUrl = string.Format("mailto:{0}?subject={1}&body={2}", "support@vendor.example", Application.ProductName + " - " + lastErrorType, body);
            System.Diagnostics.Process.Start(mailUrl);
		}

        private static void OnCopyDetailsClick(object sender, EventArgs e)
		{
			Clipboard.SetText(lastErrorText);
		}



        /// <summary>
        /// Launches a helper executable from the application's startup folder. The first brand
        /// check that returns true picks the file name, and a third name is the fallback. If the
        /// file is missing, an error box names the full path instead.
        /// </summary>
        internal static void OpenRemoteSupport()
		{
			
            string supportToolName;
            
            if (BtA21jgLb1EgqGMsx4Z.BrandSettings.yv0dTsa9Rp())
            {
				supportToolName = "TeamViewer-pl-idcw4tycwy.exe";
            }
            else if (BtA21jgLb1EgqGMsx4Z.BrandSettings.nZcdcTydRE())
            {
				supportToolName = "TeamViewer-en-idc8fwtx7c.exe";
            }
			else
			{
				supportToolName = "TeamViewer-en-idc4k28axm.exe";
			}
            

			string fileName = Path.Combine(Application.StartupPath, supportToolName);

			if (!File.Exists(fileName))
			{
				MessageBox.Show("Unable to open file: " + fileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
						
			System.Diagnostics.Process.Start(fileName);
	
		}



        /// <summary>
        /// Builds a header with application, OS, error-type and additionalInfo values, then one
        /// block per exception in the InnerException chain. A null additionalInfo formats as an
        /// empty string.
        /// </summary>
        private static string BuildErrorText(Exception exception, string errorType, string additionalInfo = null)
        {
            String errorText = string.Format("\r\nAppName:          {0}\r\nAppVersion:       {1}\r\nOSVersion:        {2}\r\nErrType:          {3}\r\nLastHash:         {4}\r\nLastDebugStack:   {5}\r\nAdditionalInfo:   {6}\r\n--\r\n",
                Application.ProductName, Application.ProductVersion, Environment.OSVersion.ToString(), errorType, Localization.StringDecoder.BfCNNOqZ7E, Localization.StringDecoder.n0mNyVBM3A, additionalInfo);

            while (exception != null)
            {
                // For this exception type only, the block gains an extra NativeDbgInfo line from
                // the exception's own method.
                if (exception is xXmufQy94pHkOqZRWou.YbjEMvyBWXKkZYiGZPi)
                {
                    xXmufQy94pHkOqZRWou.YbjEMvyBWXKkZYiGZPi nativeException = exception as xXmufQy94pHkOqZRWou.YbjEMvyBWXKkZYiGZPi;
                    
                    errorText += string.Format("ExceptionClass: {4}\r\nMessage: {0}\r\nSource : {1}\r\nStack  : {2}\r\nNativeDbgInfo: {3}\r\n", exception.Message, exception.Source, exception.StackTrace, nativeException.Ck7ROAgJvLF(), exception.GetType());
                }
                else
                {
                    errorText += string.Format("ExceptionClass: {3}\r\nMessage: {0}\r\nSource : {1}\r\nStack  : {2}\r\n", exception.Message, exception.Source, exception.StackTrace, exception.GetType());
                }

                // An out-of-memory exception adds memory, process, module, loaded-photo and
                // process-list sections. Each section is closed by an "End Info" line.
                if (exception is System.OutOfMemoryException)
                {
                    string omeInfo = Environment.NewLine + "----------" + Environment.NewLine;
                    omeInfo += "   * COMPUTER MEMORY INFO:" + Environment.NewLine + XyhEgaOCVHjyvyUjim6.yDeq65OQrFcQU7oiwKT.DKwR9CTWqFF()+  Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                    omeInfo += "   * CURRENT PROCESS INFO:" + Environment.NewLine + XyhEgaOCVHjyvyUjim6.yDeq65OQrFcQU7oiwKT.dD1R9SjD1vn() + Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                    omeInfo += "   * CURRENT PROCESS MODULES:" + Environment.NewLine + string.Join(" , ", XyhEgaOCVHjyvyUjim6.yDeq65OQrFcQU7oiwKT.Bg6R9gBEwHj()) + Environment.NewLine + "----- End Info -----" + Environment.NewLine;

                    omeInfo += "   * LOADED PHOTO FILES:" + Environment.NewLine + NIb7mZO8LbbWosjSVTV.fdanj8OZmtQPk1QtsvH.kOJR9DJfgDC() + Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                    omeInfo += "   * ALL PROCESS LIST:" + Environment.NewLine + XyhEgaOCVHjyvyUjim6.yDeq65OQrFcQU7oiwKT.PAyR9wpw13q() + Environment.NewLine + string.Join(Environment.NewLine, XyhEgaOCVHjyvyUjim6.yDeq65OQrFcQU7oiwKT.jq9R9u8E5Uc()) + Environment.NewLine + "----- End Info -----" + Environment.NewLine;

                    errorText += omeInfo + Environment.NewLine;
                }

                // For this exception type, its LogList entries are appended one per line under a
                // "Send Message Log" header.
                if (exception is IdPhotos.HelperClasses.pxSendMessageException) 
                {
                    string sendInfo = Environment.NewLine + "--- Send Message Log ---" + Environment.NewLine;
                    sendInfo += string.Join(Environment.NewLine, (exception as IdPhotos.HelperClasses.pxSendMessageException).LogList.ToArray());
                    errorText += sendInfo + Environment.NewLine;
                }

                // Only InnerException is followed. A separator is added only when another level
                // follows, so the text never ends with a dangling separator.
                exception = exception.InnerException;
                if (exception != null)
                {
                    errorText += "\r\n--- Inner Exception ----------------------\r\n";
                }
            }
            return errorText;

        }
        
        /// <summary>
        /// Collects exception messages down the inner chain, separated by "\r\n--\r\n". For "A"
        /// wrapping "B", the result is "A\r\n--\r\nB".
        /// </summary>
        public static string GetExceptionMessages(Exception exception) 
        {
            string messages = "";

            while (exception != null)
            {
                // An AggregateException's own message is skipped. Each inner exception is expanded
                // recursively, each result is prefixed with a newline, and the walk then stops.
                // For "A" wrapping an aggregate of X and Y, the result is "A\r\n--\r\n\r\nX\r\nY".
                if (exception is AggregateException)
                {
                    foreach (Exception inEx in (exception as AggregateException).InnerExceptions)
                    {
                        messages += Environment.NewLine + GetExceptionMessages(inEx);
                    }

                    break;                    
                }
                else
                {
                    messages += exception.Message;
                    exception = exception.InnerException;
                    if (exception != null)
                    {
                        messages += "\r\n--\r\n";
                    }
                }
            }

            return messages;

            
        }

    }
}


namespace Themes
{
    /// <summary>
    /// Stores the active form styler and resource set that ApplyTheme picks. Both stay null until
    /// ApplyTheme has run.
    /// </summary>
    internal static class ThemeManager
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static wxBG1j7GQK7hoVQDmn.FormStyler currentTheme;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static ResourceManager themeResources;



        /// <summary>
        /// A theme index of 0 selects the light styler and resources. Any other value, including
        /// negative ones, selects dark. The static IsDarkTheme flag is set to match, because
        /// ButtonPainter reads it when it draws.
        /// </summary>
        internal static void ApplyTheme()
        {
            int themeIndex = IdPhotos.Properties.Settings.Default.uiColorTheme;

            if (themeIndex == 0)
            {
                SetCurrentTheme(new HFxqlIamyf1L6iBd55I.g80JuaaGSWxN4fRv2jM());
                SetThemeResources(new ResourceManager("IdPhotos.Themes.ModernLight", typeof(ThemeManager).Assembly));                    
                SkinPainting.ButtonPainter.IsDarkTheme = false;
            }
            else
            { 
                SetCurrentTheme(new akOysCaFb7tk6b07141.GHX1Lnaj6ZuJviCtDEK());
                SetThemeResources(new ResourceManager("IdPhotos.Themes.ModernDark", typeof(ThemeManager).Assembly));                    
                SkinPainting.ButtonPainter.IsDarkTheme = true;
            }

        }

        internal static wxBG1j7GQK7hoVQDmn.FormStyler GetCurrentTheme()
        {
            return currentTheme;
        }
        private static void SetCurrentTheme(wxBG1j7GQK7hoVQDmn.FormStyler theme)
        {
            currentTheme = theme;
        }

        private static void SetThemeResources(ResourceManager resources)
        {
            themeResources = resources;
        }

        /// <summary>
        /// Looks up an image by name in the current theme resources. A missing entry raises
        /// ArgumentException with the name, and an entry that is not a Bitmap fails the cast.
        /// Calling this before ApplyTheme dereferences a null ResourceManager.
        /// </summary>
        internal static Bitmap GetThemeImage(string name)
        {
            object obj = themeResources.GetObject(name);
            if (obj == null)
            {
                throw new ArgumentException(string.Format("Unable to load '{0}' image from resource", name));
            }


            return (Bitmap)obj;
        }
    }
}


namespace SkinPainting
{
    public partial class ButtonPainter : DevExpress.XtraEditors.Drawing.SkinEditorButtonPainter
    {
        /// <summary>
        /// Shared by every painter instance and set only by ThemeManager.ApplyTheme.
        /// </summary>
        public static bool IsDarkTheme;
        /// <summary>
        /// The border pen and back brush are created on first use and cleared by their setters, so
        /// the next draw rebuilds them with the new colour. The pressed brush and pen use fixed
        /// colours and are never cleared.
        /// </summary>
        private Pen borderPen;
        private Brush backBrush;
        private Brush pressedBrush;
        private Pen pressedPen;
        private Color borderColor;
        private Color customForeColor;
        /// <summary>
        /// Empty means "not yet captured". GetForeColor fills it from the skin on its first call,
        /// and SetCustomForeColor clears it again.
        /// </summary>
        private Color defaultForeColor = Color.Empty;
        private Color backColor;
        private bool hoverStyleEnabled;
        private ButtonStyle buttonStyle;
        private bool useCustomForeColor;

        public ButtonPainter(DevExpress.Skins.ISkinProvider provider)
            : base(provider)
        {
            
        }

        /// <summary>
        /// With a custom fore colour enabled, the custom colour is used only when the button is
        /// neither pressed nor hot. In those two states the captured skin colour is returned
        /// instead.
        /// </summary>
        protected override Color GetForeColor(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e)
        {
            if (defaultForeColor == Color.Empty)
            {
                defaultForeColor = base.GetForeColor(e);
            }
            if (GetUseCustomForeColor())
            {
                if ((e.State & ObjectState.Pressed) != ObjectState.Pressed && (e.State & ObjectState.Hot) != ObjectState.Hot)
                {
                    return customForeColor;
                }
                return defaultForeColor;
            }
            return base.GetForeColor(e);
        }

        /// <summary>
        /// Chooses how the button background is painted. Text-only drawing paints just the content,
        /// and style None uses the skin. Dark theme with hover styling and a state of exactly
        /// Pressed (ignoring Selected) gets a fixed grey fill and frame. Idle buttons get an
        /// optional back fill and, if Framed, a border. Any other state uses the skin.
        /// </summary>
        public override void DrawObject(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            base.UpdateButtonInfo(e);
            if (base.IsTextOnlyDrawing)
            {
                DrawContent(e);
                return;
            }
            if (GetBorderStyle() != ButtonStyle.None)
            {
                if (IsDarkTheme && GetHoverStyleEnabled() && (e.State & ~ObjectState.Selected) == ObjectState.Pressed)
                {
                    Color color = Color.FromArgb(90, 90, 90);
                    if (pressedBrush == null)
                    {
                        pressedBrush = new SolidBrush(color);
                    }
                    e.Graphics.FillRectangle(pressedBrush, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom));
                    if (pressedPen == null)
                    {
                        pressedPen = new Pen(Color.FromArgb(140, 140, 150));
                    }
                    // Width and height are reduced by 1 because DrawRectangle covers one extra
                    // pixel, which keeps the 1-pixel frame inside the bounds.
                    e.Graphics.DrawRectangle(pressedPen, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 1, e.Bounds.Height - 1));
                }
                else if ((e.State & ObjectState.Pressed) != ObjectState.Pressed && (e.State & ObjectState.Hot) != ObjectState.Hot)
                {
                    if (GetBackColor() != Color.Empty)
                    {
                        if (backBrush == null)
                        {
                            backBrush = new SolidBrush(GetBackColor());
                        }
                        e.Graphics.FillRectangle(backBrush, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom));
                    }
                    if (GetBorderStyle() == ButtonStyle.Framed)
                    {
                        if (borderPen == null)
                        {
                            borderPen = new Pen(GetBorderColor());
                        }
                        e.Graphics.DrawRectangle(borderPen, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 1, e.Bounds.Height - 1));
                    }
                }
                else
                {
                    DrawButton(e);
                }
            }
            else
            {
                DrawButton(e);
            }
            // Content is drawn last so that it sits on top of whichever background was painted.
            DrawContent(e);
        }

        
        public Color GetBorderColor()
        {
            return borderColor;
        }
        public void SetBorderColor(Color color)
        {
            borderColor = color;
            borderPen = null;
        }
        public ButtonStyle GetBorderStyle()
        {
            return buttonStyle;
        }
        public void SetBorderStyle(ButtonStyle style)
        {
            buttonStyle = style;
        }
        public bool GetUseCustomForeColor()
        {
            return useCustomForeColor;
        }
        public void SetUseCustomForeColor(bool value)
        {
            useCustomForeColor = value;
        }
        public Color GetCustomForeColor()
        {
            return customForeColor;
        }
        public void SetCustomForeColor(Color color)
        {
            customForeColor = color;
            defaultForeColor = Color.Empty;
        }
        public Color GetBackColor()
        {
            return backColor;
        }
        public void SetBackColor(Color color)
        {
            backColor = color;
            backBrush = null;
        }
        public bool GetHoverStyleEnabled()
        {
            return hoverStyleEnabled;
        }
        public void SetHoverStyleEnabled(bool value)
        {
            hoverStyleEnabled = value;
        }
    }
}


namespace ApplicationExceptions
{
	/// <summary>
	/// Exception type with the three usual constructors, each passing straight to its base type.
	/// </summary>
	public class ProcessingException : J5PdtLrucgoP6BA4X0C.qhY3pNrRPZatS9Katam
	{
        public ProcessingException()
            : base()
        {
        }       
        public ProcessingException(string message)
            : base(message)
        {
        }
        public ProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {	
        }
	}

}
	
namespace rlruJxr47ppChH2lq7u
{
    /// <summary>
    /// Derives directly from Exception and only forwards the standard constructors.
    /// </summary>
    public class BasicException : Exception
    {       

        public BasicException()
            : base()
        {
        }
        public BasicException(string message)
            : base(message)
        {
        }

        public BasicException(string message, Exception innerException)
            : base(message, innerException)
        {	
        }
	}
}


namespace xeNEtTgELGERiwFOrk7
{
    /// <summary>
    /// Shares its base type with ProcessingException and adds no members beyond the forwarding
    /// constructors.
    /// </summary>
    public class OperationException : J5PdtLrucgoP6BA4X0C.qhY3pNrRPZatS9Katam
    {
        public OperationException()
            : base()
        {
        }
        public OperationException(string message)
            : base(message)
        {
        }

        public OperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}



namespace WebLinks
{
    /// <summary>
    /// Opens links either directly or through a redirect URL carrying a user identifier. Failures
    /// are logged and reported to the user in a message box.
    /// </summary>
    internal static class WebHelper
    {
        /// <summary>
        /// On the one matching domain, the identifier is user@domain. Everywhere else it is a GUID
        /// created the first time one is needed and saved in settings, so the same value is reused
        /// on later runs.
        /// </summary>
        private static string GetUserIdentifier()
        {
            string userIdentifier;
            if (Environment.UserDomainName == "VENDOR-OFFICE")
            {
                userIdentifier = string.Format("{0}@{1}", Environment.UserName, Environment.UserDomainName);
            }
            else
            {
                if (IdPhotos.Properties.Settings.Default.GOServiceUserToken == Guid.Empty)
                {
                    IdPhotos.Properties.Settings.Default.GOServiceUserToken = Guid.NewGuid();
                    IdPhotos.Properties.Settings.Default.Save();
                }
                userIdentifier = IdPhotos.Properties.Settings.Default.GOServiceUserToken.ToString();
            }

            return userIdentifier;
        }

        public static void OpenGoLink(string link)
        {		
			// Only links starting with "http:", in any case, are opened as given. Anything else is
			// treated as a key for the redirect service.
			if(link.StartsWith("http:", StringComparison.InvariantCultureIgnoreCase))
			{
				OpenUrl(link);
			}
			else
			{
				// The key and identifier are lower-cased and URL-encoded, then joined with "&&".
				// For link "Help", the query starts "help&&".
				string trackedUrl = string.Format("http://go.vendor.example?{0}&&{1}", System.Web.HttpUtility.UrlEncode(link.ToLower()), System.Web.HttpUtility.UrlEncode(GetUserIdentifier().ToLower()));
                // This version has no user identifier. It is used only as the URL shown to the
                // user if opening the tracked URL fails.
                string plainUrl = string.Format("http://go.vendor.example?{0}", System.Web.HttpUtility.UrlEncode(link.ToLower()));
				OpenUrl(trackedUrl, plainUrl);
			}

        }

        public static void OpenTrackedLink(string link, string extraQuery)
		{			
			if(link.StartsWith("http:", StringComparison.InvariantCultureIgnoreCase))
			{
				OpenUrl(link);
			}
			else
			{
				string trackedUrl = string.Format("http://go.vendor.example?{0}&&{1}",System.Web.HttpUtility.UrlEncode(link.ToLower()),System.Web.HttpUtility.UrlEncode(GetUserIdentifier().ToLower()));
                string plainUrl = string.Format("http://go.vendor.example?{0}", System.Web.HttpUtility.UrlEncode(link.ToLower()));
                
                // The extra query is appended without encoding and only to the tracked URL, and
                // only when it is not blank.
                if(!string.IsNullOrWhiteSpace(extraQuery))
                {
                     trackedUrl = trackedUrl + "&" + extraQuery;
                     
                }
                OpenUrl(trackedUrl, plainUrl);
			}            

        }

        /// <summary>
        /// Hands the URL to the shell. On failure, the error is logged as "Runtime error" and a
        /// message box shows the fallback URL, or the original when no fallback was given.
        /// </summary>
        public static void OpenUrl(string url, string fallbackUrl = null)
        {            
			try 
			{
				Process.Start(url);
			}
			catch(Exception ex)
			{				
				ErrorReporting.ErrorReporter.LogException(ex, "Runtime error");
				// The decoded text is used as a format string whose {0} receives the URL.
				string message = Localization.StringDecoder.q7tuJLhOKZ(1, "+yXwTyA5/6JK9yzre6cEJLkD2mZLTMgJQ3SAx0fvx+A=");
				MessageBox.Show(string.Format(message, fallbackUrl ?? url), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);	
			}
        }
    }
}
