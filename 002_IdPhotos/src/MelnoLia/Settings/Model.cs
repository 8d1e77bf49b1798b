// The namespace MelnoLia.Settings.Model is imported by the document files; it holds no type they use.
namespace MelnoLia.Settings.Model
{
}
