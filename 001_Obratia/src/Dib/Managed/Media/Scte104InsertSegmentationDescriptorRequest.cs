/*
 * Exposes the fields of a native SCTE 104 insert_segmentation_descriptor_request as read-only
 * properties, each forwarding to one native getter on the typed pointer kept by the abstract base.
 * Nothing is cached: every property read goes to native memory, so values follow the native object
 * for as long as it lives, and reads after an explicit dispose pass a null pointer. The base
 * clears that pointer in Dispose(true) and then lets Scte104Operation finish cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 insert_segmentation_descriptor_request message.
	/// </summary>
	public class Scte104InsertSegmentationDescriptorRequest : Scte104InsertSegmentationDescriptorRequestBase
	{
		/// <summary>
		/// Create a default Scte104InsertSegmentationDescriptorRequest.
		/// </summary>
		public Scte104InsertSegmentationDescriptorRequest()
		{}

		/// <summary>
		/// Segmentation event ID.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint SegmentationEventId
		{
			get
			{
				// Typed as uint, so the full 32-bit range 0 to 4294967295 reaches the caller
				// unchanged.
				return CScte104InsertSegmentationDescriptorRequest.get_SegmentationEventId(this.@object);
			}
		}

		/// <summary>
		/// Segmentation event cancel indicator.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SegmentationEventCancelIndicator
		{
			get
			{
				// Kept as a byte rather than a bool, so the caller sees the native value as it is
				// and chooses how to test it.
				return CScte104InsertSegmentationDescriptorRequest.get_SegmentationEventCancelIndicator(this.@object);
			}
		}

		/// <summary>
		/// Duration.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe ushort Duration
		{
			get
			{
				// A ushort, so durations are limited to 0 to 65535 in whatever unit the native
				// object uses.
				return CScte104InsertSegmentationDescriptorRequest.get_Duration(this.@object);
			}
		}

		/// <summary>
		/// Segmentation type ID.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SegmentationTypeId
		{
			get
			{
				// Returned as a raw byte with no enum mapping, so any value from 0 to 255 passes
				// through.
				return CScte104InsertSegmentationDescriptorRequest.get_SegmentationTypeId(this.@object);
			}
		}

		/// <summary>
		/// Segment number.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SegmentNum
		{
			get
			{
				// Read independently of SegmentsExpected; this wrapper does not compare the two.
				return CScte104InsertSegmentationDescriptorRequest.get_SegmentNum(this.@object);
			}
		}

		/// <summary>
		/// Segments expected.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SegmentsExpected
		{
			get
			{
				// A byte, so 0 to 255, with no check against SegmentNum.
				return CScte104InsertSegmentationDescriptorRequest.get_SegmentsExpected(this.@object);
			}
		}

		/// <summary>
		/// Duration extension frames.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte DurationExtensionFrames
		{
			get
			{
				// Passed through as a raw byte, separate from Duration, with no combining of the
				// two here.
				return CScte104InsertSegmentationDescriptorRequest.get_DurationExtensionFrames(this.@object);
			}
		}

		/// <summary>
		/// Delivery not restricted.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte DeliveryNotRestricted
		{
			get
			{
				// This flag and the three after it come back as bytes rather than bools, unlike
				// the bool flags of Scte35SpliceInsert, so zero and nonzero are left for the
				// caller to interpret.
				return CScte104InsertSegmentationDescriptorRequest.get_DeliveryNotRestricted(this.@object);
			}
		}

		/// <summary>
		/// Web delivery allowed.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte WebDeliveryAllowed
		{
			get
			{
				return CScte104InsertSegmentationDescriptorRequest.get_WebDeliveryAllowed(this.@object);
			}
		}

		/// <summary>
		/// No regional blackout.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte NoRegionalBlackout
		{
			get
			{
				return CScte104InsertSegmentationDescriptorRequest.get_NoRegionalBlackout(this.@object);
			}
		}

		/// <summary>
		/// Archive allowed.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ArchiveAllowed
		{
			get
			{
				return CScte104InsertSegmentationDescriptorRequest.get_ArchiveAllowed(this.@object);
			}
		}

		/// <summary>
		/// Device restrictions.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte DeviceRestrictions
		{
			get
			{
				// A raw byte returned as is; no bit masking is applied in managed code.
				return CScte104InsertSegmentationDescriptorRequest.get_DeviceRestrictions(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 insert_segmentation_descriptor_request message.
	/// </summary>
	public abstract class Scte104InsertSegmentationDescriptorRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Shared by all the getters above; the public constructor leaves it null, and
		/// Dispose(true) sets it back to null.
		/// </summary>
		protected unsafe CScte104InsertSegmentationDescriptorRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and always reaches base.Dispose(true) through
		/// finally; the false path only calls the base.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.@object = null;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
