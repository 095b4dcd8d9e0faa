/*
 * Combinable bit flags for popup animation. Roll is zero, so it sets no bit. Mask covers every bit
 * up to Blend but not SystemDefault, and None is -1, which has every bit set.
 */
using System;
using System.Windows.Forms;

namespace velvoVik.Editors.Popup {
    [Flags()]
    internal enum AnimationFlags {
        Roll = 0,
        HorizontalPositive = 0x00000001,
        HorizontalNegative = 0x00000002,
        VerticalPositive = 0x00000004,
        VerticalNegative = 0x00000008,
        Center = 0x00000010,
        Hide = 0x00010000,
        Activate = 0x00020000,
        Slide = 0x00040000,
        Blend = 0x00080000,
        Mask = 0x000FFFFF,
        SystemDefault = 0x00200000,
        None = -1
    }
}
