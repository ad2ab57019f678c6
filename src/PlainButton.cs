/*
 * Declares a sealed Button subclass that adds no members of its own.
 */
using System.Windows.Forms;

public sealed class PlainButton: Button
{

}
