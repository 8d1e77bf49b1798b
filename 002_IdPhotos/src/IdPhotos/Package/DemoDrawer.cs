using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using SQLiteDataAdapter = System.Data.SQLite.SQLiteDataAdapter;
using SQLiteConnection = System.Data.SQLite.SQLiteConnection;

using IdPhotos.Documents;
using IdPhotos.Documents.Generic;
using IdPhotos.Package;
using IdPhotos.Package.IDService;
using IdPhotos.Package.CustomerWorkroomTableAdapters;
using IdPhotos.Generic;
using MelnoLia.Imaging;
using MelnoLia.IdPhotos;

namespace IdPhotos.Package
{
    internal class DemoDrawer
    {
        /// <summary>
        /// Always returns zero whatever the millimeters or DPI, so any size built from it is zero.
        /// </summary>
        private static int MMToPixels( double value, double drawDPI )
        {
            return 0;
        }

        public static void Draw( Graphics g, Rectangle drawRect )
        {
        }

        public static void Draw( Bitmap bmp, Rectangle drawRect )
        {
        }

        /// <summary>
        /// This overload takes no rectangle and does nothing. The other overloads also draw
        /// nothing.
        /// </summary>
        public static void Draw( Bitmap bmp )
        {
        }
    }
}
