// Stand-in for the controls of the absent RF_WinGraphicControlLib: plain WinForms controls with the properties the designer sets.
namespace RF_WinGraphicControlLib
{
    public class RFOriginalButton : System.Windows.Forms.Button
    {
        private bool m_SelectedActivePaint;

        /// <summary>The button is the selected one of its group: it is drawn with a frame.</summary>
        public bool SelectedActivePaint
        {
            get { return m_SelectedActivePaint; }
            set { m_SelectedActivePaint = value; Invalidate(); }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_SelectedActivePaint)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.OrangeRed, 3))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
                }
            }
        }
    }

    public class RFOriginalDataGridView : System.Windows.Forms.DataGridView
    {
        public bool ColumnHeaderGradation { get; set; }
        public System.Drawing.Color ColumnHeaderGradationEndColor { get; set; }
        public System.Drawing.Color ColumnHeaderGradationStartColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode ColumnHeaderLinearGradientMode { get; set; }

        /// <summary>Each row is at least as tall as its cell font needs: a row lower than its font shows no text.</summary>
        protected override void OnRowsAdded(System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            int height = DefaultCellStyle.Font.Height + 6;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                if (Rows[i].Height < height) Rows[i].Height = height;
            }
            base.OnRowsAdded(e);
        }
    }

    public class RFOriginalGraphicLine : System.Windows.Forms.Control
    {
        public System.Drawing.Color EndColor { get; set; }
        public System.Drawing.Color StartColor { get; set; }
    }

    public class RFOriginalLabel : System.Windows.Forms.Label
    {
        public System.Drawing.Text.TextRenderingHint SelectTextRendering { get; set; }
    }

    public class RFOriginalPanel : System.Windows.Forms.Panel
    {
        public enum TextArrangeType
        {
            AlignTop,
            VerticalCenterLeft,
            center,
        }
        public bool ActiveGradation { get; set; }
        public bool GradationText { get; set; }
        public bool ReverseGradation { get; set; }
        public string TitleText { get; set; }
        public System.Drawing.ContentAlignment TitleTextAlignment { get; set; }
        public RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType TitleTextArrangeType { get; set; }
        public System.Drawing.Point TitleTextLocation { get; set; }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(TitleText))
            {
                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, TitleText, Font, TitleTextLocation, ForeColor);
            }
        }
    }

}

namespace RF_WinGraphicControlLib.RF_GraphicControl { internal static class NamespaceMarker { } }
