internal class ModuleMarker
{
}
