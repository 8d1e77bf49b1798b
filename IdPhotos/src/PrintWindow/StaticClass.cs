using System;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>The program's common texts and its handling of an error met in a window.</summary>
    public static class StaticClass
    {
        public static readonly LngTable Commonstrs = new LngTable("Commonstrs");
        public static readonly LngTable prStrsManageCustomer = new LngTable("prStrsManageCustomer");

        /// <summary>Writes the error to the program's log and shows it.</summary>
        public static void ExceptionProcess(Exception exce)
        {
            ExceptionHelper.LogException(exce, "PrintChildForm");
            MessageBox.Show(exce.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
