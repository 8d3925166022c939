/*
 * Renders a 100-pixel bar showing a value as a share of a total, with optional text details, as
 * HTML. Render computes value divided by total and uses the Yellow CSS class above
 * YellowBarThreshold and Cyan otherwise. It writes the percentage and a filled inner div, then,
 * with ShowDetails, the value and total scaled to larger units. ToHtml renders the same markup
 * into a string. Nothing is written when both numbers are null or NaN.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using WellaNor.Web.Data;
using System.Drawing;

namespace WellaNor.Web.Controls {
    public class HorizontalBar : Control {
		private float _yellowBarThreshold = 1.0f;
        private float? _value;
        private float? _total;
		private string _tooltip;
        private UnitOfMeasure _baseUnit;
        private bool _showDetails = true;
        private static readonly Size s_barSize = new Size(100, 13);

		public float YellowBarThreshold { get { return _yellowBarThreshold; } set { _yellowBarThreshold = value; } }

        public float? Value {
            get { return _value; }
            set { _value = value; }
        }

        public float? Total {
            get { return _total; }
            set { _total = value; }
        }

        public string Tooltip {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        public UnitOfMeasure BaseUnit {
            get { return _baseUnit; }
            set { _baseUnit = value; }
        }

        public bool ShowDetails {
            get { return _showDetails; }
            set { _showDetails = value; }
        }

        public string ToHtml() {
            using (var writer = new StringWriter()) {
                using (var htmlWriter = new HtmlTextWriter(writer)) {
                    RenderControl(htmlWriter);
                }
                return writer.ToString();
            }
        }

        protected override void Render(HtmlTextWriter writer) {
            var hasValue = Value != null && !Single.IsNaN(Value.Value);
            var hasTotal = Total != null && !Single.IsNaN(Total.Value);
            if (!hasValue && !hasTotal)
                return;
			
            float ratio;
            // With only one side known the ratio is NaN, which compares false to the threshold
            // (Cyan), draws a zero-width bar and writes &nbsp; instead of a percentage.
            if (!hasValue || !hasTotal)
                ratio = Single.NaN;
            else
                ratio = Value.Value/Total.Value;

			string barStatus;
			if (ratio > YellowBarThreshold) {
				barStatus = "Yellow";
			}
			else {
				barStatus = "Cyan";
			}

        	// Example: value 30 and total 40 give ratio 0.75 and a 75px bar; a ratio of 1.5 is
        	// capped at 100px. A positive value over a zero total gives infinity, which draws
        	// 100px but shows no percentage.
        	var barWidth = (int) Math.Round(Math.Min(Single.IsNaN(ratio) ? 0.0f : ratio*s_barSize.Width, s_barSize.Width));

			writer.Write("<div class='HorizontalBar HorizontalBar{0}' title=\"{1}\">", barStatus, HttpUtility.HtmlAttributeEncode(Tooltip ?? String.Empty));
            writer.Write("<div class='BarContainer'>");
            if (!Single.IsNaN(ratio) && !Single.IsInfinity(ratio))
                writer.Write(Resources.Labels.ValuePercent, (ratio*100.0f).ToString("n0"));
            else
                writer.Write("&nbsp;");
            writer.Write("<div class='Bar'><div style='width:{0}px;'></div></div>", barWidth);
            writer.Write("</div>");

            if (ShowDetails) {
                if (hasValue || hasTotal) {
                    writer.Write("<div class='BarDetails'>");
                    if (hasValue)
                        writer.Write(Resources.Labels.ValuePortion, ScaleAndFormatNumber(Value.Value), (hasTotal ? ScaleAndFormatNumber(Total.Value) : Resources.Labels.Unknown));
                    else
                        writer.Write(ScaleAndFormatNumber(Total.Value));
                    writer.Write("</div>");
                }
            }

            writer.Write("</div>");
        }

        protected string ScaleAndFormatNumber(float value) {
            // Infinity prints the Unlimited label before any scaling.
            if (Single.IsInfinity(value))
                return Resources.Labels.Unlimited;

            var unit = BaseUnit;
            // Divides by 1024 while the value exceeds 1000, with unit++ stepping to the next enum
            // member and stopping at PB; for example, 1536 starting from MB becomes 1.5 in the
            // next unit.
            if (unit != UnitOfMeasure.None)
                while (unit < UnitOfMeasure.PB && value > 1000) {
                    value /= 1024;
                    unit++;
                }

            // Plain numbers and MB are shown whole; other units keep one decimal. Unit labels come
            // from the enum's localized name.
            switch (unit) {
                case UnitOfMeasure.None:
                    return value.ToString("n0");

                case UnitOfMeasure.MB:
                    return string.Format(Resources.Labels.ValueWithLabel, value.ToString("n0"), unit.Localize());

                default:
                    return string.Format(Resources.Labels.ValueWithLabel, Math.Round(value, 1), unit.Localize());
            }
        }
    }
}
