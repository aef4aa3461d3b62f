// Stand-in for LBSoft.IndustrialCtrls (an outside control library that no registry serves): the LED, the button,
// the digital meter and the knob the program uses, with only the members its files call.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LBSoft.IndustrialCtrls.Leds
{
    /// <summary>A round LED that is off, on or blinking.</summary>
    public class LBLed : Control
    {
        public enum LedState { Off, On, Blink }
        public enum LedStyle { Circular, Rectangular }
        public enum LedLabelPosition { Left, Top, Right, Bottom }

        readonly Timer blinkTimer = new Timer();
        LedState state;
        bool lit;

        public LBLed()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            LedColor = Color.Red;
            LedSize = new SizeF(14F, 14F);
            BlinkInterval = 500;
            blinkTimer.Tick += delegate { lit = !lit; Invalidate(); };
        }

        public int BlinkInterval { get; set; }
        public string Label { get; set; }
        public LedLabelPosition LabelPosition { get; set; }
        public Color LedColor { get; set; }
        public SizeF LedSize { get; set; }
        public object Renderer { get; set; }
        public LedStyle Style { get; set; }

        public LedState State
        {
            get { return state; }
            set
            {
                state = value;
                lit = value != LedState.Off;
                blinkTimer.Interval = Math.Max(1, BlinkInterval);
                blinkTimer.Enabled = value == LedState.Blink;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF led = new RectangleF((Width - LedSize.Width) / 2, (Height - LedSize.Height) / 2, LedSize.Width, LedSize.Height);
            using (Brush brush = new SolidBrush(lit ? LedColor : ControlPaint.Dark(LedColor, 0.5f)))
            {
                if (Style == LedStyle.Circular) e.Graphics.FillEllipse(brush, led);
                else e.Graphics.FillRectangle(brush, led);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) blinkTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace LBSoft.IndustrialCtrls.Buttons
{
    /// <summary>A round push button; while RepeatState is set and it is held, Click repeats.</summary>
    public class LBButton : UserControl
    {
        public enum ButtonState { Normal, Pressed }
        public enum ButtonStyle { Circular, Rectangular, Elliptical, Circle }

        readonly Timer repeatTimer = new Timer();

        public LBButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ButtonColor = Color.Red;
            RepeatInterval = 100;
            StartRepeatInterval = 500;
            repeatTimer.Tick += delegate
            {
                repeatTimer.Interval = Math.Max(1, RepeatInterval);
                OnClick(EventArgs.Empty);
            };
        }

        public Color ButtonColor { get; set; }
        public string Label { get; set; }
        public object Renderer { get; set; }
        public int RepeatInterval { get; set; }
        public bool RepeatState { get; set; }
        public int StartRepeatInterval { get; set; }
        public ButtonState State { get; set; }
        public ButtonStyle Style { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            State = ButtonState.Pressed;
            if (RepeatState)
            {
                repeatTimer.Interval = Math.Max(1, StartRepeatInterval);
                repeatTimer.Start();
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            State = ButtonState.Normal;
            repeatTimer.Stop();
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int side = Math.Min(Width, Height) - 2;
            Rectangle face = Style == ButtonStyle.Elliptical || Style == ButtonStyle.Rectangular
                ? new Rectangle(1, 1, Width - 2, Height - 2)
                : new Rectangle((Width - side) / 2, (Height - side) / 2, side, side);
            Color color = State == ButtonState.Pressed ? ControlPaint.Dark(ButtonColor) : ButtonColor;
            using (Brush brush = new SolidBrush(color))
            {
                if (Style == ButtonStyle.Rectangular) e.Graphics.FillRectangle(brush, face);
                else e.Graphics.FillEllipse(brush, face);
            }
            TextRenderer.DrawText(e.Graphics, Label, Font, face, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) repeatTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace LBSoft.IndustrialCtrls.Meters
{
    /// <summary>Shows Value through Format in large digits.</summary>
    public class LBDigitalMeter : Control
    {
        double value;
        string format = "0";

        public LBDigitalMeter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public object Renderer { get; set; }
        public bool Signed { get; set; }

        public string Format
        {
            get { return format; }
            set { format = value; Invalidate(); }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        /// <summary>The digits shown.</summary>
        string DisplayText
        {
            get
            {
                string text = Math.Abs(value).ToString(string.IsNullOrEmpty(format) ? "0" : format);
                return Signed ? (value < 0 ? "-" : "+") + text : text;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(6f, Height * 0.5f), FontStyle.Bold, GraphicsUnit.Pixel))
            {
                TextRenderer.DrawText(e.Graphics, DisplayText, font, ClientRectangle, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace LBSoft.IndustrialCtrls.Knobs
{
    public class LBKnobEventArgs : EventArgs
    {
    }

    /// <summary>A round knob; its centre and radius follow from its size, and dragging turns it.</summary>
    public class LBKnob : Control
    {
        public enum KnobStyle { Circular }

        float value;

        public LBKnob()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            MaxValue = 100F;
            StepValue = 1F;
            DrawRatio = 1F;
        }

        public float DrawRatio { get; set; }
        public Color IndicatorColor { get; set; }
        public float IndicatorOffset { get; set; }
        public Color KnobColor { get; set; }
        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public object Renderer { get; set; }
        public Color ScaleColor { get; set; }
        public float StepValue { get; set; }
        public KnobStyle Style { get; set; }

        public float Value
        {
            get { return value; }
            set { this.value = Math.Max(MinValue, Math.Min(MaxValue, value)); Invalidate(); }
        }

        RectangleF Face
        {
            get
            {
                float side = Math.Min(Width, Height) - 8;
                return new RectangleF((Width - side) / 2, (Height - side) / 2, side, side);
            }
        }

        /// <summary>Angle of a value, in degrees: MinValue at 135 (lower left), MaxValue at 405 (lower right).</summary>
        float AngleOf(float v)
        {
            return 135f + 270f * (v - MinValue) / Math.Max(1e-6f, MaxValue - MinValue);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RectangleF face = Face;
            if (face.Width <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen scale = new Pen(ScaleColor.IsEmpty ? Color.Green : ScaleColor, 2))
            {
                e.Graphics.DrawArc(scale, face, 135, 270);
            }
            RectangleF knob = RectangleF.Inflate(face, -face.Width * 0.15f, -face.Height * 0.15f);
            using (Brush brush = new SolidBrush(KnobColor.IsEmpty ? Color.Black : KnobColor))
            {
                e.Graphics.FillEllipse(brush, knob);
            }
            double angle = AngleOf(value) * Math.PI / 180;
            float radius = knob.Width / 2 - IndicatorOffset;
            PointF centre = new PointF(knob.X + knob.Width / 2, knob.Y + knob.Height / 2);
            using (Brush indicator = new SolidBrush(IndicatorColor.IsEmpty ? Color.Red : IndicatorColor))
            {
                e.Graphics.FillEllipse(indicator, centre.X + (float)(radius * Math.Cos(angle)) - 3, centre.Y + (float)(radius * Math.Sin(angle)) - 3, 6, 6);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left) return;
            double degrees = Math.Atan2(e.Y - Height / 2.0, e.X - Width / 2.0) * 180 / Math.PI;
            if (degrees < 135) degrees += 360;
            float v = MinValue + (float)((degrees - 135) / 270) * (MaxValue - MinValue);
            Value = StepValue > 0 ? (float)Math.Round(v / StepValue) * StepValue : v;
        }
    }
}
