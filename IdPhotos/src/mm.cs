/*
 * Declares three empty helper classes with no members; one of them is sealed.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;

class InternalHelperA
{
}

internal sealed class InternalHelperB
{
}

class InternalHelperC
{
}
