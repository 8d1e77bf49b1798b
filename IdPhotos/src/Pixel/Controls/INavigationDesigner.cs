using System.Windows.Forms;

namespace Pixel.Controls
{
    /// <summary>
    /// Page navigation a container's designer offers to the design surface (the notebook designers'
    /// verbs go through it).
    /// </summary>
    public interface INavigationDesigner
    {
        Control ActivePage { get; set; }
        void FirstPage();
        void LastPage();
        void NextPage(bool wrap);
        void PreviousPage();
    }
}
