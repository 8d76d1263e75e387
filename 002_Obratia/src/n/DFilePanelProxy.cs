/*
 * Handles disposal of a file panel proxy: explicit disposal first calls SaveEntFile and clears the
 * dialog, then disposes the owned NFilePanel even if saving throws.
 */
using System;
using DAK;

namespace n;

/// <summary>定型文ファイルパネルのプロキシ</summary>
partial class DFilePanelProxy : IDisposable
{
    /// <summary>このインスタンスの持ち主</summary>
    readonly NFilePanel mOwner = new NFilePanel();

    /// <summary>ファイルダイアログ</summary>
    Microsoft.Win32.SaveFileDialog? mDlg;

    #region Dispose pattern

    /// <summary>アンマネージドリソースの解放とマネージド リソースの解放を行います</summary>
    /// <param name="aDisposing">falseはファイナライザから呼ばれます</param>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose(bool aDisposing)
    {
        // Finalizer calls skip everything, because all the work here involves managed objects.
        if (!aDisposing) {
            return;
        }
        // The finally block still releases mOwner if SaveEntFile throws.
        try {
            SaveEntFile();
            mDlg = null;
        } finally {
            ((IDisposable)mOwner).Dispose();
        }
    }

    /// <summary>破棄</summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this); // ファイナライザを呼ばない
    }
    #endregion
}
