using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace MDTC.Forms
{
    /// <summary>
    /// The body of the slider popup: a slider in raw device units, and the value it gives in display
    /// units.
    /// </summary>
    public class FormLimitValue : XtraUserControl
    {
        #region - Private Properties -

        private readonly TrackBarControl tbValue = new TrackBarControl { Dock = DockStyle.Fill };
        private readonly Label lbValue = new Label { Dock = DockStyle.Right, Width = 60, TextAlign = ContentAlignment.MiddleCenter };
        private double offset = 1d;

        #endregion

        #region - Constructor -

        public FormLimitValue()
        {
            Dock = DockStyle.Fill;
            Controls.Add(tbValue);
            Controls.Add(lbValue);
            tbValue.ValueChanged += (sender, e) => ShowValue();
        }

        #endregion

        #region - Public Properties -

        /// <summary>
        /// The scale between the raw slider value and the value shown; a raw 250 with an offset of
        /// 100 shows 2.5.
        /// </summary>
        public double Offset
        {
            get => offset;
            set
            {
                offset = value;
                ShowValue();
            }
        }

        #endregion

        private void ShowValue()
        {
            lbValue.Text = $"{tbValue.Value / Offset}";
        }
    }
}
