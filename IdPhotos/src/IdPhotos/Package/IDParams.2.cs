using MelnoLia.Portraits;
using MelnoLia.Documents;
using MelnoLia.Units;
using MelnoLia.IO;
using MelnoLia.Imaging;
using IdPhotos.Documents;
using SELVEMEX;

using MathUtils;
using System.Drawing.Imaging;


namespace IdPhotos.Package
{
}
