using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SQLiteDataAdapter = System.Data.SQLite.SQLiteDataAdapter;

using IdPhotos.Documents;
using IdPhotos.Documents.Generic;
using IdPhotos.Generic;
using IdPhotos.Nesting;
using MelnoLia.Drawing;

using System.Xml.Serialization;

using MelnoLia.IO;
using MelnoLia.Units;
using MelnoLia.Imaging;

using IdPhotos.Nesting.Properties;
using IdPhotos.Package.IDService;
using IdPhotos.Package.Studio;

using MelnoLia.Documents;
using MelnoLia.IdPhotos;


namespace IdPhotos.Package
{
}
