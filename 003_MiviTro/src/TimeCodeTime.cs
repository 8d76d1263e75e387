namespace MiviTro
{
  /// <summary>
  /// A timecode label as its four fields, before they are checked or carried.
  /// </summary>
  public struct TimeCodeTime
  {
    public byte Hours { get; set; }

    public byte Minutes { get; set; }

    public byte Seconds { get; set; }

    public short Frames { get; set; }
  }
}
