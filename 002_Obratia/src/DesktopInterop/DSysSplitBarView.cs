/*
 * Records mouse presses on a WPF Canvas and disposes an owned SplitBarOwner along with itself.
 * Mouse-down stores the press point and captures the mouse, and mouse-up releases the capture.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace DesktopInterop
{
    public class DSysSplitBarView : Canvas, IDisposable
    {

        private readonly SplitBarOwner mOwner = new SplitBarOwner();
        private bool mIsVertical;
        private Point mDiff;

        public void MyMouseDown(object sender, MouseButtonEventArgs args)
        {
            Point point = args.GetPosition(this);

            // The point is relative to this canvas and is overwritten on each press.
            mDiff = point;
            // Capture sends later mouse events here, even outside the canvas, until MyMouseUp
            // releases it.
            Mouse.Capture(this);
        }

        public void MyMouseUp(object sender, MouseButtonEventArgs args)
        {
            Mouse.Capture(null);

            GC.KeepAlive(this);
        }
        public void ReleaseResources()
        {
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally disposes mOwner even if ReleaseResources throws.
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    ((IDisposable)this.mOwner).Dispose();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
