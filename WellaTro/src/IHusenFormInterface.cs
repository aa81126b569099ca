using System.Windows.Forms;

namespace WellaTro
{
    /// <summary>
    /// The input methods of a note window, so an ink control in this library can forward the
    /// mouse to the note without seeing its class.
    /// </summary>
    public interface IHusenFormInterface
    {
        void execMouseDown(MouseButtons mouseButton, int x, int y);
        void execMouseMove(MouseButtons mouseButton, int x, int y);
        void execMouseUp(MouseButtons mouseButton, int x, int y);
        void execMouseDoubleClick();
    }
}
