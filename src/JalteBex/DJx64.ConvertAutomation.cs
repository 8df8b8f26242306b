/*
 * Forwards an editor index to the export djEditorConvertAutomationExecute in NorbeLor64.dll and
 * returns its int result unchanged.
 */
using System.Runtime.InteropServices;
using System;
namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorConvertAutomationExecute(short nEditor);
        public override int EditorConvertAutomationExecute(Int16 nEditor)
        {
            return djEditorConvertAutomationExecute(nEditor);
        }
    }
}
