using System.Drawing.Imaging;
using MelnoLia.Drawing;
namespace IdPhotos.Package
{
}
