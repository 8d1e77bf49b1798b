namespace Licensing.Activation
{
    /// <summary>
    /// Licence: the full wizard (serial number, licence code, activation code). ChangeOnlyKey:
    /// a new activation code for the stored serial number (renewal, reactivation). MultiUser:
    /// the wizard for a multi-user licence.
    /// </summary>
    public enum ActivationMode
    {
        Licence,
        ChangeOnlyKey,
        MultiUser
    }
}
