using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using SQLiteDataAdapter = System.Data.SQLite.SQLiteDataAdapter;

using MelnoLia.ImageDrawing;
using MelnoLia.BitmapCreator;

using IdPhotos.Documents;
using IdPhotos.Documents.Generic;
using IdPhotos.CropApp;
using IdPhotos.CropApp.Detection;
using IdPhotos.Package.Camera;
using IdPhotos.Package.Settings;
using IdPhotos.Package.IDService;
using IdPhotos.Package.Studio;
using IdPhotos.Package.CustomerWorkroomTableAdapters;
using IdPhotos.Generic;

using MelnoLia.Imaging;
using MelnoLia.IO;
using MelnoLia.Units;
using Nest = IdPhotos.Nesting;

using MelnoLia.Portraits;
using MelnoLia.Documents;
using SELVEMEX;
using MelnoLia.PhotoProcesing;
using MathUtils;


namespace IdPhotos.Package
{
}
