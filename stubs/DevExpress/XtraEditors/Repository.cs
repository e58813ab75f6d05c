// Stand-in for DevExpress.XtraEditors.Repository's editor settings: plain components holding
// what the designers give them (the grid stand-in reads the hyperlink's Name and Image).
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public virtual bool AutoHeight { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
    }
}
