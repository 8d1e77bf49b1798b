using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using SQLiteDataAdapter = System.Data.SQLite.SQLiteDataAdapter;

using System.Xml.Serialization;

using MelnoLia;
using MelnoLia.Units;
using MelnoLia.Drawing;
using MelnoLia.IO;
using MelnoLia.Documents;
using MelnoLia.Portraits;
using MelnoLia.Imaging;
using MelnoLia.PhotoProcesing;
using MelnoLia.ImageDrawing;
using MelnoLia.BitmapCreator;

using IdPhotos.Documents;
using IdPhotos.Documents.Generic;
using IdPhotos.Package;
using IdPhotos.Package.IDService;
using IdPhotos.Package.Camera;
using IdPhotos.Package.Studio;
using IdPhotos.Package.CustomerWorkroomTableAdapters;
using IdPhotos.CropApp;
using IdPhotos.Generic;
using Nest = IdPhotos.Nesting;

using MelnoLia.Portraits;
using MelnoLia.Documents;

using AForge.Imaging.Filters;
using MelnoLia.IdPhotos;
using SELVEMEX;
using System.Drawing.Text;


namespace IdPhotos.Package
{
}
