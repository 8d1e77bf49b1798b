using MelnoLia.Drawing;
using MelnoLia.Portraits;
using MelnoLia.Documents;
using MelnoLia.Units;
using AForge.Imaging.Filters;


namespace IdPhotos.Package
{
}
