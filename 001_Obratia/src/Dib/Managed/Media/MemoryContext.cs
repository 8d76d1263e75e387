namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// Managed wrapper for a native memory context, the allocator that filters draw sample buffers
	/// from; host and graphics contexts build on it.
	/// </summary>
	public unsafe class MemoryContext : MemoryContextHandle
	{
		public MemoryContext()
		{
		}

		/// <summary>
		/// Wraps the specified native context, taking over the caller's reference.
		/// </summary>
		public MemoryContext(CMemoryContext* @object)
			: base(@object)
		{
		}
	}
}
