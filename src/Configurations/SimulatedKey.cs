/*
 * Lists the keys that can be simulated; each member carries, in a Description attribute, the text
 * token that stands for that key, mostly a brace-wrapped key name.
 */
using System.ComponentModel;

namespace DorbeVex.Configurations;

/// <summary>
/// Members take values from 0 upward in declaration order, so inserting or reordering one shifts
/// every later value.
/// </summary>
public enum SimulatedKey
{
    [Description("{TAB}")] Tab,
    /// <summary>
    /// Space maps to a literal space character rather than a braced name.
    /// </summary>
    [Description(" ")] Space,
    [Description("{ENTER}")] Enter,
    [Description("{BACKSPACE}")] Backspace,
    [Description("{ESC}")] Escape,
    [Description("{DEL}")] Delete,
    [Description("{INS}")] Insert,
    [Description("{UP}")] Up,
    [Description("{DOWN}")] Down,
    [Description("{LEFT}")] Left,
    [Description("{RIGHT}")] Right,
    [Description("{HOME}")] Home,
    [Description("{END}")] End,
    [Description("{PGUP}")] PageUp,
    [Description("{PGDN}")] PageDown,
    [Description("{F1}")] F1,
    [Description("{F2}")] F2,
    [Description("{F3}")] F3,
    [Description("{F4}")] F4,
    [Description("{F5}")] F5,
    [Description("{F6}")] F6,
    [Description("{F7}")] F7,
    [Description("{F8}")] F8,
    [Description("{F9}")] F9,
    [Description("{F10}")] F10,
    [Description("{F11}")] F11,
    [Description("{F12}")] F12,
    [Description("{F13}")] F13,
    [Description("{F14}")] F14,
    [Description("{F15}")] F15,
    [Description("{F16}")] F16,
    [Description("{SCROLLLOCK}")] ScrollLock
}
