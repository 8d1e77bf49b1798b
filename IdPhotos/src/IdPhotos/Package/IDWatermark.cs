using MelnoLia.Portraits;
using MelnoLia.Documents;

using MelnoLia.Imaging;
using MelnoLia.Units;

using System.Drawing.Drawing2D;


namespace IdPhotos.Package
{
}
