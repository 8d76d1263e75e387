using System.Linq;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// The <see cref="TimeCode"/> represents a complex set of data that encompasses both time scale and timecode alike.
    /// </summary>
    public unsafe partial class TimeCode : NativeTimeCode
    {
        /// <summary>
        /// Creates a new <see cref="TimeCode"/> object.
        /// </summary>
        /// <param name="rate">The initial time code frame rate to set.</param>
        /// <param name="drop">A value indicating whether to enable/disable drop frames.</param>
        /// <overloads>
        /// Initializes a new instance of the <see cref="TimeCode"/> class.
        /// </overloads>
        /// <remarks>
        /// <para>The time code will be initialized to timecode 'zero' 00:00:00:00</para>
        /// </remarks>
        public TimeCode(double rate, bool drop)
        {
            // Starts true so that if the native constructor throws, the finally block releases the
            // partly built wrapper instead of leaving it alive.
            bool dispose = true;

            try
            {
                NativeMethods.CTimeCode_construct(value, rate, drop);
                // Cleared only after the native call returns, so success skips the cleanup.
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Creates a new <see cref="TimeCode"/> object.
        /// </summary>
        /// <param name="scale">The initial time code time scale to set.</param>
        /// <param name="duration">The initial time code duration to set.</param>
        /// <param name="modulus">The initial time code modulus to set.</param>
        /// <param name="drop">A value indicating whether to enable/disable drop frames.</param>
        /// <remarks>The time code will be initialized to timecode 'zero' 00:00:00:00</remarks>
        public TimeCode(long scale, long duration, int modulus, bool drop)
        {
            bool dispose = true;

            try
            {
                // The value is initialised by scale, duration and modulus rather than by a frame
                // rate; the drop flag is passed through as given.
                NativeMethods.CTimeCode_construct(value, scale, duration, modulus, drop);
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Creates a new <see cref="TimeCode"/> object.
        /// </summary>
        public TimeCode()
        {
        }

        /// <summary>
        /// Frees resources referenced by the <see cref="TimeCode"/> object.
        /// </summary>
        /// <param name="disposing">Whether to also release library references.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path has managed work to do, and there is none, so both paths end
            // in the base disposal.
            if (disposing)
            {
                try
                {
                    /*NOP*/;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Retrieves the time code frame rate.
        /// </summary>
        /// <value>The time code frame rate.</value>
        public double FrameRate
        {
            get
            {
                return NativeMethods.CTimeCode_getFrameRate(value);
            }
        }

        /// <summary>
        /// Retrieves the time code modulus.
        /// </summary>
        /// <value>time code modulus.</value>
        public int Modulus
        {
            get
            {
                return NativeMethods.CTimeCode_getModulus(value);
            }
        }

        /// <summary>
        /// Retrieves a value indicating whether the time code has drop frames enabled.
        /// </summary>
        /// <value>Whether the time code has drop frames enabled.</value>
        public bool IsDropFrame
        {
            get
            {
                return NativeMethods.CTimeCode_isDropFrame(value);
            }
        }

        /// <summary>
        /// Retrieves the hours portion from the time code.
        /// </summary>
        /// <value>The hours in the time code.</value>
        public byte Hours
        {
            get
            {
                return NativeMethods.CTimeCode_getHours(value);
            }
        }

        /// <summary>
        /// Retrieves the minutes portion from the time code.
        /// </summary>
        /// <value>The minutes in the time code.</value>
        public byte Minutes
        {
            get
            {
                return NativeMethods.CTimeCode_getMinutes(value);
            }
        }

        /// <summary>
        /// Retrieves the seconds portion from the time code.
        /// </summary>
        /// <value>The seconds in the time code.</value>
        public byte Seconds
        {
            get
            {
                return NativeMethods.CTimeCode_getSeconds(value);
            }
        }

        /// <summary>
        /// Retrieves the frames portion from the time code.
        /// </summary>
        /// <value>The offset frames portion in the time code.</value>
        public byte Frames
        {
            get
            {
                return NativeMethods.CTimeCode_getFrames(value);
            }
        }

        /// <summary>
        /// Retrieves the total frames portion from the time code.
        /// </summary>
        /// <value>The total frames in the time code.</value>
        public int TotalFrames
        {
            get
            {
                // Comparison and arithmetic operators below are built on this count, so two time
                // codes with the same total frames compare equal even if their rates differ.
                return NativeMethods.CTimeCode_getTotalFrames(value);
            }
        }

        /// <summary>
        /// Sets the value of the time code to a specified offset number of frames in the current video rate.
        /// </summary>
        /// <param name="frames">The offset frames to initialize a new time code to.</param>
        /// <remarks>
        /// This function sets the id object to a value represented by the frame index passed in
        /// using the current video rate of the object.
        /// </remarks>
        public void FromFrames(int frames)
        {
            NativeMethods.CTimeCode_fromFrames(value, frames);
        }

        /// <summary>
        /// Adds a number of frames to the current time code.
        /// </summary>
        /// <param name="frames">The number of frames to add.</param>
        public void AddFrames(int frames)
        {
            NativeMethods.CTimeCode_addFrames(value, frames);
        }

        /// <summary>
        /// Adds a number of seconds to the current time code
        /// </summary>
        /// <param name="seconds">The number of seconds to add.</param>
        public void AddSeconds(int seconds)
        {
            NativeMethods.CTimeCode_addSeconds(value, seconds);
        }

        /// <summary>
        /// Indicates whether one time code is greater than the other.
        /// </summary>
        /// <param name="lhs">The left operand to compare.</param>
        /// <param name="rhs">The right operand to compare.</param>
        /// <returns>Whether the left operant is greater than the right operand.</returns>
        public static bool operator >(TimeCode lhs, TimeCode rhs)
        {
            // Compares only total frame counts; a null operand throws when its TotalFrames is
            // read.
            return (lhs.TotalFrames > rhs.TotalFrames ? true : false);
        }

        /// <summary>
        /// Indicates whether one time code is lesser than the other.
        /// </summary>
        /// <param name="lhs">The left operand to compare.</param>
        /// <param name="rhs">The right operand to compare.</param>
        /// <returns>Whether the left operant is lesser than the right operand.</returns>
        public static bool operator <(TimeCode lhs, TimeCode rhs)
        {
            return (lhs.TotalFrames < rhs.TotalFrames ? true : false);
        }

        /// <summary>
        /// Indicates whether one time code is greater than or equal the other.
        /// </summary>
        /// <param name="lhs">The left operand to compare.</param>
        /// <param name="rhs">The right operand to compare.</param>
        /// <returns>Whether the left operant is greater than or equal to the right operand.</returns>
        public static bool operator >=(TimeCode lhs, TimeCode rhs)
        {
            return (lhs.TotalFrames >= rhs.TotalFrames ? true : false);
        }

        /// <summary>
        /// Indicates whether one time code is lesser than or equal the other.
        /// </summary>
        /// <param name="lhs">The left operand to compare.</param>
        /// <param name="rhs">The right operand to compare.</param>
        /// <returns>Whether the left operant is lesser than or equal to the right operand.</returns>
        public static bool operator <=(TimeCode lhs, TimeCode rhs)
        {
            return (lhs.TotalFrames <= rhs.TotalFrames ? true : false);
        }

        /// <summary>
        /// Binary addition of two time codes
        /// </summary>
        /// <param name="lhs">The left hand side of the operation</param>
        /// <param name="rhs">The right hand side of the operation</param>
        /// <returns>The addition of the two time codes (lhs + rhs)</returns>
        public static TimeCode operator +(TimeCode lhs, TimeCode rhs)
        {
            // The result takes lhs's native value, so it keeps lhs's rate and drop setting; rhs is
            // counted in its own frames without conversion.
            TimeCode existing = new TimeCode(lhs.value);
            int result = 0;

            // Plain int addition with no overflow check; for example 100 + 50 gives a result set
            // to frame 150.
            result = lhs.TotalFrames + rhs.TotalFrames;

            existing.FromFrames(result);
            return existing;
        }

        /// <summary>
        /// Binary subtraction of two time codes
        /// </summary>
        /// <param name="lhs">The left hand side of the operation</param>
        /// <param name="rhs">The right hand side of the operation</param>
        /// <returns>The subtraction of the two time codes (lhs - rhs)</returns>
        public static TimeCode operator -(TimeCode lhs, TimeCode rhs)
        {
            TimeCode existing = new TimeCode(lhs.value);
            int result = 0;

            // The difference can be negative when rhs is later than lhs, for example 50 - 100 =
            // -50, and it is passed to FromFrames unchanged.
            result = lhs.TotalFrames - rhs.TotalFrames;

            existing.FromFrames(result);
            return existing;
        }
    }
}
