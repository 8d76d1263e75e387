/*
 * Gives audio indexers a public parameterless constructor.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Indexer
{
public partial class AudioIndexer
{
public AudioIndexer()
{
}
}
}
