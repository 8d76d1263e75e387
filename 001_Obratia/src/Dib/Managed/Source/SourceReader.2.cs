/*
 * Adds native-backed creation of SourceReader objects and a query that takes a board index.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obratia.Dib.Managed.Media;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ms = System.Runtime.InteropServices.Marshal;
using System.Security.Permissions;

namespace Obratia.Dib.Managed.Source
{
    public partial class SourceReader : SourceReaderBase
    {
		#region Static Methods
        /// <summary>
        /// The source type enum is passed to native code as uint. A null native reader yields null
        /// instead of a wrapper, so callers need to check the result.
        /// </summary>
        public static unsafe SourceReader Create(Source.Type type, int channelIndex)
        {
            CSourceReader* result = SourceReader_dib_Source_SourceReaderStar.Create((uint)type, channelIndex);
            if (result == null)
				return null;

            return new SourceReader(result);
        }

        /// <summary>
        /// Marshals the bool return as a single byte and forwards the board index to native code
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool AreSdiInputsSynchronous(int boardIndex)
        {
            return SourceReader_dib_Source_SourceReaderStar.AreSdiInputsSynchronous(boardIndex);
        }

		#endregion Static Methods	

        #region Constructors

        /// <summary>
        /// The native pointer field inherited from SourceReaderBase keeps its default null.
        /// </summary>
        public SourceReader()
        {
            
        }


        #endregion Constructors
    }
}
