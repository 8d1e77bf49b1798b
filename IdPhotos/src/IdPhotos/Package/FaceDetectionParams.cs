using AForge.Imaging.Filters;

namespace IdPhotos.Package
{
}
