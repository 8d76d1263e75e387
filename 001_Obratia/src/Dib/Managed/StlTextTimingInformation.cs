/*
 * Gives subtitle text timing a typed native handle and adds shorthand getters for its in and out
 * time codes at a given Rational64 rate.
 */
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public unsafe class TimingInformationHandle : BaseObject
    {
        protected CStlTextTimingInformation* @object;

        public TimingInformationHandle(CStlTextTimingInformation* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }

        public TimingInformationHandle()
        {
            @object = null;
        }
    }
}

namespace Obratia.Dib.Managed.Stl
{
    public partial class StlTextTimingInformation : TimingInformationHandle
    {
        /// <summary>
        /// Forwards to the three-argument overload with false as its middle argument; the Result
        /// and out value come straight from that call.
        /// </summary>
        public Result GetInTimeCode(Rational64 rate, out TimeCode timeCode)
        {
            return GetInTimeCode(rate, false, out timeCode);
        }

        public Result GetOutTimeCode(Rational64 rate, out TimeCode timeCode)
        {
            return GetOutTimeCode(rate, false, out timeCode);
        }

        public unsafe Result GetInTimeCode(Rational64 rate, bool dropFrame, out TimeCode timeCode)
        {
            return GetTimeCode(false, rate, dropFrame, out timeCode);
        }

        public unsafe Result GetOutTimeCode(Rational64 rate, bool dropFrame, out TimeCode timeCode)
        {
            return GetTimeCode(true, rate, dropFrame, out timeCode);
        }

        /// <summary>
        /// The timecode is null unless the native call succeeds.
        /// </summary>
        unsafe Result GetTimeCode(bool outTime, Rational64 rate, bool dropFrame, out TimeCode timeCode)
        {
            CTimeCode value;
            int code = NativeMethods.StlTextTimingInformationGetTimeCode(@object, outTime, rate, dropFrame, &value);
            timeCode = code >= 0 ? new TimeCode(&value) : null;
            return new Result((ResultCode)code);
        }
    }
}
