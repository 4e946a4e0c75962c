/*
 * Restricts a TextBox to unsigned decimal input. Key presses other than digits, backspace and a
 * single non-leading dot are swallowed, and paste messages are dropped before the base window
 * procedure sees them. The two value properties parse the trimmed text and return the type's
 * MinValue when parsing fails.
 */
using System;
using System.Windows.Forms;

namespace SQLReport.Main
{
    /// <summary>
    /// 数値入力に適したテキストボックスを表します。
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// 貼り付け (Ctrl+V) メッセージを表します。
        /// </summary>
        private const int WM_PASTE = 0x0302;

        /// <summary>
        /// ウィンドウ メッセージを処理します。
        /// </summary>
        /// <param name="m">処理する Windows メッセージ。</param>
        protected override void WndProc(ref Message m)
        {
            // Returning without calling the base procedure discards the paste, so clipboard text
            // cannot get past the key filter below.
            if (m.Msg == WM_PASTE)
            {
                // 貼り付けを無効化
                return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 現在の値を表す 10 進数を取得します。値が取得できなかった場合、
        /// decimal.MinValue が返ります。
        /// </summary>
        public decimal ValueDecimal
        {
            get
            {
                decimal ret;
                // Empty or whitespace-only text also fails TryParse, so a box holding only spaces
                // yields decimal.MinValue rather than zero.
                return decimal.TryParse(Text.Trim(), out ret) ? ret : decimal.MinValue;
            }
        }

        /// <summary>
        /// 現在の値を表す整数を取得します。値が取得できなかった場合、0x80000000 が返ります。
        /// </summary>
        public int Value
        {
            get
            {
                int ret = 0;
                // On failure this returns int.MinValue, which is the 0x80000000 in the summary.
                // Text such as "1.5", which the key filter permits, also fails here.
                return int.TryParse(Text.Trim(), out ret) ? ret : int.MinValue;
            }
        }

        /// <summary>
        /// KeyPress イベントを発生させます。
        /// </summary>
        /// <param name="e"><see cref="E:System.Windows.Forms.Control.KeyPress"/> のデータを格納している KeyPressEventArgs。</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.KeyChar == '.')
            {
                // A dot is rejected if the text already has one or the box is empty, so "3." can
                // be typed but ".5" and "3.." cannot.
                if (this.Text.IndexOf(".") >= 0 || this.Text.Length == 0)
                {
                    e.Handled = true;
                }
            }
            else if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
            }
            else if (e.KeyChar == '\x8')
            {
            }
            else
            {
                // Every other character, including '-', is marked handled and never reaches the
                // text.
                e.Handled = true;
            }
        }
    }
}
