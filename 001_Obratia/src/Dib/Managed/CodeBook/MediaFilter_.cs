/*
 * Wraps a native media filter. Create asks the engine for a filter of a given kind and wraps the
 * returned pointer, and every other member forwards to a native call on the filter pointer held by
 * the base class. The memory context property builds a new managed wrapper on each read and
 * unwraps one on each write. The readiness and count members take an index that selects an input
 * or output port, with 0 for single-port filters, and return the engine's answer without further
 * checks.
 */
using System;
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
  /// <summary>
  /// MediaFilter serves at the base class for all Audio, Subtitle, Video, Closed Caption, Metadata, 
  /// and compressor filters.  This class defines the methods applicable to all filters.
  /// </summary>
  public partial class MediaFilter : Filter
  {
    public unsafe MediaFilter (CMediaFilter* @object) : base (@object)
    {
    }

    public MediaFilter ()
    {
    }

    #region Methods
    #region Public Only
    /// <summary>
    /// Creates a media filter of the desired type.  The newly created media filter is 
    /// returned.  In the event that a media filter of the desired type does not exists
    /// zero is returned.
    /// </summary>
    /// <param name="type">The desired type of media filter to create</param>
    /// <returns></returns>
    public static MediaFilter Create (Filter.Type type)
    {
      // The enum value goes to the engine as a uint; for example Filter.Type.Mp3Decompressor
      // becomes 1297101600.
      unsafe
      {
        CMediaFilter* filter = MediaFilter_Create ((uint)type);
        // A null native pointer, as when the engine has no filter of that kind, yields null
        // instead of an exception.
        return filter == null ? null : new MediaFilter (filter);
      }
    }
    #endregion

    #region Public Properties
        /// <summary>
        /// Gets / Sets the MemoryContext object associated with this filter.  By default when
        /// filters are created a new MemoryContext object is allocated for each filter created.
        /// Whenever media objects are fed to point this filter the media objects also must reference
        /// this filter's memory context object.
        /// </summary>
        public MemoryContext MemoryContext
        {
            get
            {
                unsafe
                {
                    // Each read wraps the native pointer in a new MemoryContext, so two reads give
                    // distinct managed objects for one native context and comparing them by
                    // reference gives false.
                    CMemoryContext* pMemoryContext = MediaFilter_GetMemoryContext(mediaFilter);
                    return pMemoryContext == null ? null : new MemoryContext(pMemoryContext);
                }
            }

            set
            {
                unsafe
                {
                    // Null clears the filter's context in the engine; any other value is turned
                    // into its native pointer through MemoryContext's explicit conversion.
                    MediaFilter_SetMemoryContext(mediaFilter, value == null ? null : (CMemoryContext*)value);
                }
            }
        }
    #endregion

    #region Protected/Public Methods
    /// <summary>
    /// Waits for the filter to complete processing the input sample(s) passed to filter input
    /// (managed ref) at the index specified and produce at least one output sample at the filter
    /// output (managed ref).  For most filters the index can be set to zero. 
    /// </summary>
    /// <param name="milliseconds">The maximum
    /// amount of time (in milliseconds) to wait for the filter to process the input and provide
    /// the sample.</param>
    /// <returns>If the filter did not process the input and return an sample object then 
    /// false is returned, otherwise true.</returns>
    public unsafe bool WaitForOutputMedia(int milliseconds)
    {
        // The timed and untimed overloads map one-to-one onto the two native wait functions;
        // unlike the readiness queries, neither takes a port index.
        return MediaFilter_WaitForOutputMedia(mediaFilter, milliseconds);
    }

    /// <summary>
    /// Waits for the filter to complete processing the input sample(s) passed to filter input
    /// (managed ref) at the index specified and produce at least one output sample at the filter
    /// output (managed ref).  For most filters the index can be set to zero. 
    /// </summary>
    /// <returns>If the filter did not process the input and return an sample object then 
    /// false is returned, otherwise true.</returns>
    public unsafe bool WaitForOutputMedia()
    {
        return MediaFilter_WaitForOutputMedia(mediaFilter);
    }

    /// <summary>
    /// Waits for the filter to complete processing the input sample(s) and to remove it from
    /// the filter input.  This method can be useful if the input sample is trimmed.  In some
    /// filters the entire input sample must be processed to determine the true start time of 
    /// the next sample.  This method will block until the output of the filter has a sample 
    /// to return in the message parameter.
    /// </summary>
    /// <returns>If the filter did not process the input and return an sample object then 
    /// false is returned, otherwise true.</returns>
    public unsafe bool WaitForInputMedia(int milliseconds)
    {
        // The timeout is forwarded unchanged, with no check on zero or negative values, so their
        // meaning is left to the engine.
        return MediaFilter_WaitForInputMedia(mediaFilter, milliseconds);
    }

    /// <summary>
    /// Waits for the filter to complete processing the input sample(s) and to remove it from
    /// the filter input.  This method can be useful if the input sample is trimmed.  In some
    /// filters the entire input sample must be processed to determine the true start time of 
    /// the next sample.  This method will block until the output of the filter has a sample 
    /// to return in the message parameter.
    /// </summary>
    /// <returns>If the filter did not process the input and return an sample object then 
    /// false is returned, otherwise true.</returns>
    public unsafe bool WaitForInputMedia()
    {
        return MediaFilter_WaitForInputMedia(mediaFilter);
    }

    /// <summary>
    /// This method will return true if an output sample or samples are ready to be retrieved
    /// from the filter output.
    /// </summary>
    ///<param name="index"></param>
    /// <returns></returns>
    public unsafe bool IsOutputMediaReady(int index)
    {
        // The index selects an output port; its valid range is set by the native filter and is not
        // checked here.
        return MediaFilter_IsOutputMediaReady(mediaFilter, index);
    }

    /// <summary>
    /// This method will return true if the filter is ready to accept a sample at the 
    /// associated input.
    /// </summary>
    public unsafe bool IsInputMediaReady(int index)
    {
        // The index selects an input port and, as with the output query, is passed to the engine
        // unchecked.
        return MediaFilter_IsInputMediaReady(mediaFilter, index);
    }

    /// <summary>
    /// Returns true if the input sample to this filter is tagged as the last in the media
    /// stream.  Note, if this flag is set any incoming input samples will be rejected and
    /// will be returned for being too late, i.e., after end of input.
    /// </summary>
    /// <returns></returns>
    public unsafe bool IsEndOfStream()
    {
        // Reads the engine's end-of-stream flag at the moment of the call; no value is cached on
        // the managed side.
        return MediaFilter_IsEndOfStream(mediaFilter);
    }

    /// <summary>
    /// Returns true if the media filter has no more input to produce output and the last output
    /// sample with the end of input flag set has been retrieved.
    /// </summary>
    /// <returns></returns>
    public unsafe bool IsDraining()
    {
        return MediaFilter_IsDraining(mediaFilter);
    }

    /// <summary>
    /// Returns true if the filter is ready to process input, i.e., the required index 
    /// parameters have been supplied.
    /// </summary>
    /// <returns></returns>
    public unsafe bool IsReady()
    {
        return MediaFilter_IsReady(mediaFilter);
    }

    /// <summary>
    /// Returns the number of pending input samples at the input index desired.  Note, the
    /// index value should always be zero unless working with a multi-input (fan in) filter.
    /// </summary>
    /// <param name="index">The number of samples waiting for processing at the input</param>
    /// <returns></returns>
    public unsafe int GetPendingInputSampleCount(int index)
    {
        // The count comes from MediaFilter_GetInputCount at the given input index.
        return MediaFilter_GetInputCount(mediaFilter, index);
    }

    /// <summary>
    /// Returns the number of output samples at the output index desired.  Note, the
    /// index value should always be zero unless working with a multi-output (fan out) filter.
    /// </summary>
    /// <param name="index">The number of samples waiting for processing at the output</param>
    /// <returns></returns>
    public unsafe int GetPendingOutputSampleCount(int index)
    {
        // The count comes from MediaFilter_GetOutputCount at the given output index.
        return MediaFilter_GetOutputCount(mediaFilter, index);
    }
    #endregion
    #endregion
  }
}
