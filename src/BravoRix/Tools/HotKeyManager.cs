/*
 * Binds keyboard shortcuts to actions on a Windows Forms form by subscribing to its KeyDown event.
 * Each handler calls IsHotkey to check the pressed key and modifier state before it runs the
 * action.
 */
using System;

using System.Windows.Forms;

namespace BravoRix.Tools
{
    /// <summary>
    /// 热键管理实现类
    /// </summary>
    class HotKeyManager
    {
        public static bool Enable = true;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddHotKey(Form form, Action function, Keys key,
            bool ctrl = false, bool shift = false, bool alt = false)
        {
            // Lets the form see key presses before the focused control does, so shortcuts work
            // wherever focus is.
            form.KeyPreview = true;
            form.KeyDown +=
                (object sender, KeyEventArgs e) =>
                {
                    if (IsHotkey(e, key, ctrl, shift, alt))
                    {
                        function();
                    }
                };
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsHotkey(KeyEventArgs eventData, Keys key,
            bool ctrl = false, bool shift = false, bool alt = false)
        {
            // Modifiers must match exactly, so a Ctrl+S hotkey does not fire on Ctrl+Shift+S.
            return (eventData.KeyCode == key &&
                eventData.Control == ctrl &&
                eventData.Shift == shift &&
                eventData.Alt == alt);
        }
    }
}
