using System;

namespace MelnoLia.BurnManager
{
    public delegate void BeginBurnDelegate();

    public delegate void BurnProcessCompleteDelegate(bool success);

    public delegate void BurnProcessProgressDelegate(int percent, BurnManager.BurnProgress progress, string message);

    /// <summary>
    /// Pairs the exception with an ErrorCode, so handlers can branch without inspecting the
    /// exception type.
    /// </summary>
    public delegate void ThrowExceptionDelegate(Exception exception, BurnManager.ErrorCode errorCode);

    public delegate void DetectionFinishDelegate(bool ready, Exception error);

    public delegate void MediaStatusChangedDelegate(bool inserted);
}
