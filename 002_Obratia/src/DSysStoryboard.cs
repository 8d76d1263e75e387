/*
 * Ties a WPF storyboard to a native completion holder. A completion handler invokes the holder and
 * then releases it, and disposal releases it otherwise. Each path nulls the pointer afterward, so
 * the holder is released at most once.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using NativeLayouts;

public class DSysStoryboard : Storyboard, IDisposable
{
    public unsafe br.DStoryboardCompletionHolder* pHolder;
    unsafe void DisposeHolder()
    {
        if (pHolder != null)
        {
            br.DStoryboardCompletionHolder* p = this.pHolder;
            void* p2 = (p != null) ? Module1.ReleaseStoryboardCompletionHolder(p, 1U) : null;
            this.pHolder = null;
        }
    }
    unsafe void DisposeW()
    {
        if (pHolder != null)
        {
            br.DStoryboardCompletionHolder* p = this.pHolder;
            void* p2 = (p != null) ? Module1.ReleaseStoryboardCompletionHolder(p, 1U) : null;
            this.pHolder = null;
        }

    }
    public unsafe void OnCompleted(object sender, EventArgs e)
    {
        // The holder is invoked and released only if Module1.xsh also returns true; otherwise it
        // stays owned until Dispose.
        if (this.pHolder != null && Module1.xsh((MapHandle*)this.pHolder))
        {
            Module1.InvokeStoryboardCompletion((ItemList*)this.pHolder);
            br.DStoryboardCompletionHolder* p = this.pHolder;
            void* p2 = (p != null) ? Module1.ReleaseStoryboardCompletionHolder(p, 1U) : null;
            this.pHolder = null;
        }
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches run the same release steps, so explicit and non-explicit disposal free the
        // holder alike.
        if (disposing)
        {
            this.DisposeHolder();
        }
        else
        {
            this.DisposeW();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        // Keeps this object reachable until the release above has finished.
        GC.KeepAlive(this);
    }
}
