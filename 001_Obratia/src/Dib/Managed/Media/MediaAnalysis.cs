using System;
using System.Linq;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// A SCTE-104 dark operation message.
    /// </summary>
    public class Scte104DarkOperationMessage : Scte104Operation
    {
        public Scte104DarkOperationMessage()
        {
        }
    }

    /// <summary>
    /// Command information from a SCTE-104 message.
    /// </summary>
    public unsafe class Scte104CommandGist : Isegment
    {
        /// <summary>
        /// The command.
        /// </summary>
        public Scte104FoxCommand Command
        {
            get
            {
                // The native value is cast without a range check, so a number outside 1 to 10
                // comes back as an unnamed enum value rather than failing.
                return (Scte104FoxCommand)NativeMethods.CScte104CommandGist_get_Command(@object);
            }
        }

        /// <summary>
        /// The duration.
        /// </summary>
        public UInt32 Duration
        {
            get
            {
                // Read from the native object on every access; nothing is cached on the managed
                // side.
                return NativeMethods.CScte104CommandGist_get_Duration(@object);
            }
        }
        public UInt32 PrerollTime
        {
            get
            {
                return NativeMethods.CScte104CommandGist_get_PrerollTime(@object);
            }
        }
    }

    /// <summary>
    /// Enumerates SCTE-104 commands.
    /// </summary>
    public enum Scte104FoxCommand
    {
        /// <summary>
        /// Numbering starts at 1, so a zero-initialised field holds no named member; seg_start is 2
        /// and dark is 10.
        /// </summary>
        not_set = 1,
        seg_start,
        seg_end,
        web_allowed,
        break_start,
        break_end,
        splice_start,
        splice_end,
        ad_start,
        dark
    };

    /// <summary>
    /// Enumerates SCTE-104 spot types.
    /// </summary>
    public enum Scte104FoxSpotType
    {
        /// <summary>
        /// Also starts at 1: national is 2 and double_box is 3.
        /// </summary>
        not_set = 1,
        national,
        double_box
    };
}
