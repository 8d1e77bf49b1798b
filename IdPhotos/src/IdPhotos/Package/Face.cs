namespace IdPhotos.Package
{
}
