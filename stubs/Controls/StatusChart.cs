// Stand-in for UI.StatusChart (an outside chart control that no registry serves). Nothing hands it values, so it
// samples a status of its own: the CPU load of this process, every Interval ms while started, and plots the last
// Range samples across its width; in 相对 (relative) mode the scale follows the highest sample shown, in 绝对
// (absolute) mode it is 0-100 %.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    public class StatusChart : Control
    {
        public enum ChartMode { 相对, 绝对 }

        readonly Timer sampleTimer = new Timer();
        readonly List<float> samples = new List<float>();
        TimeSpan lastCpu;
        DateTime lastTime;

        public StatusChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Interval = 1000;
            Range = 100;
            sampleTimer.Tick += delegate { Sample(); };
        }

        public ChartMode Mode { get; set; }
        /// <summary>How many samples the chart shows.</summary>
        public int Range { get; set; }
        public BorderStyle BorderStyle { get; set; }

        public int Interval
        {
            get { return sampleTimer.Interval; }
            set { sampleTimer.Interval = Math.Max(1, value); }
        }

        public void Start()
        {
            lastCpu = Process.GetCurrentProcess().TotalProcessorTime;
            lastTime = DateTime.Now;
            sampleTimer.Start();
        }

        public void Stop()
        {
            sampleTimer.Stop();
        }

        void Sample()
        {
            TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
            DateTime now = DateTime.Now;
            double wall = (now - lastTime).TotalMilliseconds * Environment.ProcessorCount;
            samples.Add(wall > 0 ? (float)Math.Min(100, 100 * (cpu - lastCpu).TotalMilliseconds / wall) : 0f);
            lastCpu = cpu;
            lastTime = now;
            while (samples.Count > Math.Max(2, Range)) samples.RemoveAt(0);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != BorderStyle.None) e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            if (samples.Count < 2) return;
            float top = 100f;
            if (Mode == ChartMode.相对)
            {
                top = 1f;
                foreach (float s in samples) top = Math.Max(top, s);
            }
            float step = (float)Width / (Math.Max(2, Range) - 1);
            PointF[] points = new PointF[samples.Count];
            for (int i = 0; i < samples.Count; i++)
            {
                points[i] = new PointF(Width - (samples.Count - 1 - i) * step, Height - 1 - samples[i] / top * (Height - 2));
            }
            e.Graphics.DrawLines(Pens.Lime, points);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) sampleTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
