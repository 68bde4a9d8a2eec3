using System.ComponentModel;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A double-buffered TableLayoutPanel, so the wages grid does not flicker while its rows are
    /// rebuilt.
    /// </summary>
    public class DoubleBufferedTabelLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferedTabelLayoutPanel(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
        }
    }
}
