/*
 * Wraps an existing native compressor variant pointer in a managed object.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class CompressorVariant
{
unsafe public CompressorVariant(CCompressorVariant* @object) : base(@object)
{
}
}
}
