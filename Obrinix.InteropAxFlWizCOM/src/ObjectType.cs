/*
 * Object kinds passed to AddObject. Values start at 0 in declaration order, so reordering members
 * changes what the control receives.
 */
using System.Runtime.InteropServices;

namespace Obrinix
{
    [TypeIdentifier("19A2C3E4-BCB2-4792-8B58-50D133F3A536", "Obrinix.ObjectType")]
    public enum ObjectType
    {
        ObjectText,
        ObjectButton,
        ObjectCheckbox,
        ObjectSignature,
        ObjectInput,
        ObjectInputEcho,
        ObjectHash,
        ObjectImage,
        ObjectDisplayAtShutdown,
        ObjectInking,
        ObjectRadioButton,
    }
}
