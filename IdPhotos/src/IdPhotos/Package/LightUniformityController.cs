using MelnoLia.Drawing;



namespace IdPhotos.Package
{
}
