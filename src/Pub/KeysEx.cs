/*
 * Tests key combinations held in Keys values and reads the live Shift state.
 */
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 按键辅助类
    /// </summary>
    public static class KeysEx
    {
        /// <summary>
        /// 组合键keyData中是否包含key(修饰键或按键码)
        /// </summary>
        public static bool ContainsKey(Keys keyData, Keys key)
        {
            // Modifier keys are matched by their bits, so Keys.Control is found in
            // Control|Shift|S; any other key is compared with the key code part, so Keys.S matches
            // Shift|S.
            if ((key & Keys.Modifiers) != 0)
                return (keyData & key) == key;
            return (keyData & Keys.KeyCode) == key;
        }

        /// <summary>
        /// Shift键当前是否按下
        /// </summary>
        public static bool IsShiftPressed
        {
            get { return (Control.ModifierKeys & Keys.Shift) == Keys.Shift; }
        }
    }
}
