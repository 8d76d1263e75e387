namespace n;

partial class DFilePanelProxy
{
    /// <summary>定型文ファイルを保存します</summary>
    void SaveEntFile()
    {
        // Every other copy of this proxy runs an empty step in this place (Cleanup, Release,
        // ReleaseResources): the proxy holds no entries of its own to write.
    }
}
