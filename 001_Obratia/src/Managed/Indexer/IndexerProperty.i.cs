/*
 * Holds property names read once, at type initialization, from null-terminated strings the native
 * layer returns.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Indexer
{
public class IndexerProperty
{
unsafe public static String EnableVideoMetadata = new String((sbyte*)Marshal.IndexerPropertyEnableVideoMetadata());

unsafe public static String EnableVideoData = new String((sbyte*)Marshal.IndexerPropertyEnableVideoData());
}
}
