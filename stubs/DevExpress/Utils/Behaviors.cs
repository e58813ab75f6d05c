// Stand-in for DevExpress.Utils.Behaviors.BehaviorManager (a designer-only component) and for
// the DevExpress namespaces that the screens import without using anything from them.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Win
{
    internal static class Marcador
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    internal static class Marcador
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class Marcador
    {
    }
}
