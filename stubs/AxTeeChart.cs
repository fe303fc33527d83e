// Stand-in for the chart ActiveX control (a renderer, not rebuilt here). It keeps only what
// SelectDevice.CurveBind hands it: the series with their points, and the axis ranges, and draws
// each series as a plain line inside those ranges so that the curve can be seen.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeeChart
{
    public enum ESeriesClass { scFastLine }

    // Each step's value is its length in seconds.
    public enum EDateTimeStep { dtTenSeconds = 10 }
}

namespace AxTeeChart
{
    public class AxTChart : Control, ISupportInitialize
    {
        private readonly List<Series> series = new List<Series>();
        public readonly TitleInfo Header = new TitleInfo();
        public readonly LegendInfo Legend = new LegendInfo();
        public readonly PanelInfo Panel = new PanelInfo();
        public readonly AspectInfo Aspect = new AspectInfo();
        public readonly AxesInfo Axis = new AxesInfo();

        public void BeginInit() { }

        public void EndInit() { }

        public int AddSeries(TeeChart.ESeriesClass kind)
        {
            series.Add(new Series());
            return series.Count - 1;
        }

        public Series Series(int index)
        {
            return series[index];
        }

        public void RemoveSeries(int index)
        {
            series.RemoveAt(index);
        }

        /// <summary>The step as a fraction of a day, the unit of date values on the axis.</summary>
        public double GetDateTimeStep(TeeChart.EDateTimeStep step)
        {
            return (int)step / 86400.0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(ColorTranslator.FromOle((int)Panel.Color));
            if (Header.Visible)
            {
                g.DrawString(Header.Text.Value, Font, Brushes.Black, 5, 5);
            }
            Rectangle area = new Rectangle(Panel.MarginLeft + 40, 30, Width - Panel.MarginLeft - 160, Height - 70);
            g.DrawRectangle(Pens.Black, area);
            g.DrawString(Axis.Left.Maximum.ToString("0.#"), Font, Brushes.Black, Panel.MarginLeft, area.Top);
            g.DrawString(Axis.Left.Minimum.ToString("0.#"), Font, Brushes.Black, Panel.MarginLeft, area.Bottom - Font.Height);
            g.DrawString(System.DateTime.FromOADate(Axis.Bottom.Minimum).ToString(Axis.Bottom.Labels.DateTimeFormat), Font, Brushes.Black, area.Left, area.Bottom + 2);
            g.DrawString(System.DateTime.FromOADate(Axis.Bottom.Maximum).ToString(Axis.Bottom.Labels.DateTimeFormat), Font, Brushes.Black, area.Right - 80, area.Bottom + 2);
            Pen[] pens = { Pens.Red, Pens.Blue };
            g.SetClip(area);
            for (int s = 0; s < series.Count; s++)
            {
                List<PointF> points = new List<PointF>();
                foreach (KeyValuePair<double, double> p in series[s].Points)
                {
                    points.Add(new PointF(Axis.Bottom.Map(p.Key, area.Left, area.Right), Axis.Left.Map(p.Value, area.Bottom, area.Top)));
                }
                if (points.Count > 1)
                {
                    g.DrawLines(pens[s % pens.Length], points.ToArray());
                }
                if (Legend.Visible)
                {
                    g.DrawString(series[s].Title, Font, new SolidBrush(pens[s % pens.Length].Color), Width - 110, 5 + s * Font.Height);
                }
            }
        }
    }

    public class Series
    {
        public string Title;
        public readonly ValueList XValues = new ValueList();
        /// <summary>Pairs of X (date) and Y value, in the order they were added.</summary>
        public readonly List<KeyValuePair<double, double>> Points = new List<KeyValuePair<double, double>>();

        public void AddArray(int count, double[] y, double[] x)
        {
            for (int i = 0; i < count; i++)
            {
                Points.Add(new KeyValuePair<double, double>(x[i], y[i]));
            }
        }
    }

    public class ValueList
    {
        public bool DateTime;
    }

    public class TitleInfo
    {
        public bool Visible;
        public readonly TitleText Text = new TitleText();
    }

    public class TitleText
    {
        public string Value = "";

        public void set_ControlDefault(int index, string text)
        {
            Value = text;
        }
    }

    public class LegendInfo
    {
        public bool Visible;
        public bool CheckBoxes;
    }

    public class PanelInfo
    {
        public int MarginLeft;
        public uint Color = 0xFFFFFF;
    }

    public class AspectInfo
    {
        public bool View3D;
    }

    public class AxesInfo
    {
        public readonly AxisInfo Left = new AxisInfo();
        public readonly AxisInfo Bottom = new AxisInfo();
    }

    public class AxisInfo
    {
        public readonly AxisLabels Labels = new AxisLabels();
        public double Increment;
        public double Minimum;
        public double Maximum;

        public void SetMinMax(double min, double max)
        {
            Minimum = min;
            Maximum = max;
        }

        /// <summary>Places a value of this axis between the pixel positions of its minimum and maximum.</summary>
        public float Map(double value, int from, int to)
        {
            double span = Maximum - Minimum;
            return (float)(from + (span == 0 ? 0 : (value - Minimum) / span) * (to - from));
        }
    }

    public class AxisLabels
    {
        public string DateTimeFormat;
        public bool Multiline;
    }
}
