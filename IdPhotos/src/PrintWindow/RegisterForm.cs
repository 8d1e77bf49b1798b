namespace IdPhotos
{
    /// <summary>
    /// The registration window the print window opens: the program's activation window over its
    /// licence object.
    /// </summary>
    public class RegisterForm : ActivationForm
    {
        public RegisterForm() : base(LIC3.PassfotoLicenceObject.Instance, Mode.Licence)
        {
        }
    }
}
