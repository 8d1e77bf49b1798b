/*
 * Gates parts of the application behind a user password and a separate administrator password,
 * keeping only their hashes and the per-feature "password required" flags in the application
 * settings. StorePassword hashes through HashPassword and saves, and VerifyPassword hashes the
 * input the same way and compares it with the stored string. The HasUserPassword and
 * HasAdminPassword checks decide whether any prompt is shown at all. ThrowIfAccessDenied and
 * IsAccessGranted hand the actual asking to AccessControl.PasswordPrompt.Request and act on its
 * boolean answer.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using IdPhotos.Properties;

namespace PasswordProtection
{
    public static class PasswordGate
    {
        /// <summary>
        /// Generate a hash from the password
        /// </summary>
        /// <param name="password">entered password</param>
        public static string HashPassword(string password)
        {
            // A null or empty password yields an empty string, which HasUserPassword and
            // HasAdminPassword read as "no password set", so storing an empty password turns that
            // gate off.
            if (string.IsNullOrEmpty(password)) { return string.Empty; }

            using (var hmac = new HMACMD5(new byte[] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 }))
            {
                // A fixed suffix is appended before UTF-8 encoding, so the same input always
                // produces the same hash and VerifyPassword can compare plain strings.
                var passwordBytes = Encoding.UTF8.GetBytes(password + "%PWDS");
                var hashBytes = hmac.ComputeHash(passwordBytes);
                // The 16-byte HMAC-MD5 result becomes a 24-character Base64 string, which is the
                // form kept in the settings.
                var hash = Convert.ToBase64String(hashBytes);
                return hash;
            }
        }

        /// <summary>
        /// True if enabled
        /// </summary>
        public static bool HasUserPassword()
        {
            // Trimming makes a whitespace-only stored hash count as unset.
            return !string.IsNullOrEmpty(Settings.Default.UserPasswordHash.Trim());
        }

        /// <summary>
        /// True if the settings (administrator) password is set
        /// </summary>
        public static bool HasAdminPassword()
        {
            return !string.IsNullOrEmpty(Settings.Default.adminPasswordHash.Trim());
        }

        public static bool IsPasswordRequiredForSettings()
        {
            // The flags are stored as integers, and only exactly 1 means a password is required.
            return Settings.Default.UsePasswordForSettings == 1;
        }

        public static void SetPasswordRequiredForSettings(bool enabled)
        {
            // The settings are written and saved only when enabling a flag that is not already 1,
            // so repeated calls cause no extra save.
            if (enabled && Settings.Default.UsePasswordForSettings != 1)
            {
                Settings.Default.UsePasswordForSettings = 1;
                Settings.Default.Save();
            }
        }

        public static bool IsPasswordRequiredForStatistics()
        {
            return Settings.Default.UsePasswordForStatistics == 1;
        }

        public static void SetPasswordRequiredForStatistics(bool enabled)
        {
            if (enabled && Settings.Default.UsePasswordForStatistics != 1)
            {
                Settings.Default.UsePasswordForStatistics = 1;
                Settings.Default.Save();
            }
        }

        public static bool IsPasswordRequiredForClose()
        {
            return Settings.Default.UsePasswordForClose == 1;
        }

        public static void SetPasswordRequiredForClose(bool enabled)
        {
            if (enabled && Settings.Default.UsePasswordForClose != 1)
            {
                Settings.Default.UsePasswordForClose = 1;
                Settings.Default.Save();
            }
        }

        public static bool IsPasswordRequiredForLicense()
        {
            return Settings.Default.UsePasswordForLicense == 1;
        }

        public static void SetPasswordRequiredForLicense(bool enabled)
        {
            if (enabled && Settings.Default.UsePasswordForLicense != 1)
            {
                Settings.Default.UsePasswordForLicense = 1;
                Settings.Default.Save();
            }
        }

        public static bool IsPasswordRequiredForStart()
        {
            return Settings.Default.UsePasswordForStart == 1;
        }

        public static void SetPasswordRequiredForStart(bool enabled)
        {
            if (enabled && Settings.Default.UsePasswordForStart != 1)
            {
                Settings.Default.UsePasswordForStart = 1;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Passwort eingeben
        /// </summary>
        public static bool VerifyPassword(string password, bool admin = false)
        {
            // Empty input is rejected before hashing, because its hash would be the empty string
            // and would match an unset stored hash.
            if (string.IsNullOrEmpty(password)) { return false; }

            var passwordHash = HashPassword(password);
            // The admin argument chooses which stored hash the input must equal.
            return passwordHash == (admin ? Settings.Default.adminPasswordHash : Settings.Default.UserPasswordHash);
        }

        /// <summary>
        /// Passwort speichern
        /// </summary>
        public static void StorePassword(string password, bool admin = false)
        {
            // Only the hash is kept, and Save persists it at once.
            if (admin)
                Settings.Default.adminPasswordHash = HashPassword(password);
            else
                Settings.Default.UserPasswordHash = HashPassword(password);
            Settings.Default.Save();
        }

        public static void ThrowIfAccessDenied()
        {
            // Only the user password is considered here; with none set, the method returns without
            // prompting.
            if (HasUserPassword())
            {
                if (!AccessControl.PasswordPrompt.Request(null))
                    throw new AccessDeniedException();
            }
        }

        /// <summary>
        /// Asks for the password a choice of the settings' admin page names (0: none, 1: the user
        /// password, 2: the settings password); true when none is asked or the right one is given.
        /// </summary>
        public static bool IsAccessGrantedFor(int usePassword)
        {
            // For example, 0 or -1 grants access without a prompt, and 2 asks for the admin
            // password. Both 1 and any other positive value, such as 3, ask for the user password.
            return usePassword <= 0 || IsAccessGranted(usePassword == 2);
        }

        public static bool IsAccessGranted(bool admin = false)
        {
            // If no password of the chosen kind is set, access is granted without asking.
            if (admin ? HasAdminPassword() : HasUserPassword())
            {
                return AccessControl.PasswordPrompt.Request(null, admin);
            }
            return true;
        }
    }
}
