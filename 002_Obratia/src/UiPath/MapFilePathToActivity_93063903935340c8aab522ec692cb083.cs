/*
 * Maps a workflow file path to a new activity instance, returning null for any path other than
 * exactly "Main.xaml".
 */
using System;
using System.Runtime.CompilerServices;

namespace UiPath
{
    public static class MapFilePathToActivity_93063903935340c8aab522ec692cb083
    {
        public static System.Activities.Activity MapFilePathToActivity(string relativePath)
        {
            if (relativePath == "Main.xaml") {
                // Loads the type by assembly and type name; Unwrap turns the returned handle into
                // the object before the cast.
                return (System.Activities.Activity)System.Activator.CreateInstance("switch_Main", "_switch.Main").Unwrap();
            }
            return null;
        }
    }
}
