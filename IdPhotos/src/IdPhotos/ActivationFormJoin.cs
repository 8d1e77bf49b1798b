namespace IdPhotos
{
    /// <summary>
    /// The main window's activation window: the wizard of Licensing.Activation.ActivationForm
    /// over the program's licence object (IdPhotos/ActivationForm.cs is an older copy of it and
    /// stays out of the build). Licence runs the whole wizard; Unlock asks for a new activation
    /// code for the stored serial number.
    /// </summary>
    public class ActivationForm : Licensing.Activation.ActivationForm
    {
        public enum Mode
        {
            Licence,
            Unlock
        }

        public ActivationForm(LIC3.LicenceObject licObject, Mode mode)
            : base(new Licensing.LicenseService(licObject), mode == Mode.Unlock ? Licensing.Activation.ActivationMode.ChangeOnlyKey : Licensing.Activation.ActivationMode.Licence)
        {
        }
    }
}
