using System;

namespace PasswordProtection
{
    /// <summary>Thrown by PasswordGate.ThrowIfAccessDenied when the password is not given.</summary>
    public class AccessDeniedException : Exception
    {
    }
}
