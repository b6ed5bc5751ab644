/*
 * Shape kinds for AddPrimitive. Values run from 0 in declaration order.
 */
using System.Runtime.InteropServices;

namespace Obrinix
{
    [TypeIdentifier("19A2C3E4-BCB2-4792-8B58-50D133F3A536", "Obrinix.PrimitiveType")]
    public enum PrimitiveType
    {
        PrimitiveLine,
        PrimitiveRectangle,
        PrimitiveEllipse,
    }
}
