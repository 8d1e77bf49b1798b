using System.Security.Cryptography;

namespace MelnoLia.PhotoEditor.Tools
{
}
