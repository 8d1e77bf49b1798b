// Stand-in for the DevExpress WinForms library: a control's look-and-feel reached as its own LookAndFeel.
namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        public UserLookAndFeel LookAndFeel
        {
            get { return this; }
        }
    }
}
