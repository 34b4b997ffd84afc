// Stand-in for the Touchless webcam library (Touchless.Vision.Camera, Touchless.Vision.Contracts), which drives a
// real webcam through DirectShow on Windows: lists one generated camera and raises NewFrame at the set rate from a
// background thread, each time with a new generated picture (a gradient, a moving mark and the time).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using Touchless.Vision.Contracts;

namespace Touchless.Vision.Contracts
{
    public class Frame
    {
        public Frame(Bitmap image) { Image = image; }
        public Bitmap Image { get; }
    }

    public interface IFrameSource
    {
        event Action<IFrameSource, Frame, double> NewFrame;
        bool StartFrameCapture();
        void StopFrameCapture();
    }
}

namespace Touchless.Vision.Camera
{
    public class Camera : IDisposable
    {
        private Thread thread;
        private volatile bool running;

        internal Camera(string name) { Name = name; }

        public string Name { get; }
        public int CaptureWidth { get; set; } = 640;
        public int CaptureHeight { get; set; } = 480;
        public int Fps { get; set; } = 30;

        internal event Action<Bitmap> Captured;

        internal void Start()
        {
            if (running) return;
            running = true;
            thread = new Thread(Run) { IsBackground = true, Name = Name };
            thread.Start();
        }

        internal void Stop()
        {
            running = false;
            if (thread != null && thread != Thread.CurrentThread) thread.Join(1000);
            thread = null;
        }

        private void Run()
        {
            var clock = Stopwatch.StartNew();
            for (int n = 0; running; n++)
            {
                Bitmap image = Draw(n);
                if (running) Captured?.Invoke(image);
                // Frames left behind hold native memory that the collector does not see: collect about once a second.
                if (n % Math.Max(1, Fps) == 0) GC.Collect();
                Thread.Sleep(Math.Max(0, (int)((n + 1) * 1000L / Math.Max(1, Fps) - clock.ElapsedMilliseconds)));
            }
        }

        private Bitmap Draw(int n)
        {
            int w = CaptureWidth, h = CaptureHeight;
            var image = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(image))
            using (var back = new LinearGradientBrush(new Rectangle(0, 0, w, h), Color.SteelBlue, Color.DarkSlateGray, 45f))
            using (var font = new Font(FontFamily.GenericSansSerif, 12f))
            {
                g.FillRectangle(back, 0, 0, w, h);
                int x = n * 8 % Math.Max(1, w), y = h / 2 + (int)(h / 4 * Math.Sin(n / 10.0));
                g.FillEllipse(Brushes.Orange, x - 10, y - 10, 20, 20);
                g.DrawString(Name + "  " + DateTime.Now.ToString("HH:mm:ss.f") + "  #" + n, font, Brushes.White, 8, 8);
            }
            return image;
        }

        public override string ToString() { return Name; }

        public void Dispose() { Stop(); }
    }

    public static class CameraService
    {
        public static IList<Camera> AvailableCameras
        {
            get { return new List<Camera> { new Camera("Generated Camera") }; }
        }
    }

    public class CameraFrameSource : IFrameSource
    {
        private DateTime last = DateTime.Now;

        public CameraFrameSource(Camera camera)
        {
            Camera = camera;
            Camera.Captured += OnCaptured;
        }

        public Camera Camera { get; }

        public event Action<IFrameSource, Frame, double> NewFrame;

        public bool StartFrameCapture()
        {
            Camera.Start();
            return true;
        }

        public void StopFrameCapture() { Camera.Stop(); }

        private void OnCaptured(Bitmap image)
        {
            DateTime now = DateTime.Now;
            double fps = 1000.0 / Math.Max(1.0, (now - last).TotalMilliseconds);
            last = now;
            NewFrame?.Invoke(this, new Frame(image), fps);
        }
    }
}
