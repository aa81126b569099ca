/*
 * Shows a bitmap as a borderless overlay that does not take focus, placed at its owner's top-left
 * corner. The constructor leaves the window invisible. setMessageImage sizes it to the image,
 * moves it onto the owner and makes it opaque, so Owner must be set before that call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrireNo.forms
{
    /// <summary>
    /// 付箋の左上にマーク(アラーム、子、親)を重ねて表示するフォームです。
    /// 持ち主の付箋フォームを Owner にして使います。
    /// </summary>
    public class HusenMessageForm : Form
    {
        public HusenMessageForm()
        {
            // 枠なし、タスクバーなし。背景色は TransparencyKey で抜くので、マークだけが見える。
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.Magenta;
            this.TransparencyKey = Color.Magenta;
            this.BackgroundImageLayout = ImageLayout.None;
            // Zero until setMessageImage raises it, so nothing shows before a mark is set.
            this.Opacity = 0.0;
        }

        /// <summary>
        /// 表示してもフォーカスを奪わない。
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// マークを付箋の左上に不透明で表示する。大きさはマークの画像に合わせる。
        /// </summary>
        /// <param name="image">表示するマーク</param>
        public void setMessageImage(Bitmap image)
        {
            this.BackgroundImage = image;
            this.ClientSize = image.Size;
            this.Left = Owner.Left;
            this.Top = Owner.Top;
            this.Opacity = 1.0;
            this.Show();
        }
    }
}
