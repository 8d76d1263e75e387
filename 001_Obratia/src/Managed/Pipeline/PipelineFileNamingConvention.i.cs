/*
 * Defines dollar-delimited placeholder tokens for file names and paths, and a Dispose that
 * forwards to the base under the corrupted-state attribute.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;
using System.Security.Permissions;

namespace Obratia.Managed.Pipeline
{
public partial class PipelineFileNamingConvention 
{
/* Tokens used for file names/paths */
public const string DateToken = "$Date$";
public const string TimeToken = "$Time$";
public const string MarkInToken = "$MarkIn$";
public const string MarkOutToken = "$MarkOut$";
/// <summary>
/// Each token is a const, so its text is copied into callers at compile time; changing it needs
/// them rebuilt.
/// </summary>
public const string CounterToken = "$Counter$";
public const string PipelineToken = "$Pipeline$";
public const string TapeToken = "$Tape$";
public const string CodecToken = "$Codec$";
public const string FrameRateToken = "$FrameRate$";

[HandleProcessCorruptedStateExceptions]
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    base.Dispose(disposing);
}
}
}
