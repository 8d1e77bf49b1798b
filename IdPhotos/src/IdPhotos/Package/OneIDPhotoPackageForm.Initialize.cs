using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


using MelnoLia.Documents;
using MelnoLia.Drawing;
using MelnoLia.Portraits;
using MelnoLia.Imaging;

using IdPhotos.Documents;
using IdPhotos.Package;
using IdPhotos.Package.IDService;
using IdPhotos.Nesting;


namespace IdPhotos.Package
{
}
