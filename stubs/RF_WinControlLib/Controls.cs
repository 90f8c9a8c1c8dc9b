// Stand-in for the controls of the absent RF_WinControlLib: plain WinForms controls with the properties the designer sets.
namespace System.Windows.Forms
{
    public class RFDataGridView : System.Windows.Forms.DataGridView
    {
        public bool ColumnHeaderGradation { get; set; }
        public System.Drawing.Color ColumnHeaderGradationEndColor { get; set; }
        public System.Drawing.Color ColumnHeaderGradationStartColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode ColumnHeaderLinearGradientMode { get; set; }
    }

    public class RFOriginalLabel : System.Windows.Forms.Label
    {
    }

    public class RFRichTextBox : System.Windows.Forms.RichTextBox
    {
    }

    public class RFRunModeButton : System.Windows.Forms.Button
    {
        public bool SelectedActivePaint { get; set; }
    }

}

// Namespaces of the absent RF_WinControlLib that src/ imports but uses no type of.
namespace RF_WinControlLib { internal static class NamespaceMarker { } }
namespace RF_WinControlLib.RFControl { internal static class NamespaceMarker { } }
namespace RF_WinControlLib.RF_WinFormControl { internal static class NamespaceMarker { } }
